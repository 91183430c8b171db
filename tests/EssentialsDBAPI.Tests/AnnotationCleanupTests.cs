/*
 * Tests the ownership and lifetime rules for annotation-cleanup proxies. Options and the results
 * store either own their native object, which is freed on Dispose, or borrow it, which leaves it
 * live. In both cases a second Dispose is harmless. After Dispose, or after the host deletes a
 * borrowed object, IsValidObject is false and access throws. Results and image data read from
 * native are copies, so freeing a proxy leaves its source untouched.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class AnnotationCleanupTests
    {
        /// <summary>
        /// Checks the exact disposed-object message for the given type name. The other test classes
        /// in this project reuse it.
        /// </summary>
        internal static void AssertDisposed(string type, System.Action access)
        {
            Assert.Equal("Cannot access disposed object of type " + type + ".", Assert.Throws<InvalidObjectExceptionProxy>(access).Message);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OptionsAndResultsStoreAreOwnedOrBorrowed(bool owned)
        {
            AnnotationCleanupOptions* nativeOptions = Module1.NewNativeObject<AnnotationCleanupOptions>(56);
            AnnotationCleanupResultsStore* nativeStore = Module1.NewNativeObject<AnnotationCleanupResultsStore>(16);
            var options = new AnnotationCleanupOptionsProxy(nativeOptions, owned);
            var store = new AnnotationCleanupResultsStoreProxy(nativeStore, owned);
            Assert.True(options.IsValidObject && store.IsValidObject);
            Assert.True(options.getNativeObjectAsAnnotationCleanupOptions() == nativeOptions);
            Assert.True(store.getNativeObjectAsAnnotationCleanupResultsStore() == nativeStore);

            options.Dispose();
            store.Dispose();
            options.Dispose();
            store.Dispose();
            // Owned proxies free both native objects. Borrowed ones leave both live.
            Assert.Equal((!owned, !owned), (NativeObjects.IsLive(nativeOptions), NativeObjects.IsLive(nativeStore)));
            Assert.False(options.IsValidObject || store.IsValidObject);
            AssertDisposed("AnnotationCleanupOptions", () => options.getNativeObjectAsAnnotationCleanupOptions());
            AssertDisposed("AnnotationCleanupResultsStore", () => store.getNativeObjectAsAnnotationCleanupResultsStore());
        }

        [Fact]
        public void BorrowedObjectsDeletedByTheHostAreInvalid()
        {
            AnnotationCleanupOptions* nativeOptions = Module1.NewNativeObject<AnnotationCleanupOptions>(56);
            AnnotationCleanupResultsStore* nativeStore = Module1.NewNativeObject<AnnotationCleanupResultsStore>(16);
            var options = new AnnotationCleanupOptionsProxy(nativeOptions, false);
            var store = new AnnotationCleanupResultsStoreProxy(nativeStore, false);

            // The host deletes the objects while the proxies still borrow them, and the proxies
            // then report themselves invalid.
            Module1.DeleteAnnotationCleanupOptions(nativeOptions, 1);
            Module1.DeleteAnnotationCleanupResultsStore(nativeStore, 1);

            Assert.False(options.IsValidObject);
            Assert.False(store.IsValidObject);
            AssertDisposed("AnnotationCleanupOptions", () => options.getNativeObjectAsAnnotationCleanupOptions());
            AssertDisposed("AnnotationCleanupResultsStore", () => store.getNativeObjectAsAnnotationCleanupResultsStore());
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void ResultsAreReadFromANativeList(int count)
        {
            // A count of 0 checks that an empty native list reads as an empty list rather than
            // null, since results.Count would throw on null.
            NativeCleanupResultList* list = Module1.NewAnnotationCleanupResultList(count);
            IList<AnnotationCleanupResultProxy> results = null;
            Module1.ReadAnnotationCleanupResults(list, ref results);

            Assert.Equal(count, results.Count);
            // The test reads the list's first word as a pointer to its entries and steps through
            // them 32 bytes apart.
            byte* items = *(byte**)list;
            for (int i = 0; i < count; i++)
            {
                AnnotationCleanupResult* copy = results[i].getNativeObjectAsAnnotationCleanupResult();
                Assert.True(NativeObjects.IsLive(copy));
                // Each proxy holds its own copy, not a pointer into the native list.
                Assert.True(copy != (AnnotationCleanupResult*)(items + i * 32));
                results[i].Dispose();
                // Disposing a result frees only its copy. The matching entry in the native list
                // stays live.
                Assert.False(NativeObjects.IsAllocated(copy));
                Assert.True(NativeObjects.IsLive(items + i * 32));
                AssertDisposed("AnnotationCleanupResult", () => results[i].getNativeObjectAsAnnotationCleanupResult());
            }
        }

        [Fact]
        public void ImageDataIsCopiedFromNative()
        {
            AnnotationCleanupImageDataProxy none = null;
            // A null native pointer gives a null proxy.
            Module1.ReadAnnotationCleanupImageData(null, ref none);
            Assert.Null(none);

            AnnotationCleanupImageData* native = Module1.NewAnnotationCleanupImageData();
            AnnotationCleanupImageDataProxy data = null;
            Module1.ReadAnnotationCleanupImageData(native, ref data);
            AnnotationCleanupImageData* copy = data.getNativeObjectAsAnnotationCleanupImageData();
            // The proxy wraps a newly allocated copy, and freeing it leaves the host's image data
            // live.
            Assert.True(copy != native && NativeObjects.IsLive(copy));

            data.Dispose();
            Assert.False(NativeObjects.IsAllocated(copy));
            Assert.True(NativeObjects.IsLive(native));
            AssertDisposed("AnnotationCleanupImageData", () => data.getNativeObjectAsAnnotationCleanupImageData());
        }
    }
}
