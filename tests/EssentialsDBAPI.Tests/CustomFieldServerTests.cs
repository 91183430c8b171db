/*
 * Tests that a managed custom field server answers calls made through the native server interface.
 * WidthProperties and WidthServer play an add-in's own types. The server keys its per-field state
 * by the native schedule field pointer, so two proxies over one field find the same entry. The
 * test wraps a bridge around the server and calls each server method through the wrapper. It
 * checks that managed properties come back as the same instances and that the rows passed in reach
 * the server in order.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.Proxy.DB;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    /// <summary>Properties an add-in defines: equal when their widths are.</summary>
    internal sealed class WidthProperties : ICustomFieldPropertiesBase
    {
        internal WidthProperties(int width) => Width = width;
        internal int Width { get; }
        /// <summary>
        /// Equality needs the same concrete type, so any other implementation compares unequal even
        /// when it has a matching width.
        /// </summary>
        public bool AreEqualTo(ICustomFieldPropertiesBase otherProperties) => otherProperties is WidthProperties other && other.Width == Width;
    }

    /// <summary>A server an add-in defines: one value per row, properties per field, a check of the width.</summary>
    internal sealed unsafe class WidthServer : ICustomFieldServerBase
    {
        /// <summary>
        /// Keyed by native pointer rather than by proxy, so a lookup matches whenever two proxies
        /// wrap the same field.
        /// </summary>
        internal readonly Dictionary<nint, ICustomFieldPropertiesBase> Properties = new Dictionary<nint, ICustomFieldPropertiesBase>();
        /// <summary>
        /// Native pointers of every row passed to GetCustomFieldValue, in call order.
        /// </summary>
        internal readonly List<nint> Rows = new List<nint>();
        internal nint InitializedField;

        private static nint Key(ScheduleFieldProxy field) => (nint)field.getNativeObjectAsScheduleField();

        public CustomFieldInformationProxy GetCustomFieldInformation() => new CustomFieldInformationProxy();
        public void InitializeCustomFieldData(ScheduleFieldProxy scheduleField) => InitializedField = Key(scheduleField);
        public CustomFieldNecessaryDataProxy GetCustomFieldNecessaryData(ScheduleFieldProxy scheduleField) => new CustomFieldNecessaryDataProxy();
        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a field whose properties were
        /// never set.
        /// </summary>
        public ICustomFieldPropertiesBase GetCustomFieldProperties(ScheduleFieldProxy scheduleField) => Properties[Key(scheduleField)];
        public void SetCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField) => Properties[Key(scheduleField)] = customFieldProperties;

        /// <summary>
        /// An empty string means valid. Otherwise the message carries the width, so -4 gives "Width
        /// -4 is not positive.". A properties object of any other type fails the cast and throws.
        /// </summary>
        public string ValidateCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField) =>
            ((WidthProperties)customFieldProperties).Width > 0 ? "" : $"Width {((WidthProperties)customFieldProperties).Width} is not positive.";

        public IList<CustomFieldValueProxy> GetCustomFieldValue(IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField)
        {
            Rows.AddRange(rowsData.Select(row => (nint)row.getNativeObjectAsCustomFieldOneRowData()));
            // Makes one new value per row, so two rows give a count of two.
            return rowsData.Select(row => new CustomFieldValueProxy()).ToList();
        }

        public IList<CustomFieldGraphicsProxy> GetCustomFieldGraphics(IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField) =>
            rowsData.Select(row => new CustomFieldGraphicsProxy()).ToList();
    }

    public unsafe class CustomFieldServerTests
    {
        public CustomFieldServerTests()
        {
            // The host's load step.
            Module1.InitializeCustomFieldBridge();
            // Both bridges are set up before any test, because properties objects pass through the
            // server calls below.
            Module1.InitializeCustomFieldPropertiesBridge();
        }

        private static ScheduleFieldProxy Field()
        {
            ScheduleFieldProxy field = null;
            // Each call reads from a freshly allocated native field, so each field has its own
            // pointer and its own dictionary key.
            Module1.ReadScheduleFieldFromNative(Module1.NewNativeObject<ScheduleField>(168), ref field);
            return field;
        }

        /// <summary>
        /// The true flag makes the proxy own its row.
        /// </summary>
        private static CustomFieldOneRowDataProxy Row() => new CustomFieldOneRowDataProxy(Module1.NewNativeObject<CustomFieldOneRowData>(232), true);

        [Fact]
        public void ManagedServerAnswersNativeCallsThroughItsBridge()
        {
            var server = new WidthServer();
            // Each call below goes from the native wrapper through the bridge to WidthServer, so
            // each result checks the whole round trip.
            var native = new ICustomFieldServerNativeWrapper(Module1.NewCustomFieldServerBridge(server));
            ScheduleFieldProxy first = Field(), second = Field();
            var narrow = new WidthProperties(2);
            var wide = new WidthProperties(9);

            native.InitializeCustomFieldData(second);
            Assert.Equal((nint)second.getNativeObjectAsScheduleField(), server.InitializedField);

            native.SetCustomFieldProperties(narrow, first);
            native.SetCustomFieldProperties(wide, second);
            // Same instance, not an equal copy: the managed properties cross the bridge unchanged,
            // and each field keeps its own entry.
            Assert.Same(narrow, native.GetCustomFieldProperties(first));
            Assert.Same(wide, native.GetCustomFieldProperties(second));
            Assert.Equal("", native.ValidateCustomFieldProperties(wide, second));
            Assert.Equal("Width -4 is not positive.", native.ValidateCustomFieldProperties(new WidthProperties(-4), first));

            CustomFieldOneRowDataProxy[] rows = { Row(), Row() };
            Assert.Equal(2, native.GetCustomFieldValue(rows, first).Count);
            // The server saw exactly these rows' native pointers, in the same order.
            Assert.Equal(rows.Select(row => (nint)row.getNativeObjectAsCustomFieldOneRowData()), server.Rows);
            Assert.Single(native.GetCustomFieldGraphics(new[] { Row() }, first));
            Assert.NotNull(native.GetCustomFieldInformation());
            Assert.NotNull(native.GetCustomFieldNecessaryData(first));
        }
    }
}
