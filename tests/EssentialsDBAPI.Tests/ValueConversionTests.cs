/*
 * Checks that single values and collections survive a write to native storage and a read back
 * through Module1's converters. Each value gets a local of native size as its slot. Scalars,
 * strings, enums, colors, element ids and GUIDs must come back equal, while a date-time is only
 * written and its first int checked. Lists, sets, flag maps and string lists round-trip through
 * three-word vector storage or an eight-byte handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ValueConversionTests
    {
        private static ElementIdProxy Id(long id) => new ElementIdProxy(new ElementId { m_id = id });

        /// <summary>
        /// Ids are sorted so that sets and maps, whose order is not kept, can be compared.
        /// </summary>
        private static long[] Ids(IEnumerable<ElementIdProxy> ids) => ids.Select(id => id.m_id.m_id).OrderBy(id => id).ToArray();

        [Theory]
        [InlineData(7, 2.5, true, "first", 1, 0x112233u, 42L, "6f9619ff-8b86-d011-b42d-00c04fc964ff", "2024-03-01T05:00:00")]
        [InlineData(-3, -0.125, false, "", 0, 0xFFu, -1L, "00000000-0000-0000-0000-000000000001", "1999-12-31T23:30:00")]
        public void ValuesRoundTripThroughTheirNativeSlots(int number, double real, bool flag, string text, int endCondition,
            uint rgb, long id, string guidText, string dateText)
        {
            int nativeNumber = 0, backNumber = 0;
            Module1.WriteInt32(ref number, &nativeNumber, null);
            Module1.ReadInt32(&nativeNumber, ref backNumber);

            double nativeReal = 0, backReal = 0;
            Module1.ManagedToNativeDouble(ref real, &nativeReal, null);
            Module1.NativeToManagedDouble(&nativeReal, ref backReal);

            // Both slots start as the opposite of flag, so a converter that wrote nothing would
            // fail the check.
            bool nativeFlag = !flag, backFlag = !flag;
            Module1.ManagedToNativeBool(ref flag, &nativeFlag, null);
            Module1.NativeToManagedBool(&nativeFlag, ref backFlag);

            // The native string is written into a zeroed eight-byte long and read back from it.
            long nativeText = 0;
            string backText = null;
            Module1.WriteNativeString(ref text, (AString*)&nativeText, null);
            Module1.ReadNativeString((AString*)&nativeText, ref backText);

            var end = (LeaderEndConditionProxy)endCondition;
            LeaderEndCondition.Enum nativeEnd = default;
            LeaderEndConditionProxy backEnd = default;
            Module1.WriteLeaderEndCondition(ref end, &nativeEnd, null);
            Module1.ReadLeaderEndCondition(&nativeEnd, ref backEnd);

            var color = new ColorProxy(rgb);
            uint nativeColor = 0;
            ColorProxy backColor = null;
            Module1.WriteColorToNative(ref color, &nativeColor, null);
            Module1.ReadColorFromNative(&nativeColor, ref backColor);

            ElementIdProxy elementId = Id(id), backId = null;
            ElementId nativeId = default;
            Module1.ManagedToNativeElementId(ref elementId, &nativeId, null);
            Module1.ReadElementIdProxy(&nativeId, ref backId);

            Guid guid = Guid.Parse(guidText), backGuid = Guid.Empty;
            // The native GUID gets sixteen bytes of stack storage.
            var nativeGuid = stackalloc byte[16];
            Module1.WriteGuid(ref guid, (GUIDvalue*)nativeGuid, null);
            Module1.ReadGuid((GUIDvalue*)nativeGuid, ref backGuid);

            DateTime date = DateTime.Parse(dateText);
            ATime nativeDate = default;
            Module1.WriteDateTime(ref date, &nativeDate, null);

            Assert.Equal((number, real, flag, text, end, rgb, id, guid), (backNumber, backReal, backFlag, backText, backEnd, backColor.getAColor(), backId.m_id.m_id, backGuid));
            // The first int of the native time must equal whole hours counted in DateTime ticks.
            // For example, 72,000,000,000 ticks divided by TicksPerHour (36,000,000,000) gives 2.
            Assert.Equal((int)(date.Ticks / TimeSpan.TicksPerHour), *(int*)&nativeDate);
        }

        [Fact]
        public void CollectionsRoundTripThroughTheConverterTheirTagPicks()
        {
            IList<ElementIdProxy> list = new List<ElementIdProxy> { Id(9), Id(5) }, backList = null;
            long* vector = stackalloc long[3] { 0, 0, 0 };
            Module1.WriteElementIdList(ref list, (NativeIdList*)vector, null);
            Module1.ReadElementIdList((NativeIdList*)vector, ref backList);
            // The list keeps its order, so 9 comes back before 5.
            Assert.Equal(new[] { 9L, 5L }, backList.Select(id => id.m_id.m_id));

            ISet<ElementIdProxy> set = new HashSet<ElementIdProxy> { Id(8), Id(3) }, backSet = null;
            long setHandle = 0;
            Module1.ManagedToNativeElementIdSet(ref set, (crs_impl.ImplState*)&setHandle, null);
            Module1.ReadElementIdSet((crs_impl.ImplState*)&setHandle, ref backSet);
            // Set order is not kept, so 8 and 3 are compared sorted, as 3 and 8.
            Assert.Equal(new[] { 3L, 8L }, Ids(backSet));

            IDictionary<ElementIdProxy, bool> map = new Dictionary<ElementIdProxy, bool> { [Id(4)] = true, [Id(6)] = false }, backMap = null;
            long mapHandle = 0;
            Module1.WriteElementIdFlagMap(ref map, (NativeTypes.NativeIdFlagMap*)&mapHandle, null);
            Module1.ReadElementIdFlagMap((NativeTypes.NativeIdFlagMap*)&mapHandle, ref backMap);
            Assert.Equal(new[] { (4L, true), (6L, false) }, backMap.Select(e => (e.Key.m_id.m_id, e.Value)).OrderBy(e => e.Item1));

            IList<string> strings = new List<string> { "north", "" }, backStrings = null;
            long* stringVector = stackalloc long[3] { 0, 0, 0 };
            Module1.WriteStringListToNative(ref strings, (NativeStringListHandle*)stringVector, null);
            Module1.ReadStringList((NativeStringListHandle*)stringVector, ref backStrings);
            // The empty string must survive as an element of the list.
            Assert.Equal(strings, backStrings);
        }
    }
}
