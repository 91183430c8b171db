using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class WeakLinkTests
    {
        private static LeaderProxy Borrow(Leader* leader) => (LeaderProxy)Module1.LeaderProxy_Leader_Creator(leader, false);

        private static ProjectBrowserTabInfoProxy Borrow(ProjectBrowserTabInfo* info)
        {
            ProjectBrowserTabInfoProxy proxy = null;
            Module1.ReadProjectBrowserTabInfo(info, ref proxy);
            return proxy;
        }

        [Fact]
        public void BorrowedProxyIsValidUntilItsObjectIsDestroyed()
        {
            Leader* leader = Module1.NewNativeObject<Leader>(144);
            ProjectBrowserTabInfo* info = Module1.NewNativeObject<ProjectBrowserTabInfo>(32);
            LeaderProxy leaderProxy = Borrow(leader);
            ProjectBrowserTabInfoProxy infoProxy = Borrow(info);

            Assert.True(leaderProxy.IsValidObject && infoProxy.IsValidObject);
            Assert.True(leaderProxy.getNativeObjectAsLeader() == leader);
            Assert.True(infoProxy.getNativeObjectAsProjectBrowserTabInfo() == info);

            Module1.DeleteLeader(leader, 0);
            Module1.DeleteProjectBrowserTabInfo(info, 0);

            Assert.False(leaderProxy.IsValidObject || infoProxy.IsValidObject);
            Assert.Equal("Cannot access disposed object of type Leader.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => leaderProxy.getNativeObjectAsLeader()).Message);
            Assert.Equal("Cannot access disposed object of type ProjectBrowserTabInfo.",
                Assert.Throws<InvalidObjectExceptionProxy>(() => infoProxy.getNativeObjectAsProjectBrowserTabInfo()).Message);
        }

        [Fact]
        public void DisposingABorrowedProxyDropsOnlyItsOwnLinkOnce()
        {
            Leader* leader = Module1.NewNativeObject<Leader>(144);
            ProjectBrowserTabInfo* info = Module1.NewNativeObject<ProjectBrowserTabInfo>(32);
            LeaderProxy disposedLeader = Borrow(leader), otherLeader = Borrow(leader);
            ProjectBrowserTabInfoProxy disposedInfo = Borrow(info), otherInfo = Borrow(info);

            disposedLeader.Dispose();
            disposedLeader.Dispose();
            disposedInfo.Dispose();
            disposedInfo.Dispose();

            Assert.False(disposedLeader.IsValidObject || disposedInfo.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => disposedLeader.getNativeObjectAsLeader());
            Assert.True(otherLeader.getNativeObjectAsLeader() == leader);
            Assert.True(otherInfo.getNativeObjectAsProjectBrowserTabInfo() == info);
        }
    }
}
