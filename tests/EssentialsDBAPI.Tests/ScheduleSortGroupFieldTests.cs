/*
 * Checks that a sort-group field keeps its field id and sort order through a round trip to native
 * and back. When not given, the order defaults to Ascending and the id to -1. A disposed proxy
 * throws on access.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ScheduleSortGroupFieldTests
    {
        private static (int, ScheduleSortOrderProxy) ReadBack(ScheduleSortGroupFieldProxy field)
        {
            ScheduleSortGroupField* native = null;
            Module1.ManagedToNativeScheduleSortGroupField(field, &native, null);
            ScheduleSortGroupFieldProxy copy = null;
            Module1.NativeToManagedScheduleSortGroupField(native, ref copy);
            ScheduleSortGroupFieldState state = NativeObjects.State<ScheduleSortGroupFieldState>(copy.getNativeObjectAsScheduleSortGroupField());
            // Sort order is cast through int because the native state and the proxy use separate
            // enum types.
            return (state.FieldId, (ScheduleSortOrderProxy)(int)state.SortOrder);
        }

        [Fact]
        public void SortGroupFieldHoldsFieldAndOrder()
        {
            Assert.Equal((4, ScheduleSortOrderProxy.Descending),
                ReadBack(new ScheduleSortGroupFieldProxy(new ScheduleFieldIdProxy(4), ScheduleSortOrderProxy.Descending)));
            Assert.Equal((9, ScheduleSortOrderProxy.Ascending), ReadBack(new ScheduleSortGroupFieldProxy(new ScheduleFieldIdProxy(9))));
            Assert.Equal((-1, ScheduleSortOrderProxy.Ascending), ReadBack(new ScheduleSortGroupFieldProxy()));
        }

        [Fact]
        public void DisposedSortGroupFieldThrows()
        {
            var field = new ScheduleSortGroupFieldProxy(new ScheduleFieldIdProxy(1));
            // Dispose is called twice to show that the second call is harmless.
            field.Dispose();
            field.Dispose();

            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => field.getNativeObjectAsScheduleSortGroupField());
            Assert.Equal("Cannot access disposed object of type ScheduleSortGroupField.", ex.Message);
        }
    }
}
