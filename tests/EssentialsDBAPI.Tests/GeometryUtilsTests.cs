/*
 * Checks the lifetime rules shared by the geometry helper proxies, plus several single
 * conversions. One Wrap function builds any of five proxy kinds over a raw native block, either
 * borrowing or owning it, so the two lifetime theories run unchanged for each kind. A borrowing
 * proxy never frees its object and turns invalid once that object is destroyed. An owning proxy
 * frees its object on the first Dispose. The remaining facts cover the null rules for a point
 * location, taking boundary-line data from an owning slot, HVAC element wrapping, disposed day
 * schedules and area creation data.
 */
using System;
using Autodesk.Revit.Proxy.Creation;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class GeometryUtilsTests
    {
        /// <summary>
        /// Lets a test drive any proxy kind through the same three operations: dispose it, ask
        /// whether it is valid, and read its native pointer.
        /// </summary>
        private sealed record Wrapped(IDisposable Proxy, Func<bool> IsValid, Func<nint> Native);

        /// <summary>
        /// Passing owned as true makes the proxy responsible for freeing p. Any kind not matched by
        /// a case, including "PointLocationOnCurve", is built through the creator function rather
        /// than a constructor.
        /// </summary>
        private static Wrapped Wrap(string kind, nint p, bool owned)
        {
            switch (kind)
            {
                case "CurveByPointsUtils":
                    var curveByPoints = new CurveByPointsUtilsProxy((CurveByPointsUtils*)p, owned);
                    return new Wrapped(curveByPoints, () => curveByPoints.IsValidObject, () => (nint)curveByPoints.getNativeObjectAsCurveByPointsUtils());
                case "ReferenceUtils":
                    var referenceUtils = new ReferenceUtilsProxy((ReferenceUtils*)p, owned);
                    return new Wrapped(referenceUtils, () => referenceUtils.IsValidObject, () => (nint)referenceUtils.getNativeObjectAsReferenceUtils());
                case "ValidateCurveLoopsOptions":
                    var options = new ValidateCurveLoopsOptionsProxy((ValidateCurveLoopsOptions*)p, owned);
                    return new Wrapped(options, () => options.IsValidObject, () => (nint)options.getNativeObjectAsValidateCurveLoopsOptions());
                case "BoundaryValidation":
                    var validation = new BoundaryValidationProxy((BoundaryValidation*)p, owned);
                    return new Wrapped(validation, () => validation.IsValidObject, () => (nint)validation.getNativeObjectAsBoundaryValidation());
                default:
                    var location = (PointLocationOnCurveProxy)Module1.PointLocationOnCurveProxy_PointLocationOnCurve_Creator((PointLocationOnCurve*)p, owned);
                    return new Wrapped(location, () => location.IsValidObject, () => (nint)location.getNativeObjectAsPointLocationOnCurve());
            }
        }

        /// <summary>
        /// The names double as the type names in the disposed-object message, for example "Cannot
        /// access disposed object of type ReferenceUtils.".
        /// </summary>
        public static TheoryData<string> Kinds => new TheoryData<string>
        {
            "CurveByPointsUtils", "ReferenceUtils", "ValidateCurveLoopsOptions", "BoundaryValidation", "PointLocationOnCurve",
        };

        [Theory]
        [MemberData(nameof(Kinds))]
        public void BorrowedObjectIsReachedWhileItLives(string kind)
        {
            nint p = (nint)Module1.NewNativeObject<byte>(24);
            Wrapped first = Wrap(kind, p, false);
            Assert.True(first.IsValid());
            Assert.Equal(p, first.Native());
            // Disposing a borrowing proxy leaves the native object alive.
            first.Proxy.Dispose();
            Assert.True(NativeObjects.IsLive((void*)p));

            Wrapped second = Wrap(kind, p, false);
            // Destroying the object behind a second borrowing proxy turns that proxy invalid.
            // Reading its pointer then throws instead of handing out a dangling address.
            NativeObjects.Destruct((void*)p);
            Assert.False(second.IsValid());
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => second.Native());
            Assert.Equal($"Cannot access disposed object of type {kind}.", ex.Message);
        }

        [Theory]
        [MemberData(nameof(Kinds))]
        public void OwnedObjectIsFreedOnceOnDispose(string kind)
        {
            nint p = (nint)Module1.NewNativeObject<byte>(24);
            Wrapped owner = Wrap(kind, p, true);
            Assert.True(owner.IsValid());
            Assert.Equal(p, owner.Native());

            // The first Dispose frees the block, and the second must not free it again.
            owner.Proxy.Dispose();
            Assert.False(NativeObjects.IsAllocated((void*)p));
            owner.Proxy.Dispose();
            Assert.False(owner.IsValid());
            Assert.Throws<InvalidObjectExceptionProxy>(() => owner.Native());
        }

        [Fact]
        public void PointLocationOnCurveConvertsToNativeByTheNullRules()
        {
            PointLocationOnCurve* native = Module1.NewNativeObject<PointLocationOnCurve>(32);
            PointLocationOnCurve* other = Module1.NewNativeObject<PointLocationOnCurve>(32);
            var location = new PointLocationOnCurveProxy(native, false);
            PointLocationOnCurve* slot = other;

            // With no parameter, a non-null proxy writes its own pointer over the one already in
            // the slot.
            Module1.ConvertPointLocationOnCurve(location, &slot, null);
            Assert.True(slot == native);
            // With no parameter, a null proxy leaves the slot as it was.
            Module1.ConvertPointLocationOnCurve(null, &slot, null);
            Assert.True(slot == native);
            Module1.ConvertPointLocationOnCurve(null, &slot, new ManagedProxyToNativeParameter("location", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull));
            Assert.True(slot == null);
            // The address is taken outside the lambda because C# does not allow taking the address
            // of a local that a lambda captures. The lambda casts the stored address back to a
            // pointer.
            nint slotAddress = (nint)(&slot);
            var ex = Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertPointLocationOnCurve(null, (PointLocationOnCurve**)slotAddress, new ManagedProxyToNativeParameter("location", 0)));
            Assert.Equal("location", ex.ParamName);
        }

        [Fact]
        public void BoundaryLineDataIsTakenFromItsOwningSlot()
        {
            AreaBasedLoadBoundaryLineDataAccessor* accessor = Module1.NewNativeObject<AreaBasedLoadBoundaryLineDataAccessor>(32);
            AreaBasedLoadBoundaryLineDataAccessor* slot = accessor;
            AreaBasedLoadBoundaryLineDataProxy data = null;

            // Taking moves ownership to the proxy and clears the slot. The second call, now on an
            // empty slot, yields null data.
            Module1.ConvertNativeToBoundaryLineData((AreaBasedLoadBoundaryLineDataAccessorHandle*)&slot, ref data, default);
            Assert.True(slot == null);
            Assert.True(data.getNativeObjectAsAreaBasedLoadBoundaryLineDataAccessor() == accessor);
            Module1.ConvertNativeToBoundaryLineData((AreaBasedLoadBoundaryLineDataAccessorHandle*)&slot, ref data, default);
            Assert.Null(data);
        }

        [Fact]
        public void HvacElementsAreWrappedAsTheirKindAndConvertBothWays()
        {
            ADocument* doc = Module1.NewDocument();
            HVACLoadSpaceTypeElem* spaceType = Module1.NewElement<HVACLoadSpaceTypeElem>(doc);
            HVACLoadBuildingTypeElem* buildingType = Module1.NewElement<HVACLoadBuildingTypeElem>(doc);
            HVACLoadScheduleElem* daySchedule = Module1.NewElement<HVACLoadScheduleElem>(doc);
            BuildingOperatingYearSchedule* yearSchedule = Module1.NewElement<BuildingOperatingYearSchedule>(doc);

            // Assert.IsType checks the exact type, so each creator must return its own subclass.
            // The base-type creator over a space type element gives the base proxy, not the space
            // type one.
            Assert.IsType<HVACLoadSpaceTypeProxy>(Module1.HVACLoadSpaceTypeProxy_HVACLoadSpaceTypeElem_Creator(spaceType, false));
            Assert.IsType<HVACLoadBuildingTypeProxy>(Module1.HVACLoadBuildingTypeProxy_HVACLoadBuildingTypeElem_Creator(buildingType, false));
            Assert.IsType<HVACLoadTypeProxy>(Module1.HVACLoadTypeProxy_HVACLoadTypeElem_Creator((HVACLoadTypeElem*)spaceType, false));

            HVACLoadSpaceTypeProxy space = null;
            Module1.ConvertNativeToHvacLoadSpaceType(spaceType, ref space);
            Assert.True(space.getNativeObjectAsElement() == (Element*)spaceType);
            HVACLoadBuildingTypeProxy building = null;
            Module1.ConvertNativeToHvacLoadBuildingType(buildingType, ref building);
            Assert.True(building.getNativeObjectAsElement() == (Element*)buildingType);

            var day = (BuildingOperatingDayScheduleProxy)Module1.BuildingOperatingDayScheduleProxy_HVACLoadScheduleElem_Creator(daySchedule, false);
            HVACLoadScheduleElem* slot = null;
            // Writing the day schedule back gives the element it wraps.
            Module1.ConvertDayScheduleToNative(ref day, &slot, null, default);
            Assert.True(slot == daySchedule);

            BuildingOperatingYearScheduleProxy year = null;
            Module1.ConvertNativeToYearSchedule(yearSchedule, ref year, default);
            Assert.True(year.getNativeObjectAsElement() == (Element*)yearSchedule);
            // A null element replaces the existing year proxy with null.
            Module1.ConvertNativeToYearSchedule(null, ref year, default);
            Assert.Null(year);
        }

        [Fact]
        public void DisposedDayScheduleIsRefusedNotWrittenAsNull()
        {
            var day = (BuildingOperatingDayScheduleProxy)Module1.BuildingOperatingDayScheduleProxy_HVACLoadScheduleElem_Creator(Module1.NewElement<HVACLoadScheduleElem>(Module1.NewDocument()), false);
            day.Dispose();
            // A stack slot gives a pointer that the lambda can capture directly, without taking
            // the address of a local inside it.
            HVACLoadScheduleElem** slot = stackalloc HVACLoadScheduleElem*[1];
            var schedule = new ManagedProxyToNativeParameter("schedule", default(ManagedProxyToNativeOption));
            // A disposed schedule raises an exception naming Element rather than the schedule
            // type, instead of being written as null.
            Assert.Equal("Cannot access disposed object of type Element.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => Module1.ConvertDayScheduleToNative(ref day, slot, schedule, default)).Message);
        }

        [Fact]
        public void AreaCreationDataCreatesATagOnlyOnceATagPointIsSet()
        {
            var point = new UVProxy(1, 2);
            var data = new AreaCreationDataProxy(null, point);
            Assert.Same(point, data.m_areaPoint);
            // Data built from an area point alone asks for no tag.
            Assert.False(data.m_createTag);

            var tagPoint = new UVProxy(3, 4);
            // Setting the tag point is what turns tag creation on.
            data.TagPoint = tagPoint;
            Assert.True(data.m_createTag);
            Assert.Same(tagPoint, data.TagPoint);
        }
    }
}
