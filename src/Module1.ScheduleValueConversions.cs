/*
 * Moves values between managed proxy objects and native Revit objects, and manages the native
 * handles those objects live in. Enum converters copy a 32-bit number unchanged between a native
 * enum slot and its proxy enum. Class and list converters hand the work to helper routines; the
 * list forms pass a default tag value so that the list overload is chosen. The handle helpers
 * treat the first 64 bits of each handle as a raw pointer. Get reads it, Release reads it and
 * zeroes the slot, Destroy tears down a non-null pointer and zeroes the slot, and Assign or Init
 * writes a pointer or zero into it.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.ChangesMonitoring;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.ByTask;
using Autodesk.Revit.DB.Data;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.ElementSchema;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Extensions;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.ImportExport.ifc;
using Autodesk.Revit.DB.IFC;
using Autodesk.Revit.DB.Lighting;
using Autodesk.Revit.DB.Macros;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.PointClouds;
using Autodesk.Revit.DB.PointCloudService;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.Events;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.Utility;
using Autodesk.Revit.Utility.Marshaling;
using Autodesk.Revit.Utility.Proxy;
using Autodesk.Revit.Utility.Unsafe;
using Autodesk.Revit.Utility.Unsafe.Runtime;
using std;
using Visibility = Autodesk.Revit.DB.Visibility;

internal partial class Module1
{
    /// <summary>
    /// Writes the proxy's underlying number into the first four bytes of the native slot. Values
    /// are matched by number with no range check, so proxy member N becomes native value N, and the
    /// two enums must keep the same numbering.
    /// </summary>
    internal static unsafe void ToNativeScheduleFieldDisplayType(ref ScheduleFieldDisplayTypeProxy managedObj, ScheduleFieldDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the native slot as a 32-bit int and casts it to the proxy enum. The cast does no
    /// validation, so a native value with no matching proxy member still comes through as an
    /// undefined proxy value.
    /// </summary>
    internal static unsafe void ToManagedScheduleHorizontalAlignment(ScheduleHorizontalAlignment.Enum* nativeObj, ref ScheduleHorizontalAlignmentProxy managedObj)
    {
        // For example, a native slot holding 1 yields the proxy member whose underlying value is
        // 1.
        managedObj = (ScheduleHorizontalAlignmentProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// This is the reverse of the conversion above, with the same int-for-int copy, so a round trip
    /// returns the original number.
    /// </summary>
    internal static unsafe void ToNativeScheduleHorizontalAlignment(ref ScheduleHorizontalAlignmentProxy managedObj, ScheduleHorizontalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Uses the same 32-bit reinterpretation as the other enum readers. It depends on the native
    /// enum occupying four bytes.
    /// </summary>
    internal static unsafe void ToManagedScheduleVerticalAlignment(ScheduleVerticalAlignment.Enum* nativeObj, ref ScheduleVerticalAlignmentProxy managedObj)
    {
        // Values outside the proxy enum's declared members pass through unchanged rather than
        // failing.
        managedObj = (ScheduleVerticalAlignmentProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes exactly four bytes. Any bytes of the native slot beyond the first four are left as
    /// they were.
    /// </summary>
    internal static unsafe void ToNativeScheduleVerticalAlignment(ref ScheduleVerticalAlignmentProxy managedObj, ScheduleVerticalAlignment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the heading orientation as a plain number, so the proxy and native members correspond
    /// by numeric position.
    /// </summary>
    internal static unsafe void ToManagedScheduleHeadingOrientation(ScheduleHeadingOrientation.Enum* nativeObj, ref ScheduleHeadingOrientationProxy managedObj)
    {
        // A native value of 0 maps to the proxy member whose underlying value is 0.
        managedObj = (ScheduleHeadingOrientationProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// This is the reverse of the conversion above. A proxy value cast from an arbitrary int is
    /// written through as-is.
    /// </summary>
    internal static unsafe void ToNativeScheduleHeadingOrientation(ref ScheduleHeadingOrientationProxy managedObj, ScheduleHeadingOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the multiple-values display type with the same unchecked int cast as the other
    /// readers.
    /// </summary>
    internal static unsafe void ToManagedScheduleFieldMultipleValuesDisplayType(ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ref ScheduleFieldMultipleValuesDisplayTypeProxy managedObj)
    {
        // The result depends only on the stored number, not on member names.
        managedObj = (ScheduleFieldMultipleValuesDisplayTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy's number straight into the native enum storage.
    /// </summary>
    internal static unsafe void ToNativeScheduleFieldMultipleValuesDisplayType(ref ScheduleFieldMultipleValuesDisplayTypeProxy managedObj, ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Hands the whole list to the tag overload of ConvertTableCellCombinedParameterToNative. The
    /// default tag value carries no data; it only picks that overload.
    /// </summary>
    internal static unsafe void ToNativeTableCellCombinedParameterList(ref IList<TableCellCombinedParameterDataProxy> managedObj, NativeScheduleHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The managed list stays passed by ref, so the helper receives the caller's variable
        // rather than a copy of the reference.
        ConvertTableCellCombinedParameterToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Reads a native combined-parameter collection into the managed list. All element handling
    /// lives in the tag overload.
    /// </summary>
    internal static unsafe void ToManagedTableCellCombinedParameterList(NativeScheduleHandle* nativeObj, ref IList<TableCellCombinedParameterDataProxy> managedObj)
    {
        // The same tag value selects the collection overload for the managed direction.
        ConvertTableCellCombinedParameterToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Converts a single object. All field mapping is done by ConvertNativeToTableCellStyle.
    /// </summary>
    internal static unsafe void ToManagedTableCellStyle(TableCellStyle* nativeObj, ref TableCellStyleProxy managedObj)
    {
        ConvertNativeToTableCellStyle(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The native side is a pointer to a pointer, which gives the helper access to the caller's
    /// pointer variable. The managed proxy is forwarded by value even though it arrives by ref.
    /// </summary>
    internal static unsafe void ToNativeTableCellStyle(ref TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeTableCellStyle(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts one native schedulable field into its proxy by delegating to
    /// NativeToManagedSchedulableField.
    /// </summary>
    internal static unsafe void ToManagedSchedulableField(SchedulableField* nativeObj, ref SchedulableFieldProxy managedObj)
    {
        NativeToManagedSchedulableField(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the filter type's number straight into the native slot, with no range check.
    /// </summary>
    internal static unsafe void ToNativeScheduleFilterType(ref ScheduleFilterTypeProxy managedObj, ScheduleFilterType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Casts the native filter type number to the proxy enum. Unknown numbers are not rejected.
    /// </summary>
    internal static unsafe void ToManagedScheduleFilterType(ScheduleFilterType.Enum* nativeObj, ref ScheduleFilterTypeProxy managedObj)
    {
        managedObj = (ScheduleFilterTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Only the native-to-managed direction exists here for the view anchor. It uses the same
    /// 32-bit reinterpretation.
    /// </summary>
    internal static unsafe void ToManagedViewAnchor(ViewAnchor.Enum* nativeObj, ref ViewAnchorProxy managedObj)
    {
        managedObj = (ViewAnchorProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads the viewport rotation number and casts it to the proxy enum.
    /// </summary>
    internal static unsafe void ToManagedViewportRotation(ViewportRotation.Enum* nativeObj, ref ViewportRotationProxy managedObj)
    {
        managedObj = (ViewportRotationProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the rotation proxy's number into the native enum slot.
    /// </summary>
    internal static unsafe void ToNativeViewportRotation(ref ViewportRotationProxy managedObj, ViewportRotation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The native ScheduleInstance type is surfaced as ScheduleSheetInstanceProxy.
    /// ConvertNativeToScheduleSheetInstance does the conversion.
    /// </summary>
    internal static unsafe void ToManagedScheduleSheetInstance(ScheduleInstance* nativeObj, ref ScheduleSheetInstanceProxy managedObj)
    {
        ConvertNativeToScheduleSheetInstance(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to ManagedToNativeSchedulableField with the double pointer, passing the proxy by
    /// value.
    /// </summary>
    internal static unsafe void ToNativeSchedulableField(ref SchedulableFieldProxy managedObj, SchedulableField** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeSchedulableField(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads schedule field ids from a NativeSortHandle into a managed list. The tag argument picks
    /// the list-reading overload of ReadScheduleFieldId.
    /// </summary>
    internal static unsafe void ToManagedScheduleFieldIdList(NativeSortHandle* nativeObj, ref IList<ScheduleFieldIdProxy> managedObj)
    {
        ReadScheduleFieldId(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Writes the managed id list into the native sort handle through the tag overload of
    /// WriteScheduleFieldId.
    /// </summary>
    internal static unsafe void ToNativeScheduleFieldIdList(ref IList<ScheduleFieldIdProxy> managedObj, NativeSortHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        WriteScheduleFieldId(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Converts a single sort/group field to native by delegating to
    /// ManagedToNativeScheduleSortGroupField.
    /// </summary>
    internal static unsafe void ConvertScheduleSortGroupFieldToNative(ref ScheduleSortGroupFieldProxy managedObj, ScheduleSortGroupField** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeScheduleSortGroupField(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This is the two-argument single-object overload. It is distinct from the tag overload that
    /// the list method below calls.
    /// </summary>
    internal static unsafe void ToManagedScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref ScheduleSortGroupFieldProxy managedObj)
    {
        NativeToManagedScheduleSortGroupField(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The list is handled by the three-argument ToManagedScheduleSortGroupField overload. Dropping
    /// the tag argument would make this call resolve to a different overload or fail to compile.
    /// </summary>
    internal static unsafe void ToManagedScheduleSortGroupFieldList(NativeSortKeyHandle* nativeObj, ref IList<ScheduleSortGroupFieldProxy> managedObj)
    {
        // The native key handle and managed list go to the tag overload, which fills the list.
        ToManagedScheduleSortGroupField(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// This is the list-to-native counterpart. The tag again picks the collection overload of
    /// ToNativeScheduleSortGroupField.
    /// </summary>
    internal static unsafe void ToNativeScheduleSortGroupFieldList(ref IList<ScheduleSortGroupFieldProxy> managedObj, NativeSortKeyHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeScheduleSortGroupField(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Converts a single filter to native by passing the proxy and the double pointer to
    /// ManagedToNativeScheduleFilter.
    /// </summary>
    internal static unsafe void ConvertScheduleFilterToNative(ref ScheduleFilterProxy managedObj, ScheduleFilter** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeScheduleFilter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This two-argument overload converts one filter. The list method below reaches a different
    /// overload through the tag.
    /// </summary>
    internal static unsafe void ToManagedScheduleFilter(ScheduleFilter* nativeObj, ref ScheduleFilterProxy managedObj)
    {
        NativeToManagedScheduleFilter(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reads the filters held by a NativeGroupHandle through the tag overload of
    /// ToManagedScheduleFilter.
    /// </summary>
    internal static unsafe void ToManagedScheduleFilterList(NativeGroupHandle* nativeObj, ref IList<ScheduleFilterProxy> managedObj)
    {
        ToManagedScheduleFilter(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Writes the managed filter list into the group handle through the tag overload.
    /// </summary>
    internal static unsafe void ToNativeScheduleFilterList(ref IList<ScheduleFilterProxy> managedObj, NativeGroupHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeScheduleFilter(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Fills a managed list from a SchedulableFieldListHandle. Only this direction is defined here
    /// for the list.
    /// </summary>
    internal static unsafe void ToManagedSchedulableFieldList(SchedulableFieldListHandle* nativeObj, ref IList<SchedulableFieldProxy> managedObj)
    {
        ToManagedSchedulableField(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }

    /// <summary>
    /// Writes the sort order's number into the native slot unchanged.
    /// </summary>
    internal static unsafe void ToNativeScheduleSortOrder(ref ScheduleSortOrderProxy managedObj, ScheduleSortOrder.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Casts the native sort order number to the proxy enum, with no validation.
    /// </summary>
    internal static unsafe void ToManagedScheduleSortOrder(ScheduleSortOrder.Enum* nativeObj, ref ScheduleSortOrderProxy managedObj)
    {
        managedObj = (ScheduleSortOrderProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Converts a native sheet collection by delegating to ConvertNativeToSheetCollection.
    /// </summary>
    internal static unsafe void ToManagedSheetCollection(SheetCollection* nativeObj, ref SheetCollectionProxy managedObj)
    {
        ConvertNativeToSheetCollection(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a native sketch plane by delegating to ConvertNativeToSketchPlane.
    /// </summary>
    internal static unsafe void ToManagedSketchPlane(SketchPlane* nativeObj, ref SketchPlaneProxy managedObj)
    {
        ConvertNativeToSketchPlane(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards the proxy and the caller's pointer variable to
    /// ConvertSphericalLightDistributionToNative.
    /// </summary>
    internal static unsafe void ToNativeSphericalLightDistribution(ref SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSphericalLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native SpotElevationStyle is surfaced as SpotDimensionTypeProxy, so the native and
    /// managed names differ.
    /// </summary>
    internal static unsafe void ToManagedSpotDimensionType(SpotElevationStyle* nativeObj, ref SpotDimensionTypeProxy managedObj)
    {
        ConvertNativeToSpotDimensionType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Goes the other way, through a helper named after the native style type rather than the
    /// proxy.
    /// </summary>
    internal static unsafe void ToNativeSpotDimensionType(ref SpotDimensionTypeProxy managedObj, SpotElevationStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ManagedToNativeSpotElevationStyle(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Converts a native SpotElevation into a SpotDimensionProxy.
    /// </summary>
    internal static unsafe void ToManagedSpotDimension(SpotElevation* nativeObj, ref SpotDimensionProxy managedObj)
    {
        ConvertNativeToSpotDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards the spot light distribution proxy to its native converter.
    /// </summary>
    internal static unsafe void ToNativeSpotLightDistribution(ref SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSpotLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the export text qualifier number and casts it to the proxy enum.
    /// </summary>
    internal static unsafe void ToManagedExportTextQualifier(ExportTextQualifier.Enum* nativeObj, ref ExportTextQualifierProxy managedObj)
    {
        managedObj = (ExportTextQualifierProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the text qualifier's number straight into the native slot.
    /// </summary>
    internal static unsafe void ToNativeExportTextQualifier(ref ExportTextQualifierProxy managedObj, ExportTextQualifier.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the export column headers setting with the unchecked int cast.
    /// </summary>
    internal static unsafe void ToManagedExportColumnHeaders(ExportColumnHeaders.Enum* nativeObj, ref ExportColumnHeadersProxy managedObj)
    {
        managedObj = (ExportColumnHeadersProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the column headers setting's number into the native slot.
    /// </summary>
    internal static unsafe void ToNativeExportColumnHeaders(ref ExportColumnHeadersProxy managedObj, ExportColumnHeaders.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Takes the pointer out of the handle: the 64-bit slot is read and then cleared, so the handle
    /// no longer refers to the object. On an empty handle it returns null and the slot stays at
    /// zero.
    /// </summary>
    internal static unsafe PointCollection* ReleasePointCollection(PointCollectionHandle* h)
    {
        // The value has to be saved before the slot is zeroed. Swapping these two steps would make
        // every call return null.
        long result = *(long*)h;
        *(long*)h = 0L;
        // The saved 64-bit value is turned back into a typed pointer. This relies on pointers
        // being 64 bits wide.
        return (PointCollection*)result;
    }

    /// <summary>
    /// Borrows the pointer without clearing the slot, so the handle keeps it. The result is null
    /// when the handle is empty.
    /// </summary>
    internal static unsafe PointCollection* GetPointCollection(PointCollectionHandle* h)
    {
        return (PointCollection*)(*(long*)h);
    }

    /// <summary>
    /// Uses the same read-then-clear sequence. After the call the handle is empty, and the returned
    /// object is held only by the caller.
    /// </summary>
    internal static unsafe MultiReferenceAnnotationOptions* ReleaseMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (MultiReferenceAnnotationOptions*)result;
    }

    /// <summary>
    /// Tears down the object in two steps, destructor then deallocation, and only when the slot is
    /// non-null. The slot is zeroed in every case, so a second call finds null and only rewrites
    /// zero.
    /// </summary>
    internal static unsafe void DestroyMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptionsHandle* h)
    {
        MultiReferenceAnnotationOptions* ptr = (MultiReferenceAnnotationOptions*)(*(long*)h);
        if (ptr != null)
        {
            // The destructor must run before delete. Freeing first would leave the destructor
            // working on released memory.
            DestructMultiReferenceAnnotationOptions(ptr);
            delete(ptr, 136uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p as a raw 64-bit value and returns h so calls can be chained. Any pointer already in
    /// the slot is overwritten without teardown.
    /// </summary>
    internal static unsafe MultiReferenceAnnotationOptionsHandle* AssignMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptionsHandle* h, MultiReferenceAnnotationOptions* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// The native type stored in this handle is named LightGroupProxy. The same read-then-zero
    /// release applies.
    /// </summary>
    internal static unsafe LightGroupProxy* ReleaseLightGroup(LightGroupHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightGroupProxy*)result;
    }

    /// <summary>
    /// Peeks at the light group pointer, leaving the handle in place.
    /// </summary>
    internal static unsafe LightGroupProxy* GetLightGroup(LightGroupHandle* h)
    {
        return (LightGroupProxy*)(*(long*)h);
    }

    /// <summary>
    /// Runs DestructLightGroup and then delete on a non-null pointer, and clears the slot.
    /// </summary>
    internal static unsafe void DestroyLightGroup(LightGroupHandle* h)
    {
        LightGroupProxy* ptr = (LightGroupProxy*)(*(long*)h);
        if (ptr != null)
        {
            DestructLightGroup(ptr);
            delete(ptr, 32uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Hands the light group manager pointer to the caller and empties the handle.
    /// </summary>
    internal static unsafe LightGroupManager* ReleaseLightGroupManager(LightGroupManagerHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightGroupManager*)result;
    }

    /// <summary>
    /// Returns the manager pointer while the handle keeps it. The result is null for an empty
    /// handle.
    /// </summary>
    internal static unsafe LightGroupManager* GetLightGroupManager(LightGroupManagerHandle* h)
    {
        return (LightGroupManager*)(*(long*)h);
    }

    /// <summary>
    /// Follows the same null-guarded destructor-then-delete order, and zeroes the slot afterwards.
    /// </summary>
    internal static unsafe void DestroyLightGroupManager(LightGroupManagerHandle* h)
    {
        LightGroupManager* ptr = (LightGroupManager*)(*(long*)h);
        if (ptr != null)
        {
            DestructLightGroupManager(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the light type pointer and clears the slot.
    /// </summary>
    internal static unsafe LightType* ReleaseLightType(LightTypeHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightType*)result;
    }

    /// <summary>
    /// Reads the light type pointer without changing the handle.
    /// </summary>
    internal static unsafe LightType* GetLightType(LightTypeHandle* h)
    {
        return (LightType*)(*(long*)h);
    }

    /// <summary>
    /// Uses DestructLightType followed by delete, skipped entirely when the slot is null.
    /// </summary>
    internal static unsafe void DestroyLightType(LightTypeHandle* h)
    {
        LightType* ptr = (LightType*)(*(long*)h);
        if (ptr != null)
        {
            DestructLightType(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the light family pointer out of the handle.
    /// </summary>
    internal static unsafe LightFamily* ReleaseLightFamily(LightFamilyHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightFamily*)result;
    }

    /// <summary>
    /// Borrows the light family pointer.
    /// </summary>
    internal static unsafe LightFamily* GetLightFamily(LightFamilyHandle* h)
    {
        return (LightFamily*)(*(long*)h);
    }

    /// <summary>
    /// Uses the null-guarded teardown with DestructLightFamily and delete, then clears the slot.
    /// </summary>
    internal static unsafe void DestroyLightFamily(LightFamilyHandle* h)
    {
        LightFamily* ptr = (LightFamily*)(*(long*)h);
        if (ptr != null)
        {
            DestructLightFamily(ptr);
            delete(ptr, 32uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Only Release and Get are defined here for initial intensity, with no Destroy.
    /// </summary>
    internal static unsafe InitialIntensity* ReleaseInitialIntensity(InitialIntensityHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (InitialIntensity*)result;
    }

    /// <summary>
    /// Reads the intensity pointer without giving it up.
    /// </summary>
    internal static unsafe InitialIntensity* GetInitialIntensity(InitialIntensityHandle* h)
    {
        return (InitialIntensity*)(*(long*)h);
    }

    /// <summary>
    /// Moves the link load result pointer to the caller.
    /// </summary>
    internal static unsafe LinkLoadResult* ReleaseLinkLoadResult(LinkLoadResultHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LinkLoadResult*)result;
    }

    /// <summary>
    /// Borrows the link load result pointer.
    /// </summary>
    internal static unsafe LinkLoadResult* GetLinkLoadResult(LinkLoadResultHandle* h)
    {
        return (LinkLoadResult*)(*(long*)h);
    }

    /// <summary>
    /// The memory goes back through FreeLinkLoadResult rather than delete. The destructor still
    /// runs first, and only for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyLinkLoadResult(LinkLoadResultHandle* h)
    {
        LinkLoadResult* ptr = (LinkLoadResult*)(*(long*)h);
        if (ptr != null)
        {
            DestructLinkLoadResult(ptr);
            FreeLinkLoadResult(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Overwrites the slot with p. An earlier value is not destroyed, so the slot should be emptied
    /// by Release or Destroy beforehand.
    /// </summary>
    internal static unsafe LinkLoadResultHandle* AssignLinkLoadResult(LinkLoadResultHandle* h, LinkLoadResult* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Zeroes h before moving other into it. The move therefore starts from an empty slot, and
    /// whatever h held before is dropped without teardown.
    /// </summary>
    internal static unsafe CopyableHandle* ResetCustomFieldGraphicsListHandle(CopyableHandle* h, CopyableHandle* other)
    {
        *(long*)h = 0L;
        // MoveCopyableHandle is only reached after the zeroing above.
        MoveCopyableHandle(h, other);
        return h;
    }

    /// <summary>
    /// Same zero-then-move sequence as ResetCustomFieldGraphicsListHandle, for the set handle.
    /// </summary>
    internal static unsafe CopyableSetHandle* ResetCustomFieldValueListHandle(CopyableSetHandle* h, CopyableSetHandle* other)
    {
        *(long*)h = 0L;
        MoveCopyableSetHandle(h, other);
        return h;
    }

    /// <summary>
    /// Delegates teardown to DestructDisposableHandle. Unlike the Destroy methods, this method does
    /// not write zero into the handle itself.
    /// </summary>
    internal static unsafe void DisposeNativeHandle(DisposableHandle* h)
    {
        DestructDisposableHandle(h);
    }

    /// <summary>
    /// Moves the tolerance parameter pointer out of the handle.
    /// </summary>
    internal static unsafe ToleranceParam* ReleaseToleranceParam(ToleranceParamHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ToleranceParam*)result;
    }

    /// <summary>
    /// There is no null test and no separate destructor call here: the slot value goes straight to
    /// delete, and then the slot is zeroed.
    /// </summary>
    internal static unsafe void DestroyToleranceParam(ToleranceParamHandle* h)
    {
        delete((void*)(*(long*)h), 32uL);
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p in the slot and returns h. The slot's prior value is not freed.
    /// </summary>
    internal static unsafe ToleranceParamHandle* AssignToleranceParam(ToleranceParamHandle* h, ToleranceParam* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Releases the light distribution pointer and clears the slot.
    /// </summary>
    internal static unsafe LightDistribution* ReleaseLightDistribution(LightDistributionHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightDistribution*)result;
    }

    /// <summary>
    /// Borrows the light distribution pointer.
    /// </summary>
    internal static unsafe LightDistribution* GetLightDistribution(LightDistributionHandle* h)
    {
        return (LightDistribution*)(*(long*)h);
    }

    /// <summary>
    /// Moves the project position pointer to the caller.
    /// </summary>
    internal static unsafe ProjectPosition* ReleaseProjectPosition(ProjectPositionHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ProjectPosition*)result;
    }

    /// <summary>
    /// Passes the slot value directly to delete without a destructor call, then clears the slot.
    /// </summary>
    internal static unsafe void DestroyProjectPosition(ProjectPositionHandle* h)
    {
        delete((void*)(*(long*)h), 32uL);
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the geolocation pointer and empties the handle.
    /// </summary>
    internal static unsafe GeolocationBase* ReleaseGeolocationBase(GeolocationBaseHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (GeolocationBase*)result;
    }

    /// <summary>
    /// Reads the geolocation pointer without transferring it.
    /// </summary>
    internal static unsafe GeolocationBase* GetGeolocationBase(GeolocationBaseHandle* h)
    {
        return (GeolocationBase*)(*(long*)h);
    }

    /// <summary>
    /// Moves the equality label formatting pointer to the caller.
    /// </summary>
    internal static unsafe DimensionEqualityLabelFormatting* ReleaseDimensionEqualityLabelFormatting(DimensionEqualityLabelFormattingHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (DimensionEqualityLabelFormatting*)result;
    }

    /// <summary>
    /// Runs DestructDimensionEqualityLabelFormatting and then FreeDimensionEqualityLabelFormatting
    /// for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyDimensionEqualityLabelFormatting(DimensionEqualityLabelFormattingHandle* h)
    {
        DimensionEqualityLabelFormatting* ptr = (DimensionEqualityLabelFormatting*)(*(long*)h);
        if (ptr != null)
        {
            DestructDimensionEqualityLabelFormatting(ptr);
            FreeDimensionEqualityLabelFormatting(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Overwrites the formatting slot with p and returns the handle.
    /// </summary>
    internal static unsafe DimensionEqualityLabelFormattingHandle* AssignDimensionEqualityLabelFormatting(DimensionEqualityLabelFormattingHandle* h, DimensionEqualityLabelFormatting* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Hands the leader pointer to the caller and zeroes the slot.
    /// </summary>
    internal static unsafe Leader* ReleaseLeader(LeaderHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (Leader*)result;
    }

    /// <summary>
    /// Borrows the leader pointer.
    /// </summary>
    internal static unsafe Leader* GetLeader(LeaderHandle* h)
    {
        return (Leader*)(*(long*)h);
    }

    /// <summary>
    /// Leaders are released through DestructLeader and then FreeLeader, guarded by the null check.
    /// </summary>
    internal static unsafe void DestroyLeader(LeaderHandle* h)
    {
        Leader* ptr = (Leader*)(*(long*)h);
        if (ptr != null)
        {
            DestructLeader(ptr);
            FreeLeader(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the sort/group field pointer out of its handle.
    /// </summary>
    internal static unsafe ScheduleSortGroupField* ReleaseScheduleSortGroupField(ScheduleSortGroupFieldHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ScheduleSortGroupField*)result;
    }

    /// <summary>
    /// Tears down through DestructScheduleSortGroupField and FreeScheduleSortGroupField, then
    /// zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyScheduleSortGroupField(ScheduleSortGroupFieldHandle* h)
    {
        ScheduleSortGroupField* ptr = (ScheduleSortGroupField*)(*(long*)h);
        if (ptr != null)
        {
            DestructScheduleSortGroupField(ptr);
            FreeScheduleSortGroupField(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the schedule filter pointer to the caller.
    /// </summary>
    internal static unsafe ScheduleFilter* ReleaseScheduleFilter(ScheduleFilterHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ScheduleFilter*)result;
    }

    /// <summary>
    /// Uses the null-guarded destructor-then-free pair for schedule filters.
    /// </summary>
    internal static unsafe void DestroyScheduleFilter(ScheduleFilterHandle* h)
    {
        ScheduleFilter* ptr = (ScheduleFilter*)(*(long*)h);
        if (ptr != null)
        {
            DestructScheduleFilter(ptr);
            FreeScheduleFilter(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the schedulable field pointer to the caller.
    /// </summary>
    internal static unsafe SchedulableField* ReleaseSchedulableField(SchedulableFieldHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (SchedulableField*)result;
    }

    /// <summary>
    /// Tears down with DestructSchedulableField and then delete, skipped on null.
    /// </summary>
    internal static unsafe void DestroySchedulableField(SchedulableFieldHandle* h)
    {
        SchedulableField* ptr = (SchedulableField*)(*(long*)h);
        if (ptr != null)
        {
            DestructSchedulableField(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the heights-on-sheet pointer.
    /// </summary>
    internal static unsafe ScheduleHeightsOnSheet* ReleaseScheduleHeightsOnSheet(ScheduleHeightsOnSheetHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ScheduleHeightsOnSheet*)result;
    }

    /// <summary>
    /// Borrows the heights-on-sheet pointer.
    /// </summary>
    internal static unsafe ScheduleHeightsOnSheet* GetScheduleHeightsOnSheet(ScheduleHeightsOnSheetHandle* h)
    {
        return (ScheduleHeightsOnSheet*)(*(long*)h);
    }

    /// <summary>
    /// Runs DestructScheduleHeightsOnSheet and then delete when non-null, and always clears the
    /// slot.
    /// </summary>
    internal static unsafe void DestroyScheduleHeightsOnSheet(ScheduleHeightsOnSheetHandle* h)
    {
        ScheduleHeightsOnSheet* ptr = (ScheduleHeightsOnSheet*)(*(long*)h);
        if (ptr != null)
        {
            DestructScheduleHeightsOnSheet(ptr);
            delete(ptr, 40uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the plan view range pointer out of the handle.
    /// </summary>
    internal static unsafe PlanViewRange* ReleasePlanViewRange(PlanViewRangeHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (PlanViewRange*)result;
    }

    /// <summary>
    /// DeletePlanViewRange receives the slot value as-is, null included, and does the whole
    /// teardown. The slot is cleared afterwards.
    /// </summary>
    internal static unsafe void DestroyPlanViewRange(PlanViewRangeHandle* h)
    {
        DeletePlanViewRange((PlanViewRange*)(*(long*)h));
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the render settings pointer and empties the handle.
    /// </summary>
    internal static unsafe GRenderSettings* ReleaseGRenderSettings(GRenderSettingsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (GRenderSettings*)result;
    }

    /// <summary>
    /// Stores the render settings pointer. Only Release and Assign exist here for this handle.
    /// </summary>
    internal static unsafe GRenderSettingsHandle* AssignGRenderSettings(GRenderSettingsHandle* h, GRenderSettings* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Moves the 3D view orientation pointer to the caller.
    /// </summary>
    internal static unsafe ViewOrientation3D* ReleaseViewOrientation3D(ViewOrientation3DHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ViewOrientation3D*)result;
    }

    /// <summary>
    /// Sends the slot value straight to delete with no destructor step, then zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyViewOrientation3D(ViewOrientation3DHandle* h)
    {
        delete((void*)(*(long*)h), 72uL);
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the bounded space pointer.
    /// </summary>
    internal static unsafe BoundedSpace* ReleaseBoundedSpace(BoundedSpaceHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (BoundedSpace*)result;
    }

    /// <summary>
    /// Borrows the bounded space pointer.
    /// </summary>
    internal static unsafe BoundedSpace* GetBoundedSpace(BoundedSpaceHandle* h)
    {
        return (BoundedSpace*)(*(long*)h);
    }

    /// <summary>
    /// Teardown is delegated entirely to DeleteBoundedSpace, and then the slot is zeroed.
    /// </summary>
    internal static unsafe void DestroyBoundedSpace(BoundedSpaceHandle* h)
    {
        DeleteBoundedSpace((BoundedSpace*)(*(long*)h));
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the one-row data pointer to the caller. Only Release and Get are defined for this
    /// handle.
    /// </summary>
    internal static unsafe CustomFieldOneRowData* ReleaseCustomFieldOneRowData(CustomFieldOneRowDataHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldOneRowData*)result;
    }

    /// <summary>
    /// Reads the one-row data pointer without changing ownership.
    /// </summary>
    internal static unsafe CustomFieldOneRowData* GetCustomFieldOneRowData(CustomFieldOneRowDataHandle* h)
    {
        return (CustomFieldOneRowData*)(*(long*)h);
    }

    /// <summary>
    /// Releases the custom field data pointer.
    /// </summary>
    internal static unsafe CustomFieldData* ReleaseCustomFieldData(CustomFieldDataHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldData*)result;
    }

    /// <summary>
    /// Borrows the custom field data pointer.
    /// </summary>
    internal static unsafe CustomFieldData* GetCustomFieldData(CustomFieldDataHandle* h)
    {
        return (CustomFieldData*)(*(long*)h);
    }

    /// <summary>
    /// Runs DestructCustomFieldData and then FreeCustomFieldData for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyCustomFieldData(CustomFieldDataHandle* h)
    {
        CustomFieldData* ptr = (CustomFieldData*)(*(long*)h);
        if (ptr != null)
        {
            DestructCustomFieldData(ptr);
            FreeCustomFieldData(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the custom field graphics pointer out of the handle.
    /// </summary>
    internal static unsafe CustomFieldGraphics* ReleaseCustomFieldGraphics(CustomFieldGraphicsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldGraphics*)result;
    }

    /// <summary>
    /// Uses the null-guarded destructor followed by delete, then clears the slot.
    /// </summary>
    internal static unsafe void DestroyCustomFieldGraphics(CustomFieldGraphicsHandle* h)
    {
        CustomFieldGraphics* ptr = (CustomFieldGraphics*)(*(long*)h);
        if (ptr != null)
        {
            DestructCustomFieldGraphics(ptr);
            delete(ptr, 16uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the custom field value pointer.
    /// </summary>
    internal static unsafe CustomFieldValue* ReleaseCustomFieldValue(CustomFieldValueHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldValue*)result;
    }

    /// <summary>
    /// Tears down with DestructCustomFieldValue and then delete when a value is present.
    /// </summary>
    internal static unsafe void DestroyCustomFieldValue(CustomFieldValueHandle* h)
    {
        CustomFieldValue* ptr = (CustomFieldValue*)(*(long*)h);
        if (ptr != null)
        {
            DestructCustomFieldValue(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the necessary-data pointer to the caller.
    /// </summary>
    internal static unsafe CustomFieldNecessaryData* ReleaseCustomFieldNecessaryData(CustomFieldNecessaryDataHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldNecessaryData*)result;
    }

    /// <summary>
    /// Runs the destructor and delete only for a non-null pointer, then zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyCustomFieldNecessaryData(CustomFieldNecessaryDataHandle* h)
    {
        CustomFieldNecessaryData* ptr = (CustomFieldNecessaryData*)(*(long*)h);
        if (ptr != null)
        {
            DestructCustomFieldNecessaryData(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the custom field information pointer.
    /// </summary>
    internal static unsafe CustomFieldInformation* ReleaseCustomFieldInformation(CustomFieldInformationHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CustomFieldInformation*)result;
    }

    /// <summary>
    /// Uses DestructCustomFieldInformation followed by delete, guarded by the null check.
    /// </summary>
    internal static unsafe void DestroyCustomFieldInformation(CustomFieldInformationHandle* h)
    {
        CustomFieldInformation* ptr = (CustomFieldInformation*)(*(long*)h);
        if (ptr != null)
        {
            DestructCustomFieldInformation(ptr);
            delete(ptr, 64uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the schedule item pointer out of the handle.
    /// </summary>
    internal static unsafe ScheduleItem* ReleaseScheduleItem(ScheduleItemHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ScheduleItem*)result;
    }

    /// <summary>
    /// Runs DestructScheduleItem and then delete on a non-null pointer, and always clears the slot.
    /// </summary>
    internal static unsafe void DestroyScheduleItem(ScheduleItemHandle* h)
    {
        ScheduleItem* ptr = (ScheduleItem*)(*(long*)h);
        if (ptr != null)
        {
            DestructScheduleItem(ptr);
            delete(ptr, 56uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Reads the properties interface pointer stored in the handle without clearing it.
    /// </summary>
    internal static unsafe ICustomFieldProperties* GetCustomFieldProperties(NativeCustomFieldPropertiesHandle* h)
    {
        return (ICustomFieldProperties*)(*(long*)h);
    }

    /// <summary>
    /// Transfers the pointer from o to h. If o holds P and h holds Q, afterwards h holds P and o
    /// holds 0, and Q is dropped without teardown.
    /// </summary>
    internal static unsafe NativeCustomFieldPropertiesHandle* ResetCustomFieldPropertiesHandle(NativeCustomFieldPropertiesHandle* h, NativeCustomFieldPropertiesHandle* o)
    {
        // o is cleared before h is written. When h and o are the same handle, the final write
        // restores the pointer rather than leaving the slot at zero.
        ICustomFieldProperties* result = (ICustomFieldProperties*)(*(long*)o);
        *(long*)o = 0L;
        *(long*)h = (long)result;
        return h;
    }

    /// <summary>
    /// Releases the table cell style pointer.
    /// </summary>
    internal static unsafe TableCellStyle* ReleaseTableCellStyle(TableCellStyleHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (TableCellStyle*)result;
    }

    /// <summary>
    /// Runs DestructTableCellStyle and then FreeTableCellStyle for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyTableCellStyle(TableCellStyleHandle* h)
    {
        TableCellStyle* ptr = (TableCellStyle*)(*(long*)h);
        if (ptr != null)
        {
            DestructTableCellStyle(ptr);
            FreeTableCellStyle(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Overwrites the style slot with p and returns the handle.
    /// </summary>
    internal static unsafe TableCellStyleHandle* AssignTableCellStyle(TableCellStyleHandle* h, TableCellStyle* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Moves the combined parameter data pointer to the caller.
    /// </summary>
    internal static unsafe TableCellCombinedParameterData* ReleaseTableCellCombinedParameterData(TableCellCombinedParameterDataHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (TableCellCombinedParameterData*)result;
    }

    /// <summary>
    /// Uses the null-guarded destructor-then-free pair for combined parameter data.
    /// </summary>
    internal static unsafe void DestroyTableCellCombinedParameterData(TableCellCombinedParameterDataHandle* h)
    {
        TableCellCombinedParameterData* ptr = (TableCellCombinedParameterData*)(*(long*)h);
        if (ptr != null)
        {
            DestructTableCellCombinedParameterData(ptr);
            FreeTableCellCombinedParameterData(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p in the combined parameter slot without freeing the previous value.
    /// </summary>
    internal static unsafe TableCellCombinedParameterDataHandle* AssignTableCellCombinedParameterData(TableCellCombinedParameterDataHandle* h, TableCellCombinedParameterData* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Sets the slot to zero, which Release, Get and Destroy treat as the empty, null state.
    /// Returns h.
    /// </summary>
    internal static unsafe NativeTypes.NativeDimensionMapHandle* InitDimensionMapHandle(NativeTypes.NativeDimensionMapHandle* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Releases the initial color pointer held by this owned-pointer wrapper.
    /// </summary>
    internal static unsafe InitialColor* ReleaseInitialColor(NativeOwnedInitialColorPointer* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (InitialColor*)result;
    }

    /// <summary>
    /// Reads the initial color pointer without clearing it.
    /// </summary>
    internal static unsafe InitialColor* GetInitialColor(NativeOwnedInitialColorPointer* h)
    {
        return (InitialColor*)(*(long*)h);
    }

    /// <summary>
    /// Moves the light shape pointer out of its owned-pointer wrapper.
    /// </summary>
    internal static unsafe LightShape* ReleaseLightShape(NativeOwnedLightShapePointer* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LightShape*)result;
    }

    /// <summary>
    /// Borrows the light shape pointer.
    /// </summary>
    internal static unsafe LightShape* GetLightShape(NativeOwnedLightShapePointer* h)
    {
        return (LightShape*)(*(long*)h);
    }

    /// <summary>
    /// Releases the folder item info pointer.
    /// </summary>
    internal static unsafe FolderItemInfo* ReleaseFolderItemInfo(FolderItemInfoHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (FolderItemInfo*)result;
    }

    /// <summary>
    /// Tears down with DestructFolderItemInfo and then delete, skipped on null.
    /// </summary>
    internal static unsafe void DestroyFolderItemInfo(FolderItemInfoHandle* h)
    {
        FolderItemInfo* ptr = (FolderItemInfo*)(*(long*)h);
        if (ptr != null)
        {
            DestructFolderItemInfo(ptr);
            delete(ptr, 24uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p in the folder item slot and returns h.
    /// </summary>
    internal static unsafe FolderItemInfoHandle* AssignFolderItemInfo(FolderItemInfoHandle* h, FolderItemInfo* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Moves the boundary line accessor pointer to the caller.
    /// </summary>
    internal static unsafe AreaBasedLoadBoundaryLineDataAccessor* ReleaseAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessorHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (AreaBasedLoadBoundaryLineDataAccessor*)result;
    }

    /// <summary>
    /// Borrows the accessor pointer.
    /// </summary>
    internal static unsafe AreaBasedLoadBoundaryLineDataAccessor* GetAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessorHandle* h)
    {
        return (AreaBasedLoadBoundaryLineDataAccessor*)(*(long*)h);
    }

    /// <summary>
    /// Runs the accessor's destructor and then delete when non-null, then zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessorHandle* h)
    {
        AreaBasedLoadBoundaryLineDataAccessor* ptr = (AreaBasedLoadBoundaryLineDataAccessor*)(*(long*)h);
        if (ptr != null)
        {
            DestructAreaBasedLoadBoundaryLineDataAccessor(ptr);
            delete(ptr, 32uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the cleanup result pointer.
    /// </summary>
    internal static unsafe AnnotationCleanupResult* ReleaseAnnotationCleanupResult(AnnotationCleanupResultHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (AnnotationCleanupResult*)result;
    }

    /// <summary>
    /// Uses the null-guarded destructor followed by delete for the cleanup result.
    /// </summary>
    internal static unsafe void DestroyAnnotationCleanupResult(AnnotationCleanupResultHandle* h)
    {
        AnnotationCleanupResult* ptr = (AnnotationCleanupResult*)(*(long*)h);
        if (ptr != null)
        {
            DestructAnnotationCleanupResult(ptr);
            delete(ptr, 32uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Overwrites the cleanup result slot with p.
    /// </summary>
    internal static unsafe AnnotationCleanupResultHandle* AssignAnnotationCleanupResult(AnnotationCleanupResultHandle* h, AnnotationCleanupResult* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Zeroes the map slot so it starts empty, and returns h.
    /// </summary>
    internal static unsafe NativeTypes.NativeIdFlagMap* InitIdFlagMap(NativeTypes.NativeIdFlagMap* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Moves the cleanup image data pointer to the caller.
    /// </summary>
    internal static unsafe AnnotationCleanupImageData* ReleaseAnnotationCleanupImageData(AnnotationCleanupImageDataHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (AnnotationCleanupImageData*)result;
    }

    /// <summary>
    /// Runs DestructAnnotationCleanupImageData and then delete for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyAnnotationCleanupImageData(AnnotationCleanupImageDataHandle* h)
    {
        AnnotationCleanupImageData* ptr = (AnnotationCleanupImageData*)(*(long*)h);
        if (ptr != null)
        {
            DestructAnnotationCleanupImageData(ptr);
            delete(ptr, 104uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p in the image data slot without touching any previous value.
    /// </summary>
    internal static unsafe AnnotationCleanupImageDataHandle* AssignAnnotationCleanupImageData(AnnotationCleanupImageDataHandle* h, AnnotationCleanupImageData* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Releases the arc length options pointer.
    /// </summary>
    internal static unsafe ArcLengthDimensionGeometryOptions* ReleaseArcLengthDimensionGeometryOptions(ArcLengthDimensionGeometryOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (ArcLengthDimensionGeometryOptions*)result;
    }

    /// <summary>
    /// Borrows the arc length options pointer.
    /// </summary>
    internal static unsafe ArcLengthDimensionGeometryOptions* GetArcLengthDimensionGeometryOptions(ArcLengthDimensionGeometryOptionsHandle* h)
    {
        return (ArcLengthDimensionGeometryOptions*)(*(long*)h);
    }

    /// <summary>
    /// Uses the null-guarded destructor-then-delete teardown for arc length options.
    /// </summary>
    internal static unsafe void DestroyArcLengthDimensionGeometryOptions(ArcLengthDimensionGeometryOptionsHandle* h)
    {
        ArcLengthDimensionGeometryOptions* ptr = (ArcLengthDimensionGeometryOptions*)(*(long*)h);
        if (ptr != null)
        {
            DestructArcLengthDimensionGeometryOptions(ptr);
            delete(ptr, 88uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the diameter options pointer out of the handle.
    /// </summary>
    internal static unsafe DiameterDimensionGeometryOptions* ReleaseDiameterDimensionGeometryOptions(DiameterDimensionGeometryOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (DiameterDimensionGeometryOptions*)result;
    }

    /// <summary>
    /// Borrows the diameter options pointer.
    /// </summary>
    internal static unsafe DiameterDimensionGeometryOptions* GetDiameterDimensionGeometryOptions(DiameterDimensionGeometryOptionsHandle* h)
    {
        return (DiameterDimensionGeometryOptions*)(*(long*)h);
    }

    /// <summary>
    /// Runs DestructDiameterDimensionGeometryOptions and then delete when non-null.
    /// </summary>
    internal static unsafe void DestroyDiameterDimensionGeometryOptions(DiameterDimensionGeometryOptionsHandle* h)
    {
        DiameterDimensionGeometryOptions* ptr = (DiameterDimensionGeometryOptions*)(*(long*)h);
        if (ptr != null)
        {
            DestructDiameterDimensionGeometryOptions(ptr);
            delete(ptr, 88uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Only Release and Get are defined here for the radial options.
    /// </summary>
    internal static unsafe RadialDimensionGeometryOptions* ReleaseRadialDimensionGeometryOptions(RadialDimensionGeometryOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (RadialDimensionGeometryOptions*)result;
    }

    /// <summary>
    /// Reads the radial options pointer without clearing the slot.
    /// </summary>
    internal static unsafe RadialDimensionGeometryOptions* GetRadialDimensionGeometryOptions(RadialDimensionGeometryOptionsHandle* h)
    {
        return (RadialDimensionGeometryOptions*)(*(long*)h);
    }

    /// <summary>
    /// Releases the angular options pointer.
    /// </summary>
    internal static unsafe AngularDimensionGeometryOptions* ReleaseAngularDimensionGeometryOptions(AngularDimensionGeometryOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (AngularDimensionGeometryOptions*)result;
    }

    /// <summary>
    /// Borrows the angular options pointer.
    /// </summary>
    internal static unsafe AngularDimensionGeometryOptions* GetAngularDimensionGeometryOptions(AngularDimensionGeometryOptionsHandle* h)
    {
        return (AngularDimensionGeometryOptions*)(*(long*)h);
    }

    /// <summary>
    /// Uses the destructor and then delete, guarded by the null check, and zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyAngularDimensionGeometryOptions(AngularDimensionGeometryOptionsHandle* h)
    {
        AngularDimensionGeometryOptions* ptr = (AngularDimensionGeometryOptions*)(*(long*)h);
        if (ptr != null)
        {
            DestructAngularDimensionGeometryOptions(ptr);
            delete(ptr, 80uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the linear options pointer to the caller.
    /// </summary>
    internal static unsafe LinearDimensionGeometryOptions* ReleaseLinearDimensionGeometryOptions(LinearDimensionGeometryOptionsHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (LinearDimensionGeometryOptions*)result;
    }

    /// <summary>
    /// Borrows the linear options pointer.
    /// </summary>
    internal static unsafe LinearDimensionGeometryOptions* GetLinearDimensionGeometryOptions(LinearDimensionGeometryOptionsHandle* h)
    {
        return (LinearDimensionGeometryOptions*)(*(long*)h);
    }

    /// <summary>
    /// Uses the null-guarded teardown for linear options, then clears the slot.
    /// </summary>
    internal static unsafe void DestroyLinearDimensionGeometryOptions(LinearDimensionGeometryOptionsHandle* h)
    {
        LinearDimensionGeometryOptions* ptr = (LinearDimensionGeometryOptions*)(*(long*)h);
        if (ptr != null)
        {
            DestructLinearDimensionGeometryOptions(ptr);
            delete(ptr, 72uL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Releases the GLine pointer and empties the handle.
    /// </summary>
    internal static unsafe GLine* ReleaseGLine(GLineHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (GLine*)result;
    }

    /// <summary>
    /// Runs DestructGLine and then FreeGLine for a non-null pointer.
    /// </summary>
    internal static unsafe void DestroyGLine(GLineHandle* h)
    {
        GLine* ptr = (GLine*)(*(long*)h);
        if (ptr != null)
        {
            DestructGLine(ptr);
            FreeGLine(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// This stores p in the slot rather than zeroing it. It behaves like the
    /// other Assign methods, and the handle owns p afterwards.
    /// </summary>
    internal static unsafe GLineHandle* InitializeGLineHandle(GLineHandle* h, GLine* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Moves the ordinate setting pointer to the caller.
    /// </summary>
    internal static unsafe OrdinateDimSetting* ReleaseOrdinateDimSetting(OrdinateDimSettingHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (OrdinateDimSetting*)result;
    }

    /// <summary>
    /// Uses DestructOrdinateDimSetting followed by FreeOrdinateDimSetting, skipped on null.
    /// </summary>
    internal static unsafe void DestroyOrdinateDimSetting(OrdinateDimSettingHandle* h)
    {
        OrdinateDimSetting* ptr = (OrdinateDimSetting*)(*(long*)h);
        if (ptr != null)
        {
            DestructOrdinateDimSetting(ptr);
            FreeOrdinateDimSetting(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Stores p in the ordinate setting slot and returns h.
    /// </summary>
    internal static unsafe OrdinateDimSettingHandle* AssignOrdinateDimSetting(OrdinateDimSettingHandle* h, OrdinateDimSetting* p)
    {
        *(long*)h = (long)p;
        return h;
    }

    /// <summary>
    /// Releases the curve loop pointer. Only Release and Get exist here for this handle.
    /// </summary>
    internal static unsafe CurveLoop* ReleaseCurveLoop(CurveLoopHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (CurveLoop*)result;
    }

    /// <summary>
    /// Borrows the curve loop pointer.
    /// </summary>
    internal static unsafe CurveLoop* GetCurveLoop(CurveLoopHandle* h)
    {
        return (CurveLoop*)(*(long*)h);
    }

    /// <summary>
    /// Moves the plane pointer out of the handle.
    /// </summary>
    internal static unsafe Plane* ReleasePlane(PlaneHandle* h)
    {
        long result = *(long*)h;
        *(long*)h = 0L;
        return (Plane*)result;
    }

    /// <summary>
    /// Reads the plane pointer while the handle keeps it.
    /// </summary>
    internal static unsafe Plane* GetPlane(PlaneHandle* h)
    {
        return (Plane*)(*(long*)h);
    }

    /// <summary>
    /// Runs DestructPlane and then FreePlane on a non-null pointer, then zeroes the slot.
    /// </summary>
    internal static unsafe void DestroyPlane(PlaneHandle* h)
    {
        Plane* ptr = (Plane*)(*(long*)h);
        if (ptr != null)
        {
            DestructPlane(ptr);
            FreePlane(ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Puts the element id map handle into its empty state by zeroing the slot, and returns h.
    /// </summary>
    internal static unsafe NativeTypes.NativeElementIdMapHandle* InitElementIdMapHandle(NativeTypes.NativeElementIdMapHandle* h)
    {
        *(long*)h = 0L;
        return h;
    }
}
