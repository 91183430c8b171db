// Stand-in for the host application: the external data manager's command, data item, tool and
// utils objects (built from a command id or a data id, copied, destroyed, handed to the hospice),
// the calls of a native external data manager server and the converters of its lists, the
// servers' bridges between managed and native, and the changed event's arguments.
// A native list is a vector: its first three words are the addresses of the first item, one past
// the last item and one past the reserved space. Data ids lie inline (8 bytes), command ids too
// (16 bytes); data items and tools are kept by address.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI;

internal sealed partial class ExternalDataManagerCommandState
{
    internal Guid CommandId;
}

internal sealed partial class ExternalDataManagerDataItemState
{
    internal long Id;
}

internal sealed partial class ExternalDataManagerToolState
{
    internal Guid CommandId;
}

/// <summary>The native side of a managed external data manager server: each call goes to that object.</summary>
internal sealed partial class IExternalDataManagerServerState
{
    internal IExternalDataManagerServerBase Managed;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ExternalDataManagerDataIdList
{
    private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ExternalDataManagerDataItemList
{
    private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ExternalDataManagerCommandIdList
{
    private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ExternalDataManagerToolList
{
    private long _placeholder;
}

internal unsafe partial class Module1
{
    // Block sizes are the ones the proxies free them with. The library has no converter of its own for
    // command ids, commands, data items or tools: a null argument meets the host's null rule, naming it.

    internal static ExternalDataManagerCommand* CreateExternalDataManagerCommand(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy id)
    {
        IsNullValueProxy(id, Argument("id"), "ExternalDataManagerCommandId");
        return NewExternalDataManagerCommand(id.Guid);
    }

    internal static ExternalDataManagerCommand* CreateExternalDataManagerCommand(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy other)
    {
        IsNullValueProxy(other, Argument("other"), "ExternalDataManagerCommand");
        ExternalDataManagerCommand* source = other.getNativeObjectAsExternalDataManagerCommand();
        return NewExternalDataManagerCommand(NativeObjects.State<ExternalDataManagerCommandState>(source).CommandId);
    }

    private static ExternalDataManagerCommand* NewExternalDataManagerCommand(Guid commandId)
    {
        return (ExternalDataManagerCommand*)NativeObjects.Create(40, new ExternalDataManagerCommandState { CommandId = commandId });
    }

    internal static ExternalDataManagerDataItem* NewExternalDataManagerDataItem(long id)
    {
        return (ExternalDataManagerDataItem*)NativeObjects.Create(96, new ExternalDataManagerDataItemState { Id = id });
    }

    internal static ExternalDataManagerDataItem* NewExternalDataManagerDataItem(Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy other)
    {
        IsNullValueProxy(other, Argument("other"), "ExternalDataManagerDataItem");
        return NewExternalDataManagerDataItem(NativeObjects.State<ExternalDataManagerDataItemState>(other.getNativeObjectAsExternalDataManagerDataItem()).Id);
    }

    internal static ExternalDataManagerTool* CreateExternalDataManagerTool(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy commandId)
    {
        IsNullValueProxy(commandId, Argument("commandId"), "ExternalDataManagerCommandId");
        return NewExternalDataManagerTool(commandId.Guid);
    }

    internal static ExternalDataManagerTool* CreateExternalDataManagerTool(Autodesk.Revit.Proxy.UI.ExternalDataManagerToolProxy other)
    {
        IsNullValueProxy(other, Argument("other"), "ExternalDataManagerTool");
        ExternalDataManagerTool* source = other.getNativeObjectAsExternalDataManagerTool();
        return NewExternalDataManagerTool(NativeObjects.State<ExternalDataManagerToolState>(source).CommandId);
    }

    private static ExternalDataManagerTool* NewExternalDataManagerTool(Guid commandId)
    {
        return (ExternalDataManagerTool*)NativeObjects.Create(24, new ExternalDataManagerToolState { CommandId = commandId });
    }

    // ---- destructors: the proxies free the block afterwards ----

    internal static void DestructExternalDataManagerCommand(ExternalDataManagerCommand* p) => NativeObjects.Destruct(p);
    internal static void DestructExternalDataManagerDataItem(ExternalDataManagerDataItem* p) => NativeObjects.Destruct(p);
    internal static void DestructExternalDataManagerTool(ExternalDataManagerTool* p) => NativeObjects.Destruct(p);
    internal static void DestructExternalDataManagerUtils(ExternalDataManagerUtils* p) => NativeObjects.Destruct(p);

    // ---- hospice ----

    internal static void DiscardExternalDataManagerCommand(DiscardedObjectsHospice* hospice, ExternalDataManagerCommand* p) => Discard(hospice, p);
    internal static void DiscardExternalDataManagerDataItem(DiscardedObjectsHospice* hospice, ExternalDataManagerDataItem* p) => Discard(hospice, p);
    internal static void DiscardExternalDataManagerTool(DiscardedObjectsHospice* hospice, ExternalDataManagerTool* p) => Discard(hospice, p);
    internal static void DiscardExternalDataManagerUtils(DiscardedObjectsHospice* hospice, ExternalDataManagerUtils* p) => Discard(hospice, p);

    // ---- IExternalDataManagerServer: a native bridge passes each call to the managed server it holds ----

    private static IExternalDataManagerServerBase ManagedServer(IExternalDataManagerServer* server)
    {
        return NativeObjects.State<IExternalDataManagerServerState>(server).Managed;
    }

    private static DocumentProxy ManagedDocument(ADocument* doc)
    {
        DocumentProxy document = null;
        ReadDocumentFromNative(doc, ref document);
        return document;
    }

    private static void WriteNativeText(string text, AString* result)
    {
        ConvertStringToNative(text, result, null, default(_api_proxytype_tag_astring));
    }

    internal static void IExternalDataManagerServer_GetTitle(IExternalDataManagerServer* server, AString* result)
    {
        WriteNativeText(ManagedServer(server).GetTitle(), result);
    }

    internal static void IExternalDataManagerServer_GetData(IExternalDataManagerServer* server, ExternalDataManagerDataItemList* result, ADocument* doc)
    {
        IList<ExternalDataManagerDataItemProxy> items = ManagedServer(server).GetData(ManagedDocument(doc));
        var addresses = new long[items.Count];
        for (int i = 0; i < addresses.Length; i++)
        {
            addresses[i] = (long)NewExternalDataManagerDataItem(items[i]);
        }
        fixed (long* first = addresses)
        {
            AssignPointerVector(result, first, first + addresses.Length);
        }
    }

    internal static void IExternalDataManagerServer_GetCommandsForAdd(IExternalDataManagerServer* server, ExternalDataManagerCommandIdList* result)
    {
        WriteExternalDataManagerCommandIds(ManagedServer(server).GetCommandsForAdd(), result);
    }

    internal static void IExternalDataManagerServer_OnCommand(IExternalDataManagerServer* server, ADocument* doc, ExternalDataManagerCommandId* commandId, ExternalDataManagerDataIdList* dataIds)
    {
        ManagedServer(server).OnCommand(ManagedDocument(doc), ManagedCommandId(commandId), ManagedDataIds(dataIds));
    }

    internal static void IExternalDataManagerServer_GetDisabledCommands(IExternalDataManagerServer* server, ExternalDataManagerCommandIdList* result, ADocument* doc, ExternalDataManagerDataIdList* dataIds)
    {
        WriteExternalDataManagerCommandIds(ManagedServer(server).GetDisabledCommands(ManagedDocument(doc), ManagedDataIds(dataIds)), result);
    }

    internal static void IExternalDataManagerServer_OnPathTypeChanged(IExternalDataManagerServer* server, ADocument* doc, long dataId, AString* newPathType)
    {
        string pathType = null;
        ConvertNativeToString(newPathType, ref pathType, default(_api_proxytype_tag_astring));
        ManagedServer(server).OnPathTypeChanged(ManagedDocument(doc), dataId, pathType);
    }

    internal static nint IExternalDataManagerServer_GetPreviewImage(IExternalDataManagerServer* server, ADocument* doc, long dataId)
    {
        return ManagedServer(server).GetPreviewImage(ManagedDocument(doc), dataId);
    }

    internal static void IExternalDataManagerServer_GetPreviewImageFile(IExternalDataManagerServer* server, AString* result, ADocument* doc, long dataId)
    {
        WriteNativeText(ManagedServer(server).GetPreviewImageFile(ManagedDocument(doc), dataId), result);
    }

    internal static bool IExternalDataManagerServer_IsDirty(IExternalDataManagerServer* server, ADocument* doc)
    {
        return ManagedServer(server).IsDirty(ManagedDocument(doc));
    }

    internal static void IExternalDataManagerServer_GetContentTools(IExternalDataManagerServer* server, ExternalDataManagerToolList* result, ADocument* doc)
    {
        IList<ExternalDataManagerToolProxy> tools = ManagedServer(server).GetContentTools(ManagedDocument(doc));
        var addresses = new long[tools.Count];
        for (int i = 0; i < addresses.Length; i++)
        {
            addresses[i] = (long)CreateExternalDataManagerTool(tools[i]);
        }
        fixed (long* first = addresses)
        {
            AssignPointerVector(result, first, first + addresses.Length);
        }
    }

    internal static bool IExternalDataManagerServer_IsEnabledInFamilyDocuments(IExternalDataManagerServer* server)
    {
        return ManagedServer(server).IsEnabledInFamilyDocuments();
    }

    // ---- servers between managed and native ----

    /// <summary>A native bridge gives back the managed server it calls; any other native server is
    /// wrapped without being owned.</summary>
    internal static void FromNativeExternalDataManagerServer(IExternalDataManagerServer* nativeObj, ref IExternalDataManagerServerBase managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else if (NativeObjects.IsLive(nativeObj) && NativeObjects.State<object>(nativeObj) is IExternalDataManagerServerState bridge)
        {
            managedObj = bridge.Managed;
        }
        else
        {
            managedObj = new IExternalDataManagerServerNativeWrapper(nativeObj);
        }
    }

    /// <summary>A server that wraps a native one gives that object; any other implementation gets a new
    /// native bridge that calls it, which needs the bridge creator registered for the interface.</summary>
    internal static void ToNativeExternalDataManagerServer(IExternalDataManagerServerBase managedObj, IExternalDataManagerServer** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (WriteNullProxy(managedObj, (void**)nativeObj, convParam, "IExternalDataManagerServer"))
        {
            return;
        }
        if (managedObj is IExternalDataManagerServerNativeWrapper wrapper)
        {
            *nativeObj = wrapper.getNativeObjectAsIExternalDataManagerServer();
            return;
        }
        MapOfBridgeCreators.get(typeof(IExternalDataManagerServerBase));
        *nativeObj = (IExternalDataManagerServer*)NativeObjects.Create((ulong)sizeof(IExternalDataManagerServerBridge), new IExternalDataManagerServerState { Managed = managedObj });
    }

    private static ExternalDataManagerCommandIdProxy ManagedCommandId(ExternalDataManagerCommandId* commandId)
    {
        Guid guid = Guid.Empty;
        ConvertNativeToGuid((GUIDvalue*)commandId, ref guid, default(_api_proxytype_tag_guidvalue));
        return new ExternalDataManagerCommandIdProxy(guid);
    }

    private static IList<long> ManagedDataIds(ExternalDataManagerDataIdList* dataIds)
    {
        return ReadNativeList(dataIds, 8, (byte* item, ref long id) => id = *(long*)item);
    }

    private static void WriteExternalDataManagerCommandIds(IList<ExternalDataManagerCommandIdProxy> commandIds, ExternalDataManagerCommandIdList* result)
    {
        var words = new long[commandIds.Count * 2];
        fixed (long* first = words)
        {
            for (int i = 0; i < commandIds.Count; i++)
            {
                Guid guid = commandIds[i].Guid;
                ConvertGuidToNative(ref guid, (GUIDvalue*)(first + 2 * i), null, default(_api_proxytype_tag_guidvalue));
            }
            AssignPointerVector(result, first, first + words.Length);
        }
    }

    // ---- converters of the server's lists ----

    internal static void ReadExternalDataManagerDataItems(ExternalDataManagerDataItemList* nativeObj, ref IList<ExternalDataManagerDataItemProxy> managedObj)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ExternalDataManagerDataItemProxy managedItem) =>
            managedItem = new ExternalDataManagerDataItemProxy(NativeObjects.State<ExternalDataManagerDataItemState>(*(ExternalDataManagerDataItem**)item).Id));
    }

    internal static void ReadExternalDataManagerCommandIds(ExternalDataManagerCommandIdList* nativeObj, ref IList<ExternalDataManagerCommandIdProxy> managedObj)
    {
        managedObj = ReadNativeList(nativeObj, sizeof(ExternalDataManagerCommandId), (byte* item, ref ExternalDataManagerCommandIdProxy commandId) =>
            commandId = ManagedCommandId((ExternalDataManagerCommandId*)item));
    }

    internal static void ReadExternalDataManagerTools(ExternalDataManagerToolList* nativeObj, ref IList<ExternalDataManagerToolProxy> managedObj)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ExternalDataManagerToolProxy tool) =>
            tool = new ExternalDataManagerToolProxy(new ExternalDataManagerCommandIdProxy(NativeObjects.State<ExternalDataManagerToolState>(*(ExternalDataManagerTool**)item).CommandId)));
    }

    internal static void WriteExternalDataManagerDataIds(ref IList<long> managedObj, ExternalDataManagerDataIdList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (IsNullValueProxy(managedObj, convParam, "DataIdList"))
        {
            return;
        }
        var ids = new long[managedObj.Count];
        managedObj.CopyTo(ids, 0);
        fixed (long* first = ids)
        {
            AssignPointerVector(nativeObj, first, first + ids.Length);
        }
    }
}
