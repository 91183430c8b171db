/*
 * Checks that schedule filters keep their field id, filter type and value through the host's
 * converters. This holds for a single filter and inside native vectors, where they travel
 * alongside sort-group fields and combined parameter cells. Values are checked by reading the
 * native state back. A disposed filter must free its native object and then throw on any access.
 */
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
            // Converting to native and wrapping the result in a new proxy makes the state read
            // below come from the native filter, not from the proxy passed in.
            Module1.ManagedToNativeScheduleFilter(filter, &native, null);
            ScheduleFilterProxy copy = null;
            Module1.NativeToManagedScheduleFilter(native, ref copy);
            return NativeObjects.State<ScheduleFilterState>(copy.getNativeObjectAsScheduleFilter());
        }

        private static void AssertFilter(int fieldId, int filterType, object value, ScheduleFilterProxy filter)
        {
            ScheduleFilterState state = ReadBack(filter);
            // The three parts are compared as one tuple, so a failure shows all of them. The
            // filter type is cast to int to match the numeric codes the tests pass.
            Assert.Equal((fieldId, filterType, value), (state.FieldId, (int)state.FilterType, state.Value));
        }

        [Fact]
        public void FilterHoldsFieldTypeAndValue()
        {
            // Each case uses a different value kind: element id, string, double, int, and no
            // value. The default constructor gives field id -1 and type 0 with no value.
            var id = new ElementId { m_id = 42 };
            AssertFilter(3, 2, id, new ScheduleFilterProxy(Field(3), (ScheduleFilterTypeProxy)2, new ElementIdProxy(id)));
            AssertFilter(5, 7, "abc", new ScheduleFilterProxy(Field(5), (ScheduleFilterTypeProxy)7, "abc"));
            AssertFilter(1, 4, 2.5, new ScheduleFilterProxy(Field(1), (ScheduleFilterTypeProxy)4, 2.5));
            AssertFilter(8, 0, 9, new ScheduleFilterProxy(Field(8), (ScheduleFilterTypeProxy)0, 9));
            AssertFilter(6, 1, null, new ScheduleFilterProxy(Field(6), (ScheduleFilterTypeProxy)1));
            AssertFilter(-1, 0, null, new ScheduleFilterProxy());
        }

        [Fact]
        public void InlineObjectListsReadBackFromNative()
        {
            System.Collections.Generic.IList<ScheduleFilterProxy> filters = new[]
            {
                new ScheduleFilterProxy(Field(4), (ScheduleFilterTypeProxy)5, 12.75),
                new ScheduleFilterProxy(Field(11), (ScheduleFilterTypeProxy)3, "Level 2"),
            };
            System.Collections.Generic.IList<ScheduleSortGroupFieldProxy> fields = new[]
            {
                new ScheduleSortGroupFieldProxy(Field(7), ScheduleSortOrderProxy.Descending),
                new ScheduleSortGroupFieldProxy(Field(3)),
            };
            // Each vector's storage is three zeroed 64-bit words on the stack. The to-native
            // converter fills them and the to-managed one reads them.
            long* filterVector = stackalloc long[3] { 0, 0, 0 };
            long* fieldVector = stackalloc long[3] { 0, 0, 0 };
            long* cellVector = stackalloc long[3] { 0, 0, 0 };
            System.Collections.Generic.IList<TableCellCombinedParameterDataProxy> cells = new[]
                { new TableCellCombinedParameterDataProxy(Module1.NewNativeObject<TableCellCombinedParameterData>(64), true) };

            Module1.ToNativeScheduleFilter(ref filters, (NativeGroupHandle*)filterVector, null, default(_api_proxytype_tag_arr));
            Module1.ToNativeScheduleSortGroupField(ref fields, (NativeSortKeyHandle*)fieldVector, null, default(_api_proxytype_tag_arr));
            Module1.ConvertTableCellCombinedParameterToNative(ref cells, (NativeScheduleHandle*)cellVector, null, default(_api_proxytype_tag_arr));
            // Clearing the managed lists makes the assertions below depend only on what the
            // to-managed converters rebuild from the vectors.
            filters = null;
            fields = null;
            cells = null;
            Module1.ConvertTableCellCombinedParameterToManaged((NativeScheduleHandle*)cellVector, ref cells, default(_api_proxytype_tag_arr));
            Module1.ToManagedScheduleFilter((NativeGroupHandle*)filterVector, ref filters, default(_api_proxytype_tag_arr));
            Module1.ToManagedScheduleSortGroupField((NativeSortKeyHandle*)fieldVector, ref fields, default(_api_proxytype_tag_arr));

            Assert.Equal(2, filters.Count);
            AssertFilter(4, 5, 12.75, filters[0]);
            AssertFilter(11, 3, "Level 2", filters[1]);
            // Sort order is read from native state. The second field, built without an order,
            // comes back as Ascending.
            Assert.Equal(new[] { (7, (int)ScheduleSortOrderProxy.Descending), (3, (int)ScheduleSortOrderProxy.Ascending) },
                System.Linq.Enumerable.Select(fields, f =>
                {
                    var state = NativeObjects.State<ScheduleSortGroupFieldState>(f.getNativeObjectAsScheduleSortGroupField());
                    return (state.FieldId, (int)state.SortOrder);
                }));
            // The cell's native state reads back as its type name string.
            Assert.Equal("TableCellCombinedParameterData", NativeObjects.State<string>(cells[0].getNativeObjectAsTableCellCombinedParameterData()));
        }

        [Fact]
        public void DisposedFilterThrowsAndSecondDisposeDoesNothing()
        {
            var filter = new ScheduleFilterProxy(Field(2), (ScheduleFilterTypeProxy)3, "x");
            ScheduleFilter* native = filter.getNativeObjectAsScheduleFilter();

            // The second Dispose must neither throw nor free again. Afterwards the native filter
            // is no longer allocated, and access throws with the type name in the message.
            filter.Dispose();
            filter.Dispose();

            Assert.False(NativeObjects.IsAllocated(native));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => filter.getNativeObjectAsScheduleFilter());
            Assert.Equal("Cannot access disposed object of type ScheduleFilter.", ex.Message);
        }
    }
}
