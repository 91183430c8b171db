// Stand-in for the host application: the converters of its managed API layer for points, element
// ids, id sets and id-to-flag maps, lists of numbers, times, loss factors, the association manager
// and the analytical automation callback.
// Values travel by copy; a null value proxy leaves the native value alone where no parameter is
// given or the option allows it, and fails otherwise. Pointers follow WriteNullProxy.
using System;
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

/// <summary>A native map from element ids to flags (what an id-to-flag map handle refers to).</summary>
internal sealed class ElementIdFlagMapState
{
    internal readonly SortedDictionary<long, bool> Entries = new SortedDictionary<long, bool>();
}

internal unsafe partial class Module1
{
    // ---- values ----

    internal static void CopyXYZToNative(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!IsNullValueProxy(managedObj, convParam, "XYZ"))
        {
            nativeObj->x = managedObj.X;
            nativeObj->y = managedObj.Y;
            nativeObj->z = managedObj.Z;
        }
    }

    internal static void CopyUVToNative(UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!IsNullValueProxy(managedObj, convParam, "UV"))
        {
            nativeObj->u = managedObj.U;
            nativeObj->v = managedObj.V;
        }
    }

    internal static void CopyElementIdToNative(ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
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

    /// <summary>The parameter a native constructor converts a proxy argument with: it names the argument, so a null is refused.</summary>
    private static ManagedProxyToNativeParameter Argument(string argName) => new ManagedProxyToNativeParameter(argName, default(ManagedProxyToNativeOption));

    /// <summary>A time keeps its whole hours since the first day of year 1 in its first field.</summary>
    internal static void ToNativeATime(DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)(managedObj.Ticks / TimeSpan.TicksPerHour);
    }

    // ---- objects ----

    internal static void ConvertAdvancedLossFactorToNative(AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "AdvancedLossFactor"))
        {
            *nativeObj = (AdvancedLossFactor*)managedObj.getNativeObjectAsLossFactor();
        }
    }

    internal static void ConvertNativeToAnalyticalToPhysicalAssociationManager(AnalyticalToPhysicalAssociationManager* nativeObj, ref AnalyticalToPhysicalAssociationManagerProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (AnalyticalToPhysicalAssociationManagerProxy)AnalyticalToPhysicalAssociationManagerProxy_AnalyticalToPhysicalAssociationManager_Creator(nativeObj, false);
    }

    /// <summary>A native bridge gives back the managed callback it calls; any other native callback is
    /// wrapped without being owned.</summary>
    internal static void ConvertNativeToAnalyticalAutomationCallback(IAnalyticalAutomationCallback* nativeObj, ref IAnalyticalAutomationCallbackBase managedObj)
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

    /// <summary>The owning slot receives the callback's native object, as ConvertIAnalyticalAutomationCallbackBaseToNative writes it.</summary>
    internal static void ConvertAnalyticalAutomationCallbackToOwningSlot(ref IAnalyticalAutomationCallbackBase managedObj, CguNativeObject* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_owner tag)
    {
        ConvertIAnalyticalAutomationCallbackBaseToNative(managedObj, (IAnalyticalAutomationCallback**)nativeObj, convParam);
    }

    /// <summary>The handle's set receives the ids of the managed set; an empty handle gets a new set.</summary>
    internal static void ConvertElementIdSetToNative(ref ISet<ElementIdProxy> managedObj, crs_impl.ImplState* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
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

    internal static void ConvertElementIdCollectionToNative(ref ICollection<ElementIdProxy> managedObj, crs_impl.ImplState* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_set tag)
    {
        ISet<ElementIdProxy> ids = managedObj == null ? null : new HashSet<ElementIdProxy>(managedObj);
        ConvertElementIdSetToNative(ref ids, nativeObj, convParam, tag);
    }

    /// <summary>The ids of the handle's set, in order; an empty handle gives an empty set.</summary>
    internal static void ConvertNativeToElementIdSet(crs_impl.ImplState* nativeObj, ref ISet<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        managedObj = new HashSet<ElementIdProxy>(ElementIdsOfSet(nativeObj));
    }

    internal static void ConvertNativeToElementIdSet(crs_impl.ImplState* nativeObj, ref ICollection<ElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        managedObj = ElementIdsOfSet(nativeObj);
    }

    private static List<ElementIdProxy> ElementIdsOfSet(crs_impl.ImplState* nativeObj)
    {
        var ids = new List<ElementIdProxy>();
        void* set = *(void**)nativeObj;
        if (set != null)
        {
            foreach (long id in NativeObjects.State<ElementIdSetState>(set).Ids)
            {
                ids.Add(new ElementIdProxy(new ElementId { m_id = id }));
            }
        }
        return ids;
    }

    // ---- id-to-flag maps: the handle keeps in its first word the address of the map (null while empty) ----

    internal static void ConvertNativeToIdFlagMap(NativeTypes.NativeIdFlagMap* nativeObj, ref IDictionary<ElementIdProxy, bool> managedObj, _api_proxytype_tag_map tag)
    {
        var entries = new Dictionary<ElementIdProxy, bool>();
        void* map = *(void**)nativeObj;
        if (map != null)
        {
            foreach (KeyValuePair<long, bool> entry in NativeObjects.State<ElementIdFlagMapState>(map).Entries)
            {
                entries.Add(new ElementIdProxy(new ElementId { m_id = entry.Key }), entry.Value);
            }
        }
        managedObj = entries;
    }

    internal static void ConvertIdFlagMapToNative(ref IDictionary<ElementIdProxy, bool> managedObj, NativeTypes.NativeIdFlagMap* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_map tag)
    {
        if (IsNullValueProxy(managedObj, convParam, "ElementIdFlagMap"))
        {
            return;
        }
        var state = new ElementIdFlagMapState();
        foreach (KeyValuePair<ElementIdProxy, bool> entry in managedObj)
        {
            state.Entries[entry.Key.m_id.m_id] = entry.Value;
        }
        void* old = *(void**)nativeObj;
        *(void**)nativeObj = NativeObjects.Create(16, state);
        NativeObjects.Free(old);
    }

    // ---- lists of numbers: a value buffer keeps in its first word the address of its values (null while empty) ----

    internal static void ConvertNativeToDoubleList(ValueBuffer* nativeObj, ref IList<double> managedObj, _api_proxytype_tag_arr tag)
    {
        void* values = *(void**)nativeObj;
        managedObj = values == null ? new List<double>() : new List<double>(NativeObjects.State<ValueBufferState>(values).Values);
    }

    internal static void ConvertDoubleListToNative(ref IList<double> managedObj, ValueBuffer* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        if (IsNullValueProxy(managedObj, convParam, "DoubleArray"))
        {
            return;
        }
        var state = new ValueBufferState();
        state.Values.AddRange(managedObj);
        void* old = *(void**)nativeObj;
        *(void**)nativeObj = NativeObjects.Create(8, state);
        NativeObjects.Free(old);
    }
}
