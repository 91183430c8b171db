/*
 * Checks that a schedule field id behaves as a value. Equality, hash code and text all follow its
 * integer, and a round trip through its native slot gives an equal id.
 */
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ScheduleFieldIdTests
    {
        [Theory]
        [InlineData(7, "7")]
        [InlineData(-3, "-3")]
        public void IdComparesByValueAndTravelsAsItsInteger(int value, string text)
        {
            var id = new ScheduleFieldIdProxy(value);
            var same = new ScheduleFieldIdProxy(id);

            Assert.Equal(value, id.IntegerValue);
            Assert.Equal(text, id.ToString());
            Assert.Equal(value, id.GetHashCode());
            Assert.True(id == same && id.Equals(same) && !(id != same));
            Assert.True(id != new ScheduleFieldIdProxy(value + 1));

            // The native id is written into an int-sized local and read back from it.
            int native = 0;
            Module1.ToNativeScheduleFieldId(id, (ScheduleFieldId*)&native, null, default);
            ScheduleFieldIdProxy back = null;
            Module1.ToManagedScheduleFieldId((ScheduleFieldId*)&native, ref back, default);
            Assert.Equal(id, back);
        }

        [Fact]
        public void NullRulesAndInvalidId()
        {
            ScheduleFieldIdProxy none = null;
            var id = new ScheduleFieldIdProxy(1);
            Assert.True(none == null);
            Assert.False(id == null || id.Equals(null) || id.Equals("1"));

            Assert.Equal(-1, ScheduleFieldIdProxy.InvalidScheduleFieldId.IntegerValue);
            // Each read of InvalidScheduleFieldId gives a new instance, yet every one compares
            // equal to an id of -1.
            Assert.NotSame(ScheduleFieldIdProxy.InvalidScheduleFieldId, ScheduleFieldIdProxy.InvalidScheduleFieldId);
            Assert.True(ScheduleFieldIdProxy.InvalidScheduleFieldId == new ScheduleFieldIdProxy(-1));
        }
    }
}
