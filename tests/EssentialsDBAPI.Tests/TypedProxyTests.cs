/*
 * Checks that each creator wraps its native object in its own proxy class. After Module1's
 * creators are registered, the generic element and view converters pick the proxy of the
 * registered kind and fall back to the base proxy. On Dispose an owned object is destroyed once
 * and a borrowed one survives. An owned proxy dropped without Dispose hands its native object to
 * the discarded-objects hospice, where it stays live.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class TypedProxyTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets a fresh document.
        /// </summary>
        private readonly ADocument* m_doc = Module1.NewDocument();

        [Fact]
        public void CreatorsWrapTheirNativeObjectInTheirProxyClass()
        {
            Text3dElem* text = Module1.NewText3dElem(m_doc, default);
            ConnectorElem* connector = Module1.NewConnectorElem(m_doc, default, default);
            ReferencePoint* point = Module1.NewReferencePoint(m_doc, default);
            // The filter comes from @new rather than a typed constructor. The check compares
            // through the ElementSlowFilter base pointer, which must equal the original address.
            var filter = (CurveElementFilter*)Module1.@new(8);

            Assert.True(text == Assert.IsType<ModelTextProxy>(Module1.ModelTextProxy_Text3dElem_Creator(text, false)).getNativeObjectAsText3dElem());
            Assert.True(connector == Assert.IsType<ConnectorElementProxy>(Module1.ConnectorElementProxy_ConnectorElem_Creator(connector, false)).getNativeObjectAsConnectorElem());
            Assert.True(point == Assert.IsType<ReferencePointProxy>(Module1.ReferencePointProxy_ReferencePoint_Creator(point, false)).getNativeObjectAsReferencePoint());
            Assert.True((ElementSlowFilter*)filter == Assert.IsType<CurveElementFilterProxy>(Module1.CurveElementFilterProxy_CurveElementFilter_Creator(filter, true)).getNativeObjectAsElementSlowFilter());
        }

        [Fact]
        public void GenericConvertersMakeTheProxyOfTheRegisteredKindOrTheBaseProxy()
        {
            // Registering Module1's creators lets the converters below choose a derived proxy by
            // native kind. The plain element has no derived kind and gets ElementProxy.
            MapOfProxyCreators.addAll(typeof(Module1));
            Text3dElem* text = Module1.NewText3dElem(m_doc, default);
            SpotElevation* spot = Module1.NewSpotElevation(m_doc, default);
            DBView3d* view = Module1.NewElement<DBView3d>(m_doc);
            Element* plain = Module1.NewElement<Element>(m_doc);
            ElementProxy textProxy = null, spotProxy = null, plainProxy = null;
            ViewProxy viewProxy = null;

            Module1.ElementFromNative((Element*)text, ref textProxy, default);
            Module1.ElementFromNative((Element*)spot, ref spotProxy, default);
            Module1.ViewFromNative((DBView*)view, ref viewProxy, default);
            Module1.ElementFromNative(plain, ref plainProxy, default);

            Assert.True(text == Assert.IsType<ModelTextProxy>(textProxy).getNativeObjectAsText3dElem());
            Assert.True((Element*)spot == Assert.IsType<SpotDimensionProxy>(spotProxy).getNativeObjectAsElement());
            Assert.True((Element*)view == Assert.IsType<View3DProxy>(viewProxy).getNativeObjectAsElement());
            Assert.True(plain == Assert.IsType<ElementProxy>(plainProxy).getNativeObjectAsElement());
        }

        [Fact]
        public void DisposeDestroysAnOwnedObjectOnceAndLeavesABorrowedOne()
        {
            Text3dElem* owned = Module1.NewText3dElem(m_doc, default);
            ConnectorElem* borrowed = Module1.NewConnectorElem(m_doc, default, default);
            var ownedProxy = (ModelTextProxy)Module1.ModelTextProxy_Text3dElem_Creator(owned, true);
            var borrowedProxy = (ConnectorElementProxy)Module1.ConnectorElementProxy_ConnectorElem_Creator(borrowed, false);

            // The owned proxy destroys its object on the first Dispose and ignores the second. The
            // borrowed proxy's Dispose leaves the connector live.
            ownedProxy.Dispose();
            ownedProxy.Dispose();
            borrowedProxy.Dispose();

            Assert.False(NativeObjects.IsAllocated(owned));
            Assert.True(NativeObjects.IsLive(borrowed));
        }

        /// <summary>
        /// NoInlining keeps the proxy in this method's own frame. Once the method returns, nothing
        /// roots the proxy and the collector can finalize it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ReferencePoint* WrapOwnedAndDrop()
        {
            ReferencePoint* point = Module1.NewReferencePoint(m_doc, default);
            Module1.ReferencePointProxy_ReferencePoint_Creator(point, true);
            return point;
        }

        [Fact]
        public void UndisposedOwnedProxyHandsItsObjectToTheHospice()
        {
            ReferencePoint* point = WrapOwnedAndDrop();

            // Collecting and waiting for finalizers runs the dropped proxy's finalizer. It hands
            // the point to the hospice instead of destroying it.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            Assert.Contains((nint)point, NativeObjects.State<HospiceState>(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder())).Discarded);
            Assert.True(NativeObjects.IsLive(point));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static nint[] DropUndisposedOwners(out nint disposed)
        {
            ReferenceUtils* utils = Module1.NewNativeObject<ReferenceUtils>(16);
            ImageTypeOptions* typeOptions = Module1.NewNativeObject<ImageTypeOptions>(136);
            new ReferenceUtilsProxy(utils, true);
            Module1.ImageTypeOptionsProxy_ImageTypeOptions_Creator(typeOptions, true);
            // These owning proxies are dropped undisposed, like the two wrapped objects.
            // disposedPosition is disposed and must not reach the hospice.
            var position = new ProjectPositionProxy(250.75, -33.5, 12.25, 0.785);
            var placement = new ImagePlacementOptionsProxy();
            var disposedPosition = new ProjectPositionProxy(1, 2, 3, 4);
            disposed = (nint)disposedPosition.getNativeObjectAsProjectPosition();
            disposedPosition.Dispose();
            return new[] { (nint)utils, (nint)typeOptions, (nint)position.getNativeObjectAsProjectPosition(), (nint)placement.getNativeObjectAsImagePlacementOptions() };
        }

        [Fact]
        public void UndisposedOwnersOfSelfDisposingProxiesReachTheHospiceOnce()
        {
            List<nint> discarded = NativeObjects.State<HospiceState>(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder())).Discarded;
            // A first collection flushes pending finalizers from earlier tests, so the baseline
            // count covers everything handed over before this test's drops.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int before = discarded.Count;
            nint[] dropped = DropUndisposedOwners(out nint disposed);

            GC.Collect();
            GC.WaitForPendingFinalizers();

            nint[] handed;
            // The list is copied under a lock on itself, and only entries past the baseline are
            // taken.
            lock (discarded) handed = discarded.Skip(before).ToArray();
            // Other entries are filtered out. Comparing sorted sequences requires each dropped
            // object to appear exactly once.
            Assert.Equal(dropped.Order(), handed.Where(dropped.Contains).Order());
            Assert.DoesNotContain(disposed, handed);
            Assert.All(dropped, p => Assert.True(NativeObjects.IsLive((void*)p)));
        }
    }
}
