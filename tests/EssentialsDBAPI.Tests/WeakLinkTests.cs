/*
 * Checks that a borrowed Leader proxy holds a weak link. It stays valid until the host deletes its
 * object, and a delete invalidates only proxies of that object. Disposing one proxy drops just its
 * own link, while other proxies and the native object stay.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class WeakLinkTests
    {
        private static LeaderProxy Borrow(Leader* leader) => (LeaderProxy)Module1.LeaderProxy_Leader_Creator(leader, false);

        [Fact]
        public void BorrowedProxyIsValidUntilItsObjectIsDestroyed()
        {
            Leader* first = Module1.NewNativeObject<Leader>(144);
            Leader* second = Module1.NewNativeObject<Leader>(144);
            LeaderProxy firstProxy = Borrow(first), secondProxy = Borrow(second);

            Assert.True(firstProxy.IsValidObject && secondProxy.IsValidObject);
            Assert.True(firstProxy.getNativeObjectAsLeader() == first);
            Assert.True(secondProxy.getNativeObjectAsLeader() == second);

            // Deleting first must invalidate firstProxy without touching secondProxy.
            Module1.DeleteLeader(first, 0);

            Assert.False(firstProxy.IsValidObject);
            Assert.Equal("Cannot access disposed object of type Leader.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => firstProxy.getNativeObjectAsLeader()).Message);
            Assert.True(secondProxy.getNativeObjectAsLeader() == second);
        }

        [Fact]
        public void DisposingABorrowedProxyDropsOnlyItsOwnLinkOnce()
        {
            Leader* leader = Module1.NewNativeObject<Leader>(144);
            LeaderProxy disposed = Borrow(leader), other = Borrow(leader);

            // The second Dispose does nothing. other borrows the same leader and must still reach
            // it.
            disposed.Dispose();
            disposed.Dispose();

            Assert.False(disposed.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => disposed.getNativeObjectAsLeader());
            Assert.True(other.getNativeObjectAsLeader() == leader);
            Assert.True(NativeObjects.IsLive(leader));
        }
    }
}
