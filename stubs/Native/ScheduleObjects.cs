// Stand-in for the host application: the schedule value objects (filters, sort/group fields, schedulable fields) and the teardown of schedule definitions, sheet heights and export options.
using System;
using Autodesk.Revit.Proxy.DB;

/// <summary>A schedule filter: the field it tests, the test, and the value compared against
/// (an ElementId, string, double or int; null for tests that take no value).</summary>
internal sealed partial class ScheduleFilterState
{
    internal int FieldId;
    internal ScheduleFilterType.Enum FilterType;
    internal object Value;
}

internal sealed partial class ScheduleSortGroupFieldState
{
    internal int FieldId;
    internal ScheduleSortOrder.Enum SortOrder;
}

/// <summary>A schedulable field: its field type and parameter id, or the id of a custom field.</summary>
internal sealed partial class SchedulableFieldState
{
    internal ScheduleFieldType.Enum FieldType;
    internal ElementId ParameterId;
    internal Guid CustomFieldId;
}

internal unsafe partial class Module1
{
    /// <summary>The id of a schedule field that is not set (ScheduleFieldIdProxy.InvalidScheduleFieldId).</summary>
    private const int InvalidScheduleFieldId = -1;

    /// <summary>The value of an element id that refers to no element.</summary>
    private const long InvalidElementIdValue = -1;

    /// <summary>The field id a constructor is given, through the converter that refuses a null one.</summary>
    private static int FieldIdValue(ScheduleFieldIdProxy fieldId)
    {
        int id = InvalidScheduleFieldId;
        WriteScheduleFieldId(ref fieldId, (ScheduleFieldId*)&id, Argument("fieldId"));
        return id;
    }

    private static ElementId ElementIdValue(ElementIdProxy managedObj, string argName)
    {
        ElementId id = default;
        ManagedToNativeElementId(ref managedObj, &id, Argument(argName));
        return id;
    }

    // ---- ScheduleFilter (40-byte block) ----

    private static ScheduleFilter* NewScheduleFilter(int fieldId, ScheduleFilterType.Enum filterType, object value)
    {
        return (ScheduleFilter*)NativeObjects.Create(40, new ScheduleFilterState { FieldId = fieldId, FilterType = filterType, Value = value });
    }

    internal static ScheduleFilter* CreateScheduleFilter(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, ElementIdProxy value)
    {
        return NewScheduleFilter(FieldIdValue(fieldId), (ScheduleFilterType.Enum)(int)filterType, ElementIdValue(value, "value"));
    }

    internal static ScheduleFilter* CreateScheduleFilter(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, string value)
    {
        return NewScheduleFilter(FieldIdValue(fieldId), (ScheduleFilterType.Enum)(int)filterType, value);
    }

    internal static ScheduleFilter* CreateScheduleFilter(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, double value)
    {
        return NewScheduleFilter(FieldIdValue(fieldId), (ScheduleFilterType.Enum)(int)filterType, value);
    }

    internal static ScheduleFilter* CreateScheduleFilter(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType, int value)
    {
        return NewScheduleFilter(FieldIdValue(fieldId), (ScheduleFilterType.Enum)(int)filterType, value);
    }

    internal static ScheduleFilter* CreateScheduleFilter(ScheduleFieldIdProxy fieldId, ScheduleFilterTypeProxy filterType)
    {
        return NewScheduleFilter(FieldIdValue(fieldId), (ScheduleFilterType.Enum)(int)filterType, null);
    }

    internal static ScheduleFilter* CreateScheduleFilter()
    {
        return NewScheduleFilter(InvalidScheduleFieldId, default, null);
    }

    internal static void RunScheduleFilterDestructor(ScheduleFilter* filter) => NativeObjects.Destruct(filter);
    internal static void FreeScheduleFilterBlock(ScheduleFilter* filter) => NativeObjects.Free(filter);
    internal static void DiscardScheduleFilter(DiscardedObjectsHospice* hospice, ScheduleFilter* filter) => Discard(hospice, filter);

    // ---- ScheduleSortGroupField (12-byte block) ----

    private static ScheduleSortGroupField* NewScheduleSortGroupField(int fieldId, ScheduleSortOrder.Enum sortOrder)
    {
        return (ScheduleSortGroupField*)NativeObjects.Create(12, new ScheduleSortGroupFieldState { FieldId = fieldId, SortOrder = sortOrder });
    }

    internal static ScheduleSortGroupField* CreateScheduleSortGroupField(ScheduleFieldIdProxy fieldId, ScheduleSortOrderProxy sortOrder)
    {
        return NewScheduleSortGroupField(FieldIdValue(fieldId), (ScheduleSortOrder.Enum)(int)sortOrder);
    }

    internal static ScheduleSortGroupField* CreateScheduleSortGroupField(ScheduleFieldIdProxy fieldId)
    {
        return NewScheduleSortGroupField(FieldIdValue(fieldId), (int)ScheduleSortOrderProxy.Ascending);
    }

