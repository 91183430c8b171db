/*
 * Checks lifetime rules for the lighting access proxies. A borrowing proxy is valid only while its
 * native object lives and turns invalid when that object is deleted. A proxy taken from an owning
 * slot frees its object once on Dispose. Access after either ends throws an error that names the
 * native type.
 */
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class LightAccessTests
    {
        /// <summary>
        /// Asserts that the access throws and that the message names the given native type.
        /// </summary>
        private static void AssertGone(string type, System.Action access)
        {
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(access);
            Assert.Equal($"Cannot access disposed object of type {type}.", ex.Message);
        }

        [Fact]
        public void BorrowedLightObjectIsReachedWhileItLives()
        {
            LightFamily* family = Module1.NewNativeObject<LightFamily>(32);
            LightFamily* otherFamily = Module1.NewNativeObject<LightFamily>(32);
            LightType* type = Module1.NewNativeObject<LightType>(24);
            LightGroupManager* manager = Module1.NewNativeObject<LightGroupManager>(24);
            // global:: selects the native LightGroupProxy type, which shares its name with the
            // managed proxy built below from its full namespace.
            global::LightGroupProxy* group = Module1.NewNativeObject<global::LightGroupProxy>(32);
            var familyProxy = new LightFamilyProxy(family, false);
            var otherFamilyProxy = new LightFamilyProxy(otherFamily, false);
            var typeProxy = new LightTypeProxy(type, false);
            var managerProxy = new LightGroupManagerProxy(manager, false);
            var groupProxy = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(group, false);

            Assert.True(familyProxy.getNativeObjectAsLightFamily() == family);
            Assert.True(otherFamilyProxy.getNativeObjectAsLightFamily() == otherFamily);
            Assert.True(typeProxy.getNativeObjectAsLightType() == type);
            Assert.True(managerProxy.getNativeObjectAsLightGroupManager() == manager);
            Assert.True(groupProxy.getNativeObjectAsLightGroupProxy() == group);

            // Deleting through the module invalidates every proxy over these four objects.
            Module1.DeleteLightFamily(family, 1);
            Module1.DeleteLightType(type, 1);
            Module1.DeleteLightGroupManager(manager, 1);
            Module1.DeleteLightGroup(group, 1);

            Assert.False(familyProxy.IsValidObject || typeProxy.IsValidObject || managerProxy.IsValidObject || groupProxy.IsValidObject);
            // otherFamily was not deleted, so invalidation follows each object, not each type.
            Assert.True(otherFamilyProxy.IsValidObject);
            AssertGone("LightFamily", () => familyProxy.getNativeObjectAsLightFamily());
            AssertGone("LightType", () => typeProxy.getNativeObjectAsLightType());
            AssertGone("LightGroupManager", () => managerProxy.getNativeObjectAsLightGroupManager());
            AssertGone("LightGroupProxy", () => groupProxy.getNativeObjectAsLightGroupProxy());
        }

        [Fact]
        public void OwnedLightObjectIsFreedOnceOnDispose()
        {
            LightFamily* family = Module1.NewNativeObject<LightFamily>(32);
            // One slot is reused for both takes. Each take clears it, which the test checks after
            // the second.
            void* slot = family;
            LightFamilyProxy familyProxy = null;
            Module1.LightFamilyFromNative((LightFamilyHandle*)&slot, ref familyProxy, default(_api_proxytype_tag_owner));
            LightGroupManager* manager = Module1.NewNativeObject<LightGroupManager>(24);
            slot = manager;
            LightGroupManagerProxy managerProxy = null;
            Module1.LightGroupManagerFromNative((LightGroupManagerHandle*)&slot, ref managerProxy, default(_api_proxytype_tag_owner));
            Assert.True(slot == null);
            Assert.True(familyProxy.IsValidObject && managerProxy.IsValidObject);

            familyProxy.Dispose();
            // Each proxy is disposed twice, and its object must be freed only once.
            familyProxy.Dispose();
            managerProxy.Dispose();
            managerProxy.Dispose();

            Assert.False(NativeObjects.IsAllocated(family) || NativeObjects.IsAllocated(manager));
            Assert.False(familyProxy.IsValidObject);
            AssertGone("LightGroupManager", () => managerProxy.getNativeObjectAsLightGroupManager());
        }
    }
}
