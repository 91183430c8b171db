// Stand-in for the host application: the external data manager's command, data item, tool and
// utils objects (built from a command id or a data id, copied, destroyed, handed to the hospice).
using System;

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

internal unsafe partial class Module1
{
    // Block sizes are the ones the proxies free them with.

    internal static ExternalDataManagerCommand* ofn(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy id)
    {
        return NewExternalDataManagerCommand(id.Guid);
    }

    internal static ExternalDataManagerCommand* ofn(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandProxy other)
    {
        ExternalDataManagerCommand* source = other.getNativeObjectAsExternalDataManagerCommand();
        return NewExternalDataManagerCommand(NativeObjects.State<ExternalDataManagerCommandState>(source).CommandId);
    }

    private static ExternalDataManagerCommand* NewExternalDataManagerCommand(Guid commandId)
    {
        return (ExternalDataManagerCommand*)NativeObjects.Create(40, new ExternalDataManagerCommandState { CommandId = commandId });
    }

    internal static ExternalDataManagerDataItem* ofp(long id)
    {
        return (ExternalDataManagerDataItem*)NativeObjects.Create(96, new ExternalDataManagerDataItemState { Id = id });
    }

    internal static ExternalDataManagerDataItem* ofp(Autodesk.Revit.Proxy.UI.ExternalDataManagerDataItemProxy other)
    {
        return ofp(NativeObjects.State<ExternalDataManagerDataItemState>(other.getNativeObjectAsExternalDataManagerDataItem()).Id);
    }

    internal static ExternalDataManagerTool* ofr(Autodesk.Revit.Proxy.UI.ExternalDataManagerCommandIdProxy commandId)
    {
        return NewExternalDataManagerTool(commandId.Guid);
    }

    internal static ExternalDataManagerTool* ofr(Autodesk.Revit.Proxy.UI.ExternalDataManagerToolProxy other)
    {
        ExternalDataManagerTool* source = other.getNativeObjectAsExternalDataManagerTool();
        return NewExternalDataManagerTool(NativeObjects.State<ExternalDataManagerToolState>(source).CommandId);
    }

    private static ExternalDataManagerTool* NewExternalDataManagerTool(Guid commandId)
    {
        return (ExternalDataManagerTool*)NativeObjects.Create(24, new ExternalDataManagerToolState { CommandId = commandId });
    }

    // ---- destructors: the proxies free the block afterwards ----

    internal static void sno(ExternalDataManagerCommand* p) => NativeObjects.Destruct(p);
    internal static void snp(ExternalDataManagerDataItem* p) => NativeObjects.Destruct(p);
    internal static void snq(ExternalDataManagerTool* p) => NativeObjects.Destruct(p);
    internal static void sns(ExternalDataManagerUtils* p) => NativeObjects.Destruct(p);

    // ---- hospice ----

    internal static void pwm(DiscardedObjectsHospice* hospice, ExternalDataManagerCommand* p) => Discard(hospice, p);
    internal static void pwq(DiscardedObjectsHospice* hospice, ExternalDataManagerDataItem* p) => Discard(hospice, p);
    internal static void pww(DiscardedObjectsHospice* hospice, ExternalDataManagerTool* p) => Discard(hospice, p);
    internal static void pxa(DiscardedObjectsHospice* hospice, ExternalDataManagerUtils* p) => Discard(hospice, p);
}
