// Stand-in for the host application: the converters of its managed API layer for points, element
// ids and id sets, loss factors, the association manager and the analytical automation callback.
// Values travel by copy; a null value proxy leaves the native value alone where no parameter is
// given or the option allows it, and fails otherwise. Pointers follow WriteNullProxy.
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

namespace UVUtils
{
    internal partial struct UV
    {
        internal double u;
        internal double v;
    }
}

/// <summary>A native set of element ids (what an id-set handle refers to).</summary>
internal sealed partial class ElementIdSetState
{
    internal readonly SortedSet<long> Ids = new SortedSet<long>();
}

internal unsafe partial class Module1
{
    // ---- values ----

    internal static void ppo(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!IsNullValueProxy(managedObj, convParam, "XYZ"))
        {
            nativeObj->x = managedObj.X;
            nativeObj->y = managedObj.Y;
            nativeObj->z = managedObj.Z;
        }
    }

    internal static void ouf(UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!IsNullValueProxy(managedObj, convParam, "UV"))
        {
            nativeObj->u = managedObj.U;
            nativeObj->v = managedObj.V;
        }
    }

    internal static void pqj(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!IsNullValueProxy(managedObj, convParam, "ElementId"))
        {
            *nativeObj = managedObj.m_id;
        }
    }

    /// <summary>True when the proxy is null and the value is to be left alone; throws when a null is not allowed.</summary>
    private static bool IsNullValueProxy(object managedObj, ManagedProxyToNativeParameter convParam, string nativeType)
    {
        if (managedObj != null)
        {
            return false;
        }
        if (convParam != null && convParam.Option != ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            string converter = nativeType + "ProxyTypeConverter";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy(converter, 0, converter + "::ManagedToNative"), convParam.ArgName);
        }
        return true;
    }

    // ---- objects ----

    internal static void ppu(AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "AdvancedLossFactor"))
        {
            *nativeObj = (AdvancedLossFactor*)managedObj.getNativeObjectAsLossFactor();
        }
    }

    internal static void pqg(AnalyticalToPhysicalAssociationManager* nativeObj, ref AnalyticalToPhysicalAssociationManagerProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (AnalyticalToPhysicalAssociationManagerProxy)AnalyticalToPhysicalAssociationManagerProxy_AnalyticalToPhysicalAssociationManager_Creator(nativeObj, false);
    }

    /// <summary>A native bridge gives back the managed callback it calls; any other native callback is
    /// wrapped without being owned.</summary>
    internal static void ppz(IAnalyticalAutomationCallback* nativeObj, ref IAnalyticalAutomationCallbackBase managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else if (NativeObjects.IsLive(nativeObj) && NativeObjects.State<object>(nativeObj) is IAnalyticalAutomationCallbackState bridge)
        {
            managedObj = bridge.Managed;
        }
        else
        {
            managedObj = new IAnalyticalAutomationCallbackNativeWrapper(nativeObj, false);
        }
    }

    /// <summary>The owning slot receives the callback's native object, as pqa writes it.</summary>
    internal static void rvb(ref IAnalyticalAutomationCallbackBase managedObj, CguNativeObject* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_owner tag)
    {
        pqa(managedObj, (IAnalyticalAutomationCallback**)nativeObj, convParam);
    }

    /// <summary>The handle's set receives the ids of the managed set; an empty handle gets a new set.</summary>
    internal static void rvf(ref ISet<ElementIdProxy> managedObj, crs_impl.ImplState* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        if (WriteNullProxy(managedObj, (void**)nativeObj, convParam, "ElementIdSet"))
        {
            return;
        }
        if (*(void**)nativeObj == null)
        {
            *(void**)nativeObj = NativeObjects.Create(8, new ElementIdSetState());
        }
        SortedSet<long> ids = NativeObjects.State<ElementIdSetState>(*(void**)nativeObj).Ids;
        ids.Clear();
        foreach (ElementIdProxy id in managedObj)
        {
            ids.Add(id.m_id.m_id);
        }
    }
}
