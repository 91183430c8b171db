// Stand-in for the host application: the custom field objects (graphics, information, necessary data, value, one-row data, field data) and curve-by-points utilities, with their constructors and destructors.

internal unsafe partial class Module1
{
    internal static CustomFieldGraphics* NewCustomFieldGraphics()
    {
        return (CustomFieldGraphics*)NativeObjects.Create(16, "CustomFieldGraphics");
    }

    internal static CustomFieldInformation* NewCustomFieldInformation()
    {
        return (CustomFieldInformation*)NativeObjects.Create(64, "CustomFieldInformation");
    }

    internal static CustomFieldNecessaryData* NewCustomFieldNecessaryData()
    {
        return (CustomFieldNecessaryData*)NativeObjects.Create(24, "CustomFieldNecessaryData");
    }

    internal static CustomFieldValue* NewCustomFieldValue()
    {
        return (CustomFieldValue*)NativeObjects.Create(24, "CustomFieldValue");
    }

    internal static void DestroyCustomFieldOneRowData(CustomFieldOneRowData* data) => NativeObjects.Destruct(data);

    /// <summary>Frees a custom field data object whose size the caller does not know.</summary>
    internal static void DeleteUnsized(CustomFieldData* data) => NativeObjects.Free(data);

    internal static void DestroyCurveByPointsUtils(CurveByPointsUtils* utils) => NativeObjects.Destruct(utils);
}
