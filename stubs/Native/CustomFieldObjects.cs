// Stand-in for the host application: the custom field objects (graphics, information, necessary data, value, one-row data, field data) and curve-by-points utilities, with their constructors and destructors; the native custom field servers and properties, which bridge to managed implementations.
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

internal partial struct ICustomFieldServer { }

/// <summary>The native bridge of a managed custom field server: calls go to that object.</summary>
internal sealed partial class ICustomFieldServerState
{
    internal ICustomFieldServerBase Managed;
}

/// <summary>The native bridge of managed custom field properties: calls go to that object.</summary>
internal sealed partial class ICustomFieldPropertiesState
{
    internal ICustomFieldPropertiesBase Managed;
}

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

    // ---- native bridges of managed implementations: only for an interface whose bridge creator was registered ----

    internal static ICustomFieldProperties* NewCustomFieldPropertiesBridge(ICustomFieldPropertiesBase properties)
    {
        MapOfBridgeCreators.get(typeof(ICustomFieldPropertiesBase));
        return (ICustomFieldProperties*)NativeObjects.Create(8, new ICustomFieldPropertiesState { Managed = properties });
    }

    /// <summary>The host's side of adding a managed server to the custom field service: the native server it calls.</summary>
    internal static ICustomFieldServer* NewCustomFieldServerBridge(ICustomFieldServerBase server)
    {
        MapOfBridgeCreators.get(typeof(ICustomFieldServerBase));
        return (ICustomFieldServer*)NativeObjects.Create(8, new ICustomFieldServerState { Managed = server });
    }

    // ---- custom field properties ----

    internal static void DestructCustomFieldProperties(ICustomFieldProperties* properties) => NativeObjects.Destruct(properties);

    /// <summary>Frees custom field properties whose size the caller does not know.</summary>
    internal static void DeleteUnsized(ICustomFieldProperties* properties) => NativeObjects.Free(properties);

    /// <summary>Asks the managed properties behind the bridge whether they equal the other properties.</summary>
    internal static bool ICustomFieldProperties_areEqualTo(ICustomFieldProperties* properties, ICustomFieldProperties* otherProperties)
    {
        ICustomFieldPropertiesBase other = null;
        ReadCustomFieldPropertiesFromNative(otherProperties, ref other);
        return NativeObjects.State<ICustomFieldPropertiesState>(properties).Managed.AreEqualTo(other);
    }

    // ---- custom field server: each call goes to the managed server behind the bridge ----

    private static ICustomFieldServerBase CustomFieldServer(ICustomFieldServer* server) => NativeObjects.State<ICustomFieldServerState>(server).Managed;

    private static ScheduleFieldProxy ManagedScheduleField(ScheduleField* scheduleField)
    {
        ScheduleFieldProxy field = null;
        ReadScheduleFieldFromNative(scheduleField, ref field);
        return field;
    }

    internal static CustomFieldInformation* ICustomFieldServer_getCustomFieldInformation(ICustomFieldServer* server)
    {
        CustomFieldInformationProxy information = CustomFieldServer(server).GetCustomFieldInformation();
        CustomFieldInformation* result = null;
        WriteCustomFieldInformationToNative(ref information, &result, null);
        return result;
    }

    internal static void ICustomFieldServer_initializeCustomFieldData(ICustomFieldServer* server, ScheduleField* scheduleField)
    {
        CustomFieldServer(server).InitializeCustomFieldData(ManagedScheduleField(scheduleField));
    }

    internal static CustomFieldNecessaryData* ICustomFieldServer_getCustomFieldNecessaryData(ICustomFieldServer* server, ScheduleField* scheduleField)
    {
        CustomFieldNecessaryDataProxy data = CustomFieldServer(server).GetCustomFieldNecessaryData(ManagedScheduleField(scheduleField));
        CustomFieldNecessaryData* result = null;
        WriteCustomFieldNecessaryDataToNative(ref data, &result, null);
        return result;
    }

    internal static void ICustomFieldServer_getCustomFieldValue(ICustomFieldServer* server, NativeCustomFieldOneRowDataPointerList* rowsData, ScheduleField* scheduleField, CopyableSetHandle* values)
    {
        IList<CustomFieldOneRowDataProxy> rows = null;
        ReadCustomFieldOneRowDataListFromNative((NativeOwnedCustomFieldOneRowDataList*)rowsData, ref rows);
        IList<CustomFieldValueProxy> result = CustomFieldServer(server).GetCustomFieldValue(rows, ManagedScheduleField(scheduleField));
        WriteCustomFieldValuesToNative(ref result, values, null);
    }

    internal static void ICustomFieldServer_getCustomFieldGraphics(ICustomFieldServer* server, NativeCustomFieldOneRowDataPointerList* rowsData, ScheduleField* scheduleField, CopyableHandle* graphics)
    {
        IList<CustomFieldOneRowDataProxy> rows = null;
        ReadCustomFieldOneRowDataListFromNative((NativeOwnedCustomFieldOneRowDataList*)rowsData, ref rows);
        IList<CustomFieldGraphicsProxy> result = CustomFieldServer(server).GetCustomFieldGraphics(rows, ManagedScheduleField(scheduleField));
        WriteCustomFieldGraphicsToNative(ref result, graphics, null);
    }

    internal static ICustomFieldProperties* ICustomFieldServer_getCustomFieldProperties(ICustomFieldServer* server, ScheduleField* scheduleField)
    {
        ICustomFieldPropertiesBase properties = CustomFieldServer(server).GetCustomFieldProperties(ManagedScheduleField(scheduleField));
        ICustomFieldProperties* result = null;
        WriteCustomFieldProperties(ref properties, &result, null);
        return result;
    }

    internal static void ICustomFieldServer_setCustomFieldProperties(ICustomFieldServer* server, ICustomFieldProperties* customFieldProperties, ScheduleField* scheduleField)
    {
        ICustomFieldPropertiesBase properties = null;
        ReadCustomFieldPropertiesFromNative(customFieldProperties, ref properties);
        CustomFieldServer(server).SetCustomFieldProperties(properties, ManagedScheduleField(scheduleField));
    }

    internal static void ICustomFieldServer_validateCustomFieldProperties(ICustomFieldServer* server, ICustomFieldProperties* customFieldProperties, ScheduleField* scheduleField, AString* message)
    {
        ICustomFieldPropertiesBase properties = null;
        ReadCustomFieldPropertiesFromNative(customFieldProperties, ref properties);
        string result = CustomFieldServer(server).ValidateCustomFieldProperties(properties, ManagedScheduleField(scheduleField));
        WriteNativeString(ref result, message, null);
    }
}
