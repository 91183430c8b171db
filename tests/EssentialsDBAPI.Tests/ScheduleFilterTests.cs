using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ScheduleFilterTests
    {
        private static ScheduleFieldIdProxy Field(int id) => new ScheduleFieldIdProxy(id);

        /// <summary>The native filter the host reads back from the proxy, through Module1's two converters.</summary>
        private static ScheduleFilterState ReadBack(ScheduleFilterProxy filter)
        {
            ScheduleFilter* native = null;
            Module1.ManagedToNativeScheduleFilter(filter, &native, null);
            ScheduleFilterProxy copy = null;
            Module1.NativeToManagedScheduleFilter(native, ref copy);
            return NativeObjects.State<ScheduleFilterState>(copy.getNativeObjectAsScheduleFilter());
        }

        private static void AssertFilter(int fieldId, int filterType, object value, ScheduleFilterProxy filter)
        {
            ScheduleFilterState state = ReadBack(filter);
            Assert.Equal((fieldId, filterType, value), (state.FieldId, (int)state.FilterType, state.Value));
        }

        [Fact]
        public void FilterHoldsFieldTypeAndValue()
        {
            var id = new ElementId { m_id = 42 };
            AssertFilter(3, 2, id, new ScheduleFilterProxy(Field(3), (ScheduleFilterTypeProxy)2, new ElementIdProxy(id)));
            AssertFilter(5, 7, "abc", new ScheduleFilterProxy(Field(5), (ScheduleFilterTypeProxy)7, "abc"));
            AssertFilter(1, 4, 2.5, new ScheduleFilterProxy(Field(1), (ScheduleFilterTypeProxy)4, 2.5));
            AssertFilter(8, 0, 9, new ScheduleFilterProxy(Field(8), (ScheduleFilterTypeProxy)0, 9));
            AssertFilter(6, 1, null, new ScheduleFilterProxy(Field(6), (ScheduleFilterTypeProxy)1));
            AssertFilter(-1, 0, null, new ScheduleFilterProxy());
        }

        [Fact]
        public void DisposedFilterThrowsAndSecondDisposeDoesNothing()
        {
            var filter = new ScheduleFilterProxy(Field(2), (ScheduleFilterTypeProxy)3, "x");
            ScheduleFilter* native = filter.getNativeObjectAsScheduleFilter();

            filter.Dispose();
            filter.Dispose();

            Assert.False(NativeObjects.IsAllocated(native));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => filter.getNativeObjectAsScheduleFilter());
            Assert.Equal("Cannot access disposed object of type ScheduleFilter.", ex.Message);
        }
    }
}
