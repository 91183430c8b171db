// Stand-in for the host application: the converters of its managed API layer between native containers and managed collections, and pointer-vector copies.
// A native list is a vector: its first three words are the addresses of the first element, one past the last
// element and one past the reserved space; the elements lie inline between them. A native map handle keeps in
// its first word the address of the map object (null while it is empty), whose state holds the entries.
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

/// <summary>The entries of a native map from dimension indices to values.</summary>
internal sealed class DimensionMapState
{
    internal readonly SortedDictionary<int, int> Entries = new SortedDictionary<int, int>();
}

/// <summary>The entries of a native map from element ids to values.</summary>
internal sealed class ElementIdMapState
{
    internal readonly SortedDictionary<long, int> Entries = new SortedDictionary<long, int>();
}

internal unsafe partial class Module1
{
    // ---- vector copies ----

    /// <summary>Copy-assigns a vector of tolerance-parameter pointers; the destination's earlier buffer is released.</summary>
    internal static NativeBoundsHandle* CopyBoundsHandle(NativeBoundsHandle* dest, NativeBoundsHandle* src)
    {
        AssignPointerVector(dest, (long*)((long*)src)[0], (long*)((long*)src)[1]);
        return dest;
    }

    /// <summary>Copy-assigns a vector of curve pointers; the destination's earlier buffer is released.</summary>
    internal static NativeCell* CopyCell(NativeCell* dest, NativeCell* src)
    {
        AssignPointerVector(dest, (long*)((long*)src)[0], (long*)((long*)src)[1]);
        return dest;
    }

    // ---- native to managed ----
    // The id and element sets hold the addresses of their items; the other lists hold their items inline.

    internal static void ConvertNativeToLinkElementIdSet(crs_impl.NativeLinkElementIdListHandle* nativeObj, ref ICollection<LinkElementIdProxy> managedObj, _api_proxytype_tag_set tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref LinkElementIdProxy id) => ConvertNativeToLinkElementId(*(HostOrLinkElementId**)item, ref id));
    }

    /// <summary>The elements are wrapped without ownership: they stay with their document.</summary>
    internal static void ConvertNativeToElementSet(crs_impl.NativeElementListHandle* nativeObj, ref ICollection<ElementProxy> managedObj, _api_proxytype_tag_set tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ElementProxy element) => element = *(Element**)item == null ? null : new ElementProxy(*(Element**)item, false));
    }

    /// <summary>Each light group leaves its owning slot for the proxy, which then owns it.</summary>
    internal static void ConvertNativeToLightGroupList(NativeOwnedLightGroupList* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* slot, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy group) => LightGroupFromNative((LightGroupHandle*)slot, ref group));
    }

    /// <summary>Each native string keeps in its first word the address of its NUL-terminated characters.</summary>
    internal static void ConvertNativeToStringList(NativeStringListHandle* nativeObj, ref IList<string> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref string chars) => chars = *(char**)item == null ? string.Empty : new string(*(char**)item));
    }

    internal static void ConvertNativeToProjectBrowserTabTypeList(NativeProjectBrowserTabListHandle* nativeObj, ref IList<ProjectBrowserTabTypeProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 4, (byte* item, ref ProjectBrowserTabTypeProxy type) => type = (ProjectBrowserTabTypeProxy)(*(int*)item));
    }

    internal static void ConvertNativeToElementIdMap(NativeTypes.NativeElementIdMapHandle* nativeObj, ref IDictionary<ElementIdProxy, int> managedObj, _api_proxytype_tag_map tag)
    {
        var entries = new Dictionary<ElementIdProxy, int>();
        void* map = *(void**)nativeObj;
        if (map != null)
        {
            foreach (KeyValuePair<long, int> entry in NativeObjects.State<ElementIdMapState>(map).Entries)
            {
                entries.Add(new ElementIdProxy(new ElementId { m_id = entry.Key }), entry.Value);
            }
        }
        managedObj = entries;
    }

    // ---- managed to native ----

    internal static void ConvertDimensionMapToNative(ref IDictionary<int, int> managedObj, NativeTypes.NativeDimensionMapHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_map tag)
    {
        if (IsNullValueProxy(managedObj, convParam, "DimensionMap"))
        {
            return;
        }
        var state = new DimensionMapState();
        foreach (KeyValuePair<int, int> entry in managedObj)
        {
            state.Entries[entry.Key] = entry.Value;
        }
        void* old = *(void**)nativeObj;
        *(void**)nativeObj = NativeObjects.Create(16, state);
        NativeObjects.Free(old);
    }

    /// <summary>The vector refers to the curves of the proxies; a null curve in the list fails.</summary>
    internal static void ConvertCurveArrayToNative(ref IList<CurveProxy> managedObj, NativeCurvePointerList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        if (IsNullValueProxy(managedObj, convParam, "CurveArray"))
        {
            return;
        }
        var curves = new long[managedObj.Count];
        for (int i = 0; i < curves.Length; i++)
        {
            CurveProxy curve = managedObj[i];
            if (curve == null)
            {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("CurveArrayProxyTypeConverter", 0, "CurveArrayProxyTypeConverter::ManagedToNative"),
                    convParam?.ArgName, "The list contains a null curve.");
            }
            curves[i] = (long)curve.getNativeObjectAsGCurve();
        }
        fixed (long* items = curves)
        {
            AssignPointerVector(nativeObj, items, items + curves.Length);
        }
    }

    /// <summary>Fills a vector of 8-byte items with a new buffer holding the items, and releases its earlier buffer.</summary>
    private static void AssignPointerVector(void* vector, long* first, long* last)
    {
        long count = last - first;
        long* buffer = count == 0 ? null : (long*)NativeObjects.Alloc((ulong)count * 8);
        Buffer.MemoryCopy(first, buffer, count * 8, count * 8);
        long* words = (long*)vector;
        void* old = (void*)words[0];
        words[0] = (long)buffer;
        words[1] = (long)(buffer + count);
        words[2] = (long)(buffer + count);
        NativeObjects.Free(old);
    }
}
