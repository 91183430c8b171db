/*
 * Tests the bridge that lets a managed properties object stand in as a native properties
 * interface. Writing a managed object gives a native bridge. Wrapping that bridge passes
 * comparisons through to the managed AreEqualTo. Writing the wrapper again returns the same
 * bridge. Reading the bridge from a slot returns the original managed instance.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class CustomFieldPropertiesTests
    {
        public CustomFieldPropertiesTests()
        {
            // xUnit runs the constructor before every test, so each test starts with the bridge
            // initialized.
            Module1.InitializeCustomFieldPropertiesBridge();
        }

        [Fact]
        public void NativePropertiesCompareThroughTheWrapper()
        {
            ICustomFieldPropertiesBase managed = new WidthProperties(5);
            ICustomFieldProperties* bridge = null;
            Module1.WriteCustomFieldProperties(ref managed, &bridge, null);
            var native = new ICustomFieldPropertiesNativeWrapper(bridge, true);

            Assert.True(native.AreEqualTo(new WidthProperties(5)));
            Assert.False(native.AreEqualTo(new WidthProperties(6)));
            ICustomFieldPropertiesBase wrapped = native;
            ICustomFieldProperties* again = null;
            Module1.WriteCustomFieldProperties(ref wrapped, &again, null);
            // A wrapper is unwrapped rather than bridged a second time, so the pointer equals the
            // first bridge.
            Assert.True(again == bridge);

            native.Dispose();
            native.Dispose();
            // The wrapper was created owning (true), so disposing it frees the bridge, and the
            // second Dispose does nothing.
            Assert.False(NativeObjects.IsAllocated(bridge));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => native.AreEqualTo(managed));
            Assert.Equal("Cannot access disposed object of type ICustomFieldProperties.", ex.Message);
        }

        [Fact]
        public void PropertiesInANativeSlotReadBackAsTheManagedObject()
        {
            ICustomFieldPropertiesBase managed = new WidthProperties(3);
            ICustomFieldProperties* slot = null;
            Module1.WriteCustomFieldProperties(ref managed, &slot, null);

            ICustomFieldPropertiesBase byOwner = null, byInterface = null;
            Module1.ConvertNativeToCustomFieldProperties((NativeCustomFieldPropertiesHandle*)&slot, ref byOwner, default(_api_proxytype_tag_owner));
            Module1.ConvertCustomFieldPropertiesToManaged((NativeCustomFieldPropertiesHandle*)&slot, ref byInterface, default);
            // Both read paths return the very instance that was written, not a wrapper or a copy.
            Assert.Same(managed, byOwner);
            Assert.Same(managed, byInterface);

            // A null slot reads back as a null reference rather than a wrapper.
            slot = null;
            Module1.ConvertNativeToCustomFieldProperties((NativeCustomFieldPropertiesHandle*)&slot, ref byOwner, default(_api_proxytype_tag_owner));
            Assert.Null(byOwner);
        }
    }
}
