/*
 * Tests conversions between proxies and native slots. A leader proxy either wraps a pointer as
 * borrowed or takes a pointer out of a LeaderHandle slot, zeroing the slot. Writing the proxy back
 * yields that same pointer. For a null proxy, the ManagedProxyToNativeParameter decides the
 * result: with no parameter the slot is left as it was; with the null-allowed option it is cleared
 * or emptied; with option 0 an ArgumentNullExceptionProxy names the parameter.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ProxyConversionTests
    {
        private static readonly ManagedProxyToNativeParameter NullAllowed =
            new ManagedProxyToNativeParameter("value", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull);

        private static readonly ManagedProxyToNativeParameter NullRefused = new ManagedProxyToNativeParameter("value", 0);

        [Fact]
        public void LeadersAreWrittenBorrowedOrHandedOverFromTheirSlot()
        {
            Leader* first = Module1.NewNativeObject<Leader>(144);
            Leader* second = Module1.NewNativeObject<Leader>(144);
            Leader* written = null;

            var borrowed = (LeaderProxy)Module1.LeaderProxy_Leader_Creator(first, false);
            Module1.WriteLeaderToNative(ref borrowed, &written, NullRefused);
            Assert.True(written == first);

            long slot = (long)second;
            LeaderProxy owner = null;
            // Reading from a handle slot takes the pointer out, and the slot becomes zero.
            Module1.ReadLeaderFromNative((LeaderHandle*)&slot, ref owner);
            Assert.Equal(0L, slot);
            Module1.WriteLeaderToNative(ref owner, &written, NullRefused);
            Assert.True(written == second);

            // Reading the now-zero slot gives a null proxy.
            Module1.ReadLeaderFromNative((LeaderHandle*)&slot, ref owner);
            Assert.Null(owner);

            // Disposing the borrowed proxy leaves first live, whereas the owner read back from
            // written frees second on Dispose.
            borrowed.Dispose();
            Assert.True(NativeObjects.IsLive(first));
            Module1.ReadLeaderFromNative((LeaderHandle*)&written, ref owner);
            owner.Dispose();
            Assert.False(NativeObjects.IsAllocated(second));
        }

        [Fact]
        public void NullProxyKeepsClearsOrRefusesTheSlotByParameter()
        {
            Leader* leader = Module1.NewNativeObject<Leader>(144);
            Leader* slot = leader;
            Leader** pSlot = &slot;
            uint color = 0x00FF00;
            uint* pColor = &color;
            ColorProxy noColor = null;
            ExternalServiceIdProxy noService = null;
            System.Guid service = System.Guid.NewGuid(), serviceBefore = service;
            ExternalServiceId* pService = (ExternalServiceId*)&service;
            IList<ElementIdProxy> ids = new List<ElementIdProxy> { new ElementIdProxy(new ElementId { m_id = 7 }) }, noIds = null;
            // Three zeroed 64-bit words on the stack act as an empty native id vector, which
            // WriteElementIdList fills with the one id.
            long* words = stackalloc long[3] { 0, 0, 0 };
            var vector = (NativeIdList*)words;
            Module1.WriteElementIdList(ref ids, vector, null);

            // With a null parameter, a null leader, colour, service id or id list leaves the
            // existing native value untouched, so the list still holds its one id.
            Module1.ConvertLeaderToNative(null, pSlot, null);
            Assert.True(slot == leader);
            Module1.WriteColorToNative(ref noColor, pColor, null);
            Assert.Equal(0x00FF00u, color);
            Module1.WriteExternalServiceIdToNative(ref noService, pService, null);
            Assert.Equal(serviceBefore, service);
            Module1.WriteElementIdList(ref noIds, vector, null);
            Module1.ReadElementIdList(vector, ref ids);
            Assert.Single(ids);

            // With the null-allowed option, a null leader sets the slot to null and a null list
            // empties the vector.
            Module1.ConvertLeaderToNative(null, pSlot, NullAllowed);
            Assert.True(slot == null);
            Module1.WriteElementIdList(ref noIds, vector, NullAllowed);
            Module1.ReadElementIdList(vector, ref ids);
            Assert.Empty(ids);

            var refused = Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertLeaderToNative(null, pSlot, NullRefused));
            // The message quotes the parameter name and then adds the standard .NET parameter
            // suffix.
            Assert.Equal(("value", "The input argument \"value\" is null. (Parameter 'value')"), (refused.ParamName, refused.Message));
            Assert.Equal("value", Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertColorToNative(null, pColor, NullRefused)).ParamName);
            Assert.Equal("value", Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.WriteElementIdList(ref noIds, vector, NullRefused)).ParamName);
            Assert.Equal("value", Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.WriteExternalServiceIdToNative(ref noService, pService, NullRefused)).ParamName);
        }
    }
}