    internal static ScheduleSortGroupField* CreateScheduleSortGroupField()
    {
        return NewScheduleSortGroupField(InvalidScheduleFieldId, (int)ScheduleSortOrderProxy.Ascending);
    }

    internal static void RunScheduleSortGroupFieldDestructor(ScheduleSortGroupField* field) => NativeObjects.Destruct(field);
    internal static void FreeScheduleSortGroupFieldBlock(ScheduleSortGroupField* field) => NativeObjects.Free(field);
    internal static void DiscardScheduleSortGroupField(DiscardedObjectsHospice* hospice, ScheduleSortGroupField* field) => Discard(hospice, field);

    // ---- SchedulableField (24-byte block) ----

    private static SchedulableField* NewSchedulableField(ScheduleFieldType.Enum fieldType, long parameterId, Guid customFieldId)
    {
        var state = new SchedulableFieldState { FieldType = fieldType, CustomFieldId = customFieldId };
        state.ParameterId.m_id = parameterId;
        return (SchedulableField*)NativeObjects.Create(24, state);
    }

    internal static SchedulableField* CreateSchedulableField(Guid customFieldId)
    {
        return NewSchedulableField(default, InvalidElementIdValue, customFieldId);
    }

    internal static SchedulableField* CreateSchedulableField(ScheduleFieldTypeProxy fieldType, ElementIdProxy parameterId)
    {
        return NewSchedulableField((ScheduleFieldType.Enum)(int)fieldType, ElementIdValue(parameterId, "parameterId").m_id, Guid.Empty);
    }

    internal static SchedulableField* CreateSchedulableField(ScheduleFieldTypeProxy fieldType)
    {
        return NewSchedulableField((ScheduleFieldType.Enum)(int)fieldType, InvalidElementIdValue, Guid.Empty);
    }

    internal static SchedulableField* CreateSchedulableField()
    {
        return NewSchedulableField(default, InvalidElementIdValue, Guid.Empty);
    }

    internal static void RunSchedulableFieldDestructor(SchedulableField* field) => NativeObjects.Destruct(field);
    internal static void DiscardSchedulableField(DiscardedObjectsHospice* hospice, SchedulableField* field) => Discard(hospice, field);

    /// <summary>Two schedulable fields are equal when type, parameter id and custom field id match.</summary>
    internal static bool AreSchedulableFieldsEqual(SchedulableField* first, SchedulableField* second)
    {
        SchedulableFieldState a = NativeObjects.State<SchedulableFieldState>(first);
        SchedulableFieldState b = NativeObjects.State<SchedulableFieldState>(second);
        return a.FieldType == b.FieldType && a.ParameterId.m_id == b.ParameterId.m_id && a.CustomFieldId == b.CustomFieldId;
    }

    internal static int GetSchedulableFieldHashCode(SchedulableField* field)
    {
        SchedulableFieldState state = NativeObjects.State<SchedulableFieldState>(field);
        return HashCode.Combine(state.FieldType, state.ParameterId.m_id, state.CustomFieldId);
    }

    // ---- schedule fields, definitions, heights on sheet, export options ----

    internal static void destroyScheduleSchema(ScheduleSchema* schema) => NativeObjects.Destruct(schema);
    internal static void deleteScheduleSchema(ScheduleSchema* schema) => NativeObjects.Free(schema);
    internal static void discardScheduleSchema(DiscardedObjectsHospice* hospice, ScheduleSchema* schema) => Discard(hospice, schema);

    internal static void destroyScheduleHeightsOnSheet(ScheduleHeightsOnSheet* heights) => NativeObjects.Destruct(heights);
    internal static void discardScheduleHeightsOnSheet(DiscardedObjectsHospice* hospice, ScheduleHeightsOnSheet* heights) => Discard(hospice, heights);

    internal static ViewScheduleExportOptions* createViewScheduleExportOptions()
    {
        // The stub's export options hold only a marker string, with no field delimiter, text
        // qualifier, title or header settings such as the Revit class carries, so a copy made from
        // them also carries none.
        return (ViewScheduleExportOptions*)NativeObjects.Create(24, "ViewScheduleExportOptions");
    }

    /// <summary>A copy of the other proxy's options (which must still be alive).</summary>
    internal static ViewScheduleExportOptions* createViewScheduleExportOptions(ViewScheduleExportOptionsProxy other)
    {
        ViewScheduleExportOptions* source = null;
        ConvertViewScheduleExportOptionsToNative(other, &source, Argument("other"));
        string options = NativeObjects.State<string>(source);
        return (ViewScheduleExportOptions*)NativeObjects.Create(24, options);
    }

    internal static void destroyViewScheduleExportOptions(ViewScheduleExportOptions* options) => NativeObjects.Destruct(options);
    internal static void discardViewScheduleExportOptions(DiscardedObjectsHospice* hospice, ViewScheduleExportOptions* options) => Discard(hospice, options);
}
