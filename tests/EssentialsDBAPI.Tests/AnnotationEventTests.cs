/*
 * Tests the release rules for annotation event-args and TagByExampleOptions proxies. Each
 * event-args proxy frees its native args on Dispose only when created as owned.
 * TagByExampleOptions proxies either allocate their own native object or adopt a given one. Either
 * way it is freed exactly once, even when Dispose is called twice.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class AnnotationEventTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EventArgsReleaseTheNativeArgsOnlyWhenOwned(bool owned)
        {
            // Each native args object is a raw allocation from Module1.@new, cast to its type when
            // passed to its creator.
            void* entered = Module1.@new(16);
            void* exited = Module1.@new(16);
            void* tagByExample = Module1.@new(16);
            // The creators return object, so each proxy is cast to IDisposable and all three are
            // disposed alike.
            var args = new IDisposable[]
            {
                (IDisposable)Module1.OptimizeAnnotationsEditModeEnteredEventArgsProxy_OptimizeAnnotationsEditModeEnteredEventArgs_Creator((OptimizeAnnotationsEditModeEnteredEventArgs*)entered, owned),
                (IDisposable)Module1.OptimizeAnnotationsEditModeExitedEventArgsProxy_OptimizeAnnotationsEditModeExitedEventArgs_Creator((OptimizeAnnotationsEditModeExitedEventArgs*)exited, owned),
                (IDisposable)Module1.TagByExampleEventArgsProxy_TagByExampleEventArgs_Creator((TagByExampleEventArgs*)tagByExample, owned),
            };

            foreach (IDisposable arg in args)
            {
                arg.Dispose();
                arg.Dispose();
            }

            // Owned args are freed. Borrowed args stay allocated.
            Assert.Equal(!owned, NativeObjects.IsAllocated(entered));
            Assert.Equal(!owned, NativeObjects.IsAllocated(exited));
            Assert.Equal(!owned, NativeObjects.IsAllocated(tagByExample));
        }

        [Fact]
        public void TagByExampleOptionsAreMadeOrAdoptedAndReleasedOnce()
        {
            var made = new TagByExampleOptionsProxy();
            TagByExampleOptions* madeNative = made.getNativeObjectAsTagByExampleOptions();
            Assert.True(NativeObjects.IsLive(madeNative));

            TagByExampleOptions* given = Module1.NewTagByExampleOptions();
            // The pointer constructor takes ownership, so disposing the proxy frees the given
            // native options, as checked below.
            var adopted = new TagByExampleOptionsProxy(given);
            Assert.True(adopted.getNativeObjectAsTagByExampleOptions() == given);

            made.Dispose();
            adopted.Dispose();
            adopted.Dispose();
            Assert.False(NativeObjects.IsAllocated(madeNative));
            Assert.False(NativeObjects.IsAllocated(given));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => adopted.getNativeObjectAsTagByExampleOptions());
            Assert.Equal("Cannot access disposed object of type TagByExampleOptions.", ex.Message);

            // A null native pointer is refused, naming "object".
            Assert.Equal("object", Assert.Throws<ArgumentNullExceptionProxy>(() => new TagByExampleOptionsProxy(null)).ParamName);
        }
    }
}
