/*
 * Checks that the creator wraps native event args in the matching proxy, and that disposing it,
 * even twice, frees the native object only when the proxy owns it.
 */
using Autodesk.Revit.Proxy.UI.Events;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ExternalDataManagerChangedEventArgsTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CreatorWrapsTheArgsAndDisposeFreesOnlyOwnedOnes(bool owned)
        {
            ExternalDataManagerChangedEventArgs* native = Module1.NewNativeObject<ExternalDataManagerChangedEventArgs>(56);
            var args = Assert.IsType<ExternalDataManagerChangedEventArgsProxy>(
                Module1.ExternalDataManagerChangedEventArgsProxy_ExternalDataManagerChangedEventArgs_Creator(native, owned));

            args.Dispose();
            args.Dispose();

            // Owned args are freed, and borrowed ones stay allocated.
            Assert.Equal(!owned, NativeObjects.IsAllocated(native));
        }
    }
}
