// Stand-in for the host application: annotation settings (ordinate dimension settings, equality label formatting, label parameter formatting), leaders, reference utilities and project browser tab infos, with their destructors, free routines and hospice hand-over.
using Autodesk.Revit.Proxy.DB;

/// <summary>How the equality label of a dimension reads: leading spaces, prefix, label type, suffix,
/// and the format options of the value.</summary>
internal sealed unsafe partial class DimensionEqualityLabelFormattingState
{
    internal int LeadingSpaces;
    internal string Prefix;
    internal LabelType.Enum LabelType;
    internal string Suffix;
    internal FormatOptions* FormatOptions;
}

/// <summary>The formatting of a label parameter: the document and the parameter definition it formats.</summary>
internal sealed unsafe partial class ParamFormattingState
{
    internal ADocument* Document;
    internal ParamDef* ParamDef;
}

internal unsafe partial class Module1
{
    /// <summary>Destructor of the owned settings objects (leaders, dimension settings, exporter and client options).</summary>
    internal static void destroy(void* obj) => NativeObjects.Destruct(obj);

    // ---- OrdinateDimSetting (32-byte block) ----

    internal static OrdinateDimSetting* newOrdinateDimSetting()
    {
        return (OrdinateDimSetting*)NativeObjects.Create(32, "OrdinateDimSetting");
    }

    internal static void deleteOrdinateDimSetting(void* setting) => NativeObjects.Free(setting);

    // ---- DimensionEqualityLabelFormatting (80-byte block) ----

    internal static DimensionEqualityLabelFormatting* newDimensionEqualityLabelFormatting(int leadingSpaces, string prefix, LabelTypeProxy labelType, string suffix, FormatOptionsProxy formatOptions)
    {
        FormatOptions* format = null;
        ConvertFormatOptionsToNative(formatOptions, &format, Argument("formatOptions"));
        var state = new DimensionEqualityLabelFormattingState
        {
            LeadingSpaces = leadingSpaces,
            Prefix = prefix,
            LabelType = (LabelType.Enum)(int)labelType,
            Suffix = suffix,
            FormatOptions = format,
        };
        return (DimensionEqualityLabelFormatting*)NativeObjects.Create(80, state);
    }

    internal static void deleteDimensionEqualityLabelFormatting(void* formatting) => NativeObjects.Free(formatting);

    // ---- Leader ----

    internal static void deleteLeader(void* leader) => NativeObjects.Free(leader);

    // ---- ParamFormatting (112-byte block) ----

    internal static ParamFormatting* ParamFormatting_ParamFormatting(DocumentProxy document, InternalDefinitionProxy paramDef)
    {
        ADocument* doc = null;
        ManagedToNativeDocument(ref document, &doc, Argument("document"));
        ParamDef* def = null;
        ManagedToNativeParamDef(paramDef, &def, Argument("paramDef"));
        var state = new ParamFormattingState { Document = doc, ParamDef = def };
        return (ParamFormatting*)NativeObjects.Create(112, state);
    }

    internal static void ParamFormatting_Clear(ParamFormatting* formatting) => NativeObjects.Destruct(formatting);
    internal static void delete_ParamFormatting(void* formatting) => NativeObjects.Free(formatting);
    internal static void DiscardedObjectsHospice_DiscardParamFormatting(DiscardedObjectsHospice* hospice, ParamFormatting* formatting) => Discard(hospice, formatting);

    // ---- ReferenceUtils, ProjectBrowserTabInfo ----

    internal static void ReferenceUtils_Clear(ReferenceUtils* utils) => NativeObjects.Destruct(utils);
    internal static void DiscardedObjectsHospice_DiscardReferenceUtils(DiscardedObjectsHospice* hospice, ReferenceUtils* utils) => Discard(hospice, utils);

    internal static void ProjectBrowserTabInfo_Clear(ProjectBrowserTabInfo* info) => NativeObjects.Destruct(info);
    internal static void DiscardedObjectsHospice_DiscardProjectBrowserTabInfo(DiscardedObjectsHospice* hospice, ProjectBrowserTabInfo* info) => Discard(hospice, info);
}
