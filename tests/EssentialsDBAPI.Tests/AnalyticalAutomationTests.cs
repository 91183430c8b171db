/*
 * Tests the bridge that carries an analytical-automation callback between managed and native code,
 * and the conversions for tolerance params, client managers and association managers. A managed
 * Callback becomes a native pointer through ToNative. The tests then drive it back through
 * IAnalyticalAutomationCallbackNativeWrapper, so each call crosses the bridge before reaching the
 * managed object. Callback builds its answers from its own inputs, so every assertion can show the
 * arguments arrived intact. Values reads a tolerance's native state so lists compare by content.
 * Each callback test first calls InitializeAnalyticalAutomationCallbackBridge.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class AnalyticalAutomationTests
    {
        /// <summary>
        /// Each test gets a fresh native document, because xUnit builds a new instance of this
        /// class per test. It is passed through the callback and owns the elements made in the last
        /// test.
        /// </summary>
        private readonly ADocument* m_doc = Module1.NewDocument();

        /// <summary>A client's callback: its answers follow what the calls give it.</summary>
        private sealed class Callback : IAnalyticalAutomationCallbackBase
        {
            /// <summary>
            /// Running sets the IsDynamoRunning answer, and its inverse becomes the panel-thickness
            /// flag from GetToleranceParams, so one field controls two answers.
            /// </summary>
            internal bool Running;
            /// <summary>
            /// Each status message is recorded here. The count of messages becomes the first
            /// tolerance's value, and an exact "abort" entry makes IsOperationAborted true.
            /// </summary>
            internal readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Must be set before GetComputedReferencesForInPlan is called, because that method
            /// calls Take on it.
            /// </summary>
            internal IList<CurveProxy> Curves;
            internal double InPlanTolerance;
            internal IList<ToleranceParamProxy> Given;
            internal DocumentProxy Document;

            public IList<CurveProxy> GetComputedReferencesForInPlan(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, double inPlanTolerance)
            {
                Document = doc;
                InPlanTolerance = inPlanTolerance;
                // Returns one curve per selected element. One id gives only the first curve and
                // two ids give both, so the result shows the size of the set that crossed the
                // bridge.
                return Curves.Take(selectedElements.Count).ToList();
            }

            public bool RunPhysicalToAnalyticalScript(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, IList<ToleranceParamProxy> tolerances, bool panelThicknessFromStructuralLayer)
            {
                Given = tolerances;
                // True only when the flag is set and there is one tolerance per selected element.
                // The test sends two ids and two tolerances, so the result equals the flag it
                // passes.
                return panelThicknessFromStructuralLayer && selectedElements.Count == tolerances.Count;
            }

            public IList<ToleranceParamProxy> GetToleranceParams(DocumentProxy doc, out bool panelThicknessFromStructuralLayer)
            {
                panelThicknessFromStructuralLayer = !Running;
                // The first value is Messages.Count. After the single message sent in the theory
                // it reads 1.0, which is the value the assertion expects.
                return new List<ToleranceParamProxy>
                {
                    new ToleranceParamProxy(Messages.Count, 0, 10, ToleranceTypeProxy.Beams),
                    new ToleranceParamProxy(0.5, -1, 1, ToleranceTypeProxy.InPlan),
                };
            }

            public bool IsDynamoRunning() => Running;

            public void UpdateStatusWindowMessage(string msg) => Messages.Add(msg);

            public bool IsOperationAborted() => Messages.Contains("abort");
        }

        /// <summary>
        /// Uses the default option, under which a null managed object is refused with an
        /// ArgumentNullExceptionProxy naming the parameter. For example, ToNative(null) reports
        /// "callback".
        /// </summary>
        private static ManagedProxyToNativeParameter Param(string name) => new ManagedProxyToNativeParameter(name, default(ManagedProxyToNativeOption));

        /// <summary>
        /// Converts through the module, which writes the native pointer into the local slot whose
        /// address is passed. The slot starts at null.
        /// </summary>
        private static IAnalyticalAutomationCallback* ToNative(IAnalyticalAutomationCallbackBase callback)
        {
            IAnalyticalAutomationCallback* native = null;
            Module1.ManagedToNativeAnalyticalAutomationCallback(ref callback, (CguNativeObject*)&native, Param("callback"));
            return native;
        }

        private static (double, double, double, ToleranceTypeProxy) Values(ToleranceParamProxy tolerance)
        {
            // The native type is cast through int to the proxy enum so the whole tuple compares
            // directly against expected values.
            ToleranceParamState state = NativeObjects.State<ToleranceParamState>(tolerance.getNativeObjectAsToleranceParam());
            return (state.Value, state.Min, state.Max, (ToleranceTypeProxy)(int)state.Type);
        }

        private ISet<ElementIdProxy> Ids(params long[] ids) => new HashSet<ElementIdProxy>(ids.Select(id => new ElementIdProxy(new ElementId { m_id = id })));

        [Theory]
        [InlineData(false, "abort")]
        [InlineData(true, "step 1")]
        public void CallbackAnswersNativeCallsThroughTheBridge(bool running, string message)
        {
            // The bridge is initialized before any conversion in this test.
            Module1.InitializeAnalyticalAutomationCallbackBridge();
            var callback = new Callback { Running = running };
            IAnalyticalAutomationCallback* native = ToNative(callback);

            IAnalyticalAutomationCallbackBase back = null;
            Module1.NativeToManagedAnalyticalAutomationCallback(native, ref back);
            // Converting the native pointer back yields the very same managed instance rather than
            // a new wrapper.
            Assert.Same(callback, back);

            // The native side calls the callback as the host does: through a wrapper of the native object.
            var wrapper = new IAnalyticalAutomationCallbackNativeWrapper(native, false);
            // Converting a wrapper to native returns the pointer it wraps instead of bridging a
            // second time.
            Assert.True(native == ToNative(wrapper));
            Assert.Equal(running, wrapper.IsDynamoRunning());
            wrapper.UpdateStatusWindowMessage(message);
            Assert.Equal(new[] { message }, callback.Messages);
            // "abort" makes this true and "step 1" makes it false.
            Assert.Equal(message == "abort", wrapper.IsOperationAborted());

            IList<ToleranceParamProxy> tolerances = wrapper.GetToleranceParams(new DocumentProxy(m_doc), out bool panelFromLayer);
            Assert.Equal(!running, panelFromLayer);
            Assert.Equal(new[] { (1.0, 0.0, 10.0, ToleranceTypeProxy.Beams), (0.5, -1.0, 1.0, ToleranceTypeProxy.InPlan) }, tolerances.Select(Values));

            // Two ids and two tolerances are sent with the flag set to !running, so the callback
            // returns !running.
            Assert.Equal(!running, wrapper.RunPhysicalToAnalyticalScript(new DocumentProxy(m_doc), Ids(3, 4), tolerances, !running));
            Assert.Equal(tolerances.Select(Values), callback.Given.Select(Values));

            // The curves are set only here, since this is the first call that reads them. They are
            // two separate native objects, so a swap in order would be visible.
            callback.Curves = new[] { new CurveProxy((GCurve*)NativeObjects.Create(8, "curve"), false), new CurveProxy((GCurve*)NativeObjects.Create(8, "curve"), false) };
            // When running is true one id is selected and one curve is expected; otherwise two ids
            // give two curves.
            IList<CurveProxy> curves = wrapper.GetComputedReferencesForInPlan(new DocumentProxy(m_doc), Ids(running ? new long[] { 7 } : new long[] { 7, 8 }), 0.25);
            // Comparing native pointers proves the curves come back as the same native objects,
            // not copies.
            Assert.Equal(callback.Curves.Take(running ? 1 : 2).Select(c => (nint)c.getNativeObjectAsGCurve()), curves.Select(c => (nint)c.getNativeObjectAsGCurve()));
            // The document reaches the callback as the same native document.
            Assert.True(m_doc == callback.Document.getNativeObjectAsADocument());
            Assert.Equal(0.25, callback.InPlanTolerance);
        }

        [Fact]
        public void CallbackWrapperAndConverterRules()
        {
            Module1.InitializeAnalyticalAutomationCallbackBridge();
            // An owned wrapper frees its native callback on Dispose. A second Dispose does
            // nothing.
            IAnalyticalAutomationCallback* owned = ToNative(new Callback());
            var ownedWrapper = new IAnalyticalAutomationCallbackNativeWrapper(owned, true);
            ownedWrapper.Dispose();
            ownedWrapper.Dispose();
            // Once the native callback has been freed, any later call through the wrapper throws
            // the exact disposed-object message.
            Assert.False(NativeObjects.IsAllocated(owned));
            Assert.Equal("Cannot access disposed object of type IAnalyticalAutomationCallback.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => ownedWrapper.IsDynamoRunning()).Message);

            IAnalyticalAutomationCallback* borrowed = ToNative(new Callback { Running = true });
            var borrowedWrapper = new IAnalyticalAutomationCallbackNativeWrapper(borrowed, false);
            // A borrowed wrapper leaves the native callback live when disposed, but the wrapper
            // itself becomes unusable.
            borrowedWrapper.Dispose();
            Assert.True(NativeObjects.IsLive(borrowed));
            Assert.Throws<InvalidObjectExceptionProxy>(() => borrowedWrapper.IsDynamoRunning());

            IAnalyticalAutomationCallbackBase none = null;
            Assert.Equal("callback", Assert.Throws<ArgumentNullExceptionProxy>(() => ToNative(none)).ParamName);
            // The slot already holds a live pointer, so the check below shows that a null managed
            // object overwrites it with null.
            IAnalyticalAutomationCallback* slot = borrowed;
            // With omManagedObjectAllowsNativeObjectToBeNull set, null is accepted instead of
            // refused.
            Module1.ManagedToNativeAnalyticalAutomationCallback(ref none, (CguNativeObject*)&slot,
                new ManagedProxyToNativeParameter("callback", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull));
            Assert.True(slot == null);
            IAnalyticalAutomationCallbackBase back = new Callback();
            // A null native pointer clears a reference that already held a callback.
            Module1.NativeToManagedAnalyticalAutomationCallback(null, ref back);
            Assert.Null(back);
        }

        [Fact]
        public void NullStatusMessageIsRefusedNamingTheArgument()
        {
            Module1.InitializeAnalyticalAutomationCallbackBridge();
            var callback = new Callback();
            var wrapper = new IAnalyticalAutomationCallbackNativeWrapper(ToNative(callback), false);
            // The null is refused at the wrapper, naming "msg", and never reaches the callback, so
            // its list stays empty.
            Assert.Equal("msg", Assert.Throws<ArgumentNullExceptionProxy>(() => wrapper.UpdateStatusWindowMessage(null)).ParamName);
            Assert.Empty(callback.Messages);
        }

        [Theory]
        [InlineData(2.5, 1.0, 4.0, 3)]
        [InlineData(-3.0, -6.0, 0.0, 5)]
        public void ToleranceListsConvertBothWays(double value, double min, double max, int typeValue)
        {
            var type = (ToleranceTypeProxy)typeValue;
            // The second entry swaps value and max and uses Undefined, so lost field order or lost
            // entry order would fail the check.
            IList<ToleranceParamProxy> tolerances = new[] { new ToleranceParamProxy(value, min, max, type), new ToleranceParamProxy(max, min, value, ToleranceTypeProxy.Undefined) };
            var expected = new[] { (value, min, max, type), (max, min, value, ToleranceTypeProxy.Undefined) };

            // A zero-filled buffer of three longs is passed as the handle the writer fills. The
            // two paths below use different handle types.
            long* bounds = stackalloc long[3] { 0, 0, 0 };
            Module1.WriteToleranceParamListToNative(ref tolerances, (NativeBoundsHandle*)bounds, Param("tolerances"));
            IList<ToleranceParamProxy> fromBounds = null;
            // The list written to the bounds handle is read back through ReadToleranceParams.
            Module1.ReadToleranceParamsFromNative((NativeBoundsHandle*)bounds, ref fromBounds);
            Assert.Equal(expected, fromBounds.Select(Values));

            long* records = stackalloc long[3] { 0, 0, 0 };
            Module1.WriteToleranceParamsToNative(ref tolerances, (NativeRecordHandle*)records, Param("tolerances"));
            IList<ToleranceParamProxy> fromRecords = null;
            Module1.ReadToleranceParamListFromNative((NativeRecordHandle*)records, ref fromRecords);
            Assert.Equal(expected, fromRecords.Select(Values));
        }

        [Fact]
        public void ToleranceRules()
        {
            // Wrapping a null native tolerance throws, naming "object".
            Assert.Equal("object", Assert.Throws<ArgumentNullExceptionProxy>(() => new ToleranceParamProxy(null)).ParamName);

            var tolerance = new ToleranceParamProxy(1, 0, 2, ToleranceTypeProxy.Beams);
            ToleranceParamProxy copy = null;
            // The copy is its own native object. Its values are still readable below after the
            // source proxy has been disposed.
            Module1.CopyToleranceParamFromNative(tolerance.getNativeObjectAsToleranceParam(), ref copy);
            // Disposing twice is harmless. Afterwards, access throws the disposed-object message.
            tolerance.Dispose();
            tolerance.Dispose();
            Assert.Equal("Cannot access disposed object of type ToleranceParam.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => tolerance.getNativeObjectAsToleranceParam()).Message);
            Assert.Equal((1.0, 0.0, 2.0, ToleranceTypeProxy.Beams), Values(copy));

            ToleranceParam** slot = stackalloc ToleranceParam*[1] { copy.getNativeObjectAsToleranceParam() };
            // With a named parameter, converting a null managed tolerance throws and names it.
            Assert.Equal("tol", Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertToleranceParamToNative(null, slot, Param("tol"))).ParamName);
            // With no parameter at all, the call neither throws nor writes, so the slot keeps the
            // copy's pointer.
            Module1.ConvertToleranceParamToNative(null, slot, null);
            Assert.True(*slot == copy.getNativeObjectAsToleranceParam());
            // The AllowsNull option writes null into the slot.
            Module1.ConvertToleranceParamToNative(null, slot, new ManagedProxyToNativeParameter("tol", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull));
            Assert.True(*slot == null);
        }

        [Fact]
        public void ClientManagerIsBorrowedAndValidWhileItsNativeLives()
        {
            AnalyticalAutomationClientManager* first = Module1.NewNativeObject<AnalyticalAutomationClientManager>(24);
            AnalyticalAutomationClientManager* second = Module1.NewNativeObject<AnalyticalAutomationClientManager>(24);
            AnalyticalAutomationClientManagerProxy firstProxy = null, secondProxy = null;
            // Both conversion paths wrap the given native manager without copying it, which the
            // pointer checks below confirm.
            Module1.NativeToManagedAnalyticalAutomationClientManager(first, ref firstProxy);
            Module1.ConvertNativeToClientManager(second, ref secondProxy, default(_api_proxytype_tag_refclass));
            Assert.True(first == firstProxy.getNativeObjectAsAnalyticalAutomationClientManager());
            Assert.True(second == secondProxy.getNativeObjectAsAnalyticalAutomationClientManager());

            // The proxy only borrows, so disposing it twice leaves the native manager live.
            firstProxy.Dispose();
            firstProxy.Dispose();
            Assert.True(NativeObjects.IsLive(first));

            Assert.True(secondProxy.IsValidObject);
            // When the host deletes the native manager, the proxy reports itself invalid and
            // throws on access.
            Module1.DeleteAnalyticalAutomationClientManager(second, 1u);
            Assert.False(secondProxy.IsValidObject);
            Assert.Equal("Cannot access disposed object of type AnalyticalAutomationClientManager.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => secondProxy.getNativeObjectAsAnalyticalAutomationClientManager()).Message);

            AnalyticalAutomationClientManagerProxy none = firstProxy;
            // A null native pointer clears a reference that already held a proxy.
            Module1.FromNativeAnalyticalAutomationClientManager(null, ref none);
            Assert.Null(none);
        }

        [Fact]
        public void AssociationManagerAndAreaReinforcementCurveAreTypedProxies()
        {
            AnalyticalToPhysicalAssociationManager* manager = Module1.NewElement<AnalyticalToPhysicalAssociationManager>(m_doc);
            CurveElem* curve = Module1.NewElement<CurveElem>(m_doc);

            AnalyticalToPhysicalAssociationManagerProxy managerProxy = null;
            Module1.NativeToManagedAnalyticalToPhysicalAssociationManager(manager, ref managerProxy);
            var curveProxy = new AreaReinforcementCurveProxy(curve, false);

            // The first and second elements made in this fresh document are expected to get ids 1
            // and 2.
            Assert.Equal((1L, 2L), (managerProxy.Id.m_id.m_id, curveProxy.Id.m_id.m_id));
            // The manager proxy exposes its native object through the base Element accessor.
            Assert.True((Element*)manager == managerProxy.getNativeObjectAsElement());
            Assert.True(curve == curveProxy.getNativeObjectAsCurveElem());
            Assert.True(m_doc == curveProxy.Document.getNativeObjectAsADocument());

            // A null native pointer sets an existing proxy reference to null.
            Module1.NativeToManagedAnalyticalToPhysicalAssociationManager(null, ref managerProxy);
            Assert.Null(managerProxy);
        }
    }
}
