/*
 * Tests how proxies track the native objects they wrap. A proxy from NativeToManaged or Read wraps
 * the given object and becomes invalid once that object is deleted; calling Dispose on such a
 * proxy only invalidates the proxy. A proxy built with true frees its object on Dispose. Browser
 * organizations are read or created from native elements. Folder item infos are read into
 * separately allocated copies that each proxy frees on Dispose.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ProjectBrowserTests
    {
        [Fact]
        public void BorrowedTabInfoIsValidWhileItsObjectLives()
        {
            ProjectBrowserTabInfo* first = Module1.NewNativeObject<ProjectBrowserTabInfo>(32);
            ProjectBrowserTabInfo* second = Module1.NewNativeObject<ProjectBrowserTabInfo>(32);
            ProjectBrowserTabInfoProxy firstProxy = null, secondProxy = null;
            Module1.NativeToManagedProjectBrowserTabInfo(first, ref firstProxy);
            Module1.ReadProjectBrowserTabInfo(second, ref secondProxy);
            // Both conversion paths wrap the given native pointer itself rather than a copy.
            Assert.Equal((nint)first, (nint)firstProxy.getNativeObjectAsProjectBrowserTabInfo());
            Assert.Equal((nint)second, (nint)secondProxy.getNativeObjectAsProjectBrowserTabInfo());

            // Deleting with flag 1 frees the native object, and the proxy notices: IsValidObject
            // turns false and access throws.
            Module1.DeleteProjectBrowserTabInfo(first, 1);
            Assert.False(firstProxy.IsValidObject);
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => firstProxy.getNativeObjectAsProjectBrowserTabInfo());
            Assert.Equal("Cannot access disposed object of type ProjectBrowserTabInfo.", ex.Message);
            Assert.True(secondProxy.IsValidObject);

            // Disposing this proxy leaves its native object live.
            secondProxy.Dispose();
            Assert.True(NativeObjects.IsLive(second));
            Assert.False(secondProxy.IsValidObject);
        }

        [Fact]
        public void OwnedTabInfoIsFreedOnDispose()
        {
            ProjectBrowserTabInfo* native = Module1.NewNativeObject<ProjectBrowserTabInfo>(32);
            var proxy = new ProjectBrowserTabInfoProxy(native, true);
            Assert.True(proxy.IsValidObject);

            // Calling Dispose twice does not throw.
            proxy.Dispose();
            proxy.Dispose();
            Assert.False(NativeObjects.IsAllocated(native));
            Assert.False(proxy.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => proxy.getNativeObjectAsProjectBrowserTabInfo());
        }

        [Fact]
        public void OrganizationsAndTheirFolderItemInfosAreReadFromNative()
        {
            ADocument* doc = Module1.NewDocument();
            BrowserOrganization* first = Module1.NewElement<BrowserOrganization>(doc);
            BrowserOrganization* second = Module1.NewElement<BrowserOrganization>(doc);
            BrowserOrganizationProxy read = null;
            Module1.ReadBrowserOrganizationProxy(second, ref read);
            // The creator returns a base-typed proxy, hence the cast; both paths wrap the given
            // element pointers.
            var created = (BrowserOrganizationProxy)Module1.BrowserOrganizationProxy_BrowserOrganization_Creator(first, false);
            Assert.Equal((nint)first, (nint)created.getNativeObjectAsElement());
            Assert.Equal((nint)second, (nint)read.getNativeObjectAsElement());

            NativeFolderItemInfoList* list = Module1.NewFolderItemInfoList("Phase", "Level");
            IList<FolderItemInfoProxy> folders = null;
            Module1.ReadFolderItemInfoList(list, ref folders);

            // The list's first word points at its native item array, whose entries lie 24 bytes
            // apart.
            byte* items = (byte*)((long*)list)[0];
            Assert.Equal(2, folders.Count);
            for (int i = 0; i < 2; i++)
            {
                FolderItemInfo* copy = folders[i].getNativeObjectAsFolderItemInfo();
                // Each proxy holds a copy rather than the native item, but with the same name.
                Assert.NotEqual((nint)(items + 24 * i), (nint)copy);
                Assert.Equal(new[] { "Phase", "Level" }[i], NativeObjects.State<FolderItemInfoState>(copy).Name);
            }

            FolderItemInfo* firstCopy = folders[0].getNativeObjectAsFolderItemInfo();
            // Disposing a copy frees only that copy; the item in the native list keeps its name.
            folders[0].Dispose();
            Assert.False(NativeObjects.IsAllocated(firstCopy));
            Assert.Equal("Phase", NativeObjects.State<FolderItemInfoState>(items).Name);
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => folders[0].getNativeObjectAsFolderItemInfo());
            Assert.Equal("Cannot access disposed object of type FolderItemInfo.", ex.Message);
        }
    }
}
