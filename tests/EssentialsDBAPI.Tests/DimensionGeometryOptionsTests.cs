/*
 * Tests how dimension geometry options proxies take and release native objects. TakeOptions reads
 * a native options object of the named kind from a slot through that kind's owner conversion. The
 * first test checks the proxy type, that writing the proxy back gives the same pointer, and that
 * disposing it frees that pointer. The second wraps options without ownership and checks that the
 * proxy turns invalid once the host frees them. The last checks how a null proxy converts with no
 * parameter, with a required parameter and with a null-allowing parameter.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class DimensionGeometryOptionsTests
    {
        /// <summary>
        /// The owner tag makes the new proxy own the native object. Any kind string not listed,
        /// "Diameter" included, falls to the diameter conversion.
        /// </summary>
        private static DimensionGeometryOptionsProxy TakeOptions(string kind, void* native)
        {
            // A local copy of the pointer is passed by address, so whatever the conversion does to
            // the slot leaves the caller's variable alone.
            void* slot = native;
            switch (kind)
            {
                case "Angular":
                    AngularDimensionGeometryOptionsProxy angular = null;
                    Module1.AngularDimensionGeometryOptionsFromNative((AngularDimensionGeometryOptionsHandle*)&slot, ref angular, default(_api_proxytype_tag_owner));
                    return angular;
                case "ArcLength":
                    ArcLengthDimensionGeometryOptionsProxy arcLength = null;
                    Module1.ArcLengthDimensionGeometryOptionsFromNative((ArcLengthDimensionGeometryOptionsHandle*)&slot, ref arcLength, default(_api_proxytype_tag_owner));
                    return arcLength;
                case "Linear":
                    LinearDimensionGeometryOptionsProxy linear = null;
                    Module1.LinearDimensionGeometryOptionsFromNative((LinearDimensionGeometryOptionsHandle*)&slot, ref linear, default(_api_proxytype_tag_owner));
                    return linear;
                case "Radial":
                    RadialDimensionGeometryOptionsProxy radial = null;
                    Module1.RadialDimensionGeometryOptionsFromNative((RadialDimensionGeometryOptionsHandle*)&slot, ref radial, default(_api_proxytype_tag_owner));
                    return radial;
                default:
                    DiameterDimensionGeometryOptionsProxy diameter = null;
                    Module1.DiameterDimensionGeometryOptionsFromNative((DiameterDimensionGeometryOptionsHandle*)&slot, ref diameter, default(_api_proxytype_tag_owner));
                    return diameter;
            }
        }

        [Theory]
        [InlineData("Angular")]
        [InlineData("ArcLength")]
        [InlineData("Linear")]
        [InlineData("Radial")]
        [InlineData("Diameter")]
        public void GeometryOptionsAreTakenFromNativeAndReleased(string kind)
        {
            void* native = Module1.NewDimensionGeometryOptions(kind);
            DimensionGeometryOptionsProxy options = TakeOptions(kind, native);
            // The proxy class follows the kind: for example, "Linear" gives a type name containing
            // LinearDimensionGeometryOptionsProxy.
            Assert.Contains(kind + "DimensionGeometryOptionsProxy", options.GetType().Name);
            DimensionGeometryOptions* written = null;
            Module1.WriteDimensionGeometryOptionsToNative(ref options, &written, null);
            // Writing the owning proxy back hands out its own object, not a copy.
            Assert.True(written == native);

            options.Dispose();
            options.Dispose();
            Assert.False(NativeObjects.IsAllocated(native));
            Assert.False(options.IsValidObject);
            // Access after disposal throws, and the message names the base type
            // DimensionGeometryOptions.
            AnnotationCleanupTests.AssertDisposed("DimensionGeometryOptions", () => options.getNativeObjectAsDimensionGeometryOptions());
            // A null slot gives a null proxy for every kind.
            Assert.Null(TakeOptions(kind, null));
        }

        [Fact]
        public void BorrowedGeometryOptionsFollowTheHostObject()
        {
            DimensionGeometryOptions* native = Module1.NewDimensionGeometryOptions("Linear");
            // With the false flag the proxy does not own the object. It only follows the native
            // object's lifetime.
            var options = (DimensionGeometryOptionsProxy)Module1.DimensionGeometryOptionsProxy_DimensionGeometryOptions_Creator(native, false);
            Assert.True(options.IsValidObject);
            Assert.True(options.getNativeObjectAsDimensionGeometryOptions() == native);

            // The host frees the object itself. The borrowing proxy then reports invalid, throws
            // on access, and its later Dispose does nothing.
            Module1.DisposeLinearGeometryOptions((LinearDimensionGeometryOptions*)native, 1);
            Assert.False(options.IsValidObject);
            AnnotationCleanupTests.AssertDisposed("DimensionGeometryOptions", () => options.getNativeObjectAsDimensionGeometryOptions());
            options.Dispose();
        }

        [Fact]
        public void NullProxyFollowsTheConversionOption()
        {
            // The same parameter name is set up two ways. One lets a null proxy clear the native
            // slot, and the other, with no option, rejects null.
            var allowNull = new ManagedProxyToNativeParameter("options", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull);
            var required = new ManagedProxyToNativeParameter("options", 0);
            // Each slot starts non-null, so the test can tell whether a conversion cleared it.
            void** slots = stackalloc void*[2];
            slots[0] = Module1.NewDimensionGeometryOptions("Angular");
            slots[1] = Module1.newOrdinateDimSetting();
            var converters = new Action<ManagedProxyToNativeParameter>[]
            {
                convParam => Module1.ConvertDimensionGeometryOptionsToNative(null, (DimensionGeometryOptions**)&slots[0], convParam),
                convParam => Module1.ConvertOrdinateDimSettingToNative(null, (OrdinateDimSetting**)&slots[1], convParam),
            };

            for (int i = 0; i < converters.Length; i++)
            {
                // With no parameter at all, a null proxy leaves the slot as it was.
                converters[i](null);
                Assert.True(slots[i] != null);
                // The required parameter throws, and ParamName comes from the parameter, so it
                // reads "options".
                Assert.Equal("options", Assert.Throws<ArgumentNullExceptionProxy>(() => converters[i](required)).ParamName);
                converters[i](allowNull);
                // Allowing null writes null into the slot.
                Assert.True(slots[i] == null);
            }
        }
    }
}
