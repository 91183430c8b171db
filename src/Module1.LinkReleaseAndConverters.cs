/*
 * Releases native link and handle blocks, converts between native objects and managed proxy
 * objects, and provides small pointer, swap, equality and iterator helpers for native containers.
 * Free* methods release the block's contents first, either through DestructProxyLink or through a
 * destructor-then-free pair on an owned pointer. They then delete the 8-byte block only when bit 0
 * of flags is set, and return the same address either way. Release* methods perform only the
 * DestructProxyLink step. Most converters forward to a named routine, and those taking an owner
 * tag turn a zero slot into a null proxy without calling it. List converters walk 64-byte inline
 * elements through WriteNativeList or ReadNativeList. Iterators here are a single 64-bit address
 * advanced by a fixed element size.
 */
using System;
using System.Runtime.InteropServices;
using std;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
	/// <summary>
	/// Bit 0 of flags decides whether the 8-byte handle block itself is freed after its link is
	/// released. With the bit clear, only the link is released and the block stays valid. In both
	/// cases the same address is returned, so a caller that set bit 0 must not dereference the
	/// result.
	/// </summary>
	internal unsafe static void* FreeCustomFieldOneRowDataLink(NativeCustomFieldOneRowDataLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The handle pointer is reinterpreted as a ProxyLink* by a plain cast, so
		// DestructProxyLink works on the start of this same 8-byte block; every Free* and Release*
		// method that calls DestructProxyLink uses this cast.
		DestructProxyLink((ProxyLink*)h);
		// Only bit 0 is tested and other bits are ignored: flags of 1 or 3 free the block, while 0
		// or 2 leave it allocated.
		if ((flags & 1U) != 0U)
		{
			// The size given to delete is 8, one 64-bit slot. Delete comes after DestructProxyLink
			// because that call still works on this block; reversing the two would release a link
			// from freed memory.
			delete(h, 8UL);
		}
		// The returned address equals h whether or not it was freed, so the result can be compared
		// or passed on but not read after a freeing call.
		return h;
	}

	/// <summary>
	/// Same rule as FreeCustomFieldOneRowDataLink: the link is always released, and the block is freed only
	/// when bit 0 of flags is set.
	/// </summary>
	internal unsafe static void* FreeCustomFieldPropertiesLink(NativeCustomFieldPropertiesLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// As in FreeCustomFieldOneRowDataLink, the link is released before any delete, because the
		// release reads from the block that delete would free.
		DestructProxyLink((ProxyLink*)h);
		// Bits other than bit 0 have no effect here.
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCustomFieldDataLink(NativeCustomFieldDataLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The release happens unconditionally, even when bit 0 of flags is clear.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCurveByPointsUtilsHandle(CurveByPointsUtilsHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The handle is cast to ProxyLink* just like the link types, so it goes through the same
		// DestructProxyLink path.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeInitialColorHandle(InitialColorHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// DestructProxyLink must run before the optional delete below.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeLightShapeHandle(LightShapeHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeBoundaryValidationHandle(BoundaryValidationHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// Release through DestructProxyLink comes first; only then may the block be freed.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCurveLoopOptionsLink(NativeCurveLoopOptionsLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// Same two-step order: release the link, then free the 8-byte block if bit 0 is set.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeBoundaryLineLink(NativeBoundaryLineLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The release is unconditional and precedes the flag test.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCleanupResultsLink(NativeCleanupResultsLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// Release first; the flag test decides only whether the block itself is deleted.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCleanupOptionsLink(NativeCleanupOptionsLink* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeGeometryOptionsWeakHandle(GeometryOptionsWeakHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// This handle goes through the same DestructProxyLink path as the link types above.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Treats h as an owned slot holding a GLine address rather than as a proxy link. A non-zero
	/// slot has its GLine destroyed and freed, the slot is set to zero, and bit 0 of flags decides
	/// whether the 8-byte slot is deleted. The same address is returned in every case.
	/// </summary>
	internal unsafe static void* FreeLineHandle([In] [Out] GLineHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The slot is read as a raw 64-bit value and reinterpreted as a GLine pointer; a zero
		// value means no line is owned, and teardown is skipped.
		GLine* w = (GLine*)(*(long*)h);
		if (w != null)
		{
			// RunGLineDestructor runs before FreeGLineBlock; keep this order, because FreeGLineBlock receives the same address after
			// RunGLineDestructor has finished with it.
			RunGLineDestructor(w);
			FreeGLineBlock(w);
		}
		*(long*)h = 0L;
		// The slot has already been zeroed at this point. With bit 0 clear, the caller therefore
		// keeps a valid but empty slot, and a second call skips teardown instead of destroying the
		// same GLine twice.
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		// As with the link Free* methods, the returned address is unusable when bit 0 was set.
		return h;
	}

	/// <summary>
	/// Same owned-slot pattern as FreeLineHandle, for a Pick: a null slot skips teardown, the slot
	/// is always cleared, and bit 0 of flags frees the 8-byte block.
	/// </summary>
	internal unsafe static void* FreePickHandle([In] [Out] PickHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The slot's 64-bit value is reinterpreted as the owned Pick, and zero means nothing is
		// owned.
		Pick* w = (Pick*)(*(long*)h);
		if (w != null)
		{
			// As in FreeLineHandle, the destructor runs while the Pick block is still allocated,
			// and FreePickBlock then frees that same address.
			RunPickDestructor(w);
			FreePickBlock(w);
		}
		*(long*)h = 0L;
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same owned-slot pattern for a CurveLoop: DestructCurveLoop runs before FreeCurveLoop, the slot is cleared
	/// afterwards, and bit 0 of flags controls freeing the block.
	/// </summary>
	internal unsafe static void* FreeCurveLoopHandle([In] [Out] CurveLoopHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// A zero slot skips both DestructCurveLoop and FreeCurveLoop, but the slot is still
		// written with zero and the flag is still honoured.
		CurveLoop* w = (CurveLoop*)(*(long*)h);
		if (w != null)
		{
			DestructCurveLoop(w);
			FreeCurveLoop(w);
		}
		*(long*)h = 0L;
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeCallbackWeakHandle(CallbackWeakHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// The handle is cast to ProxyLink* just like the link handles, and the same
		// release-then-optional-free order applies.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeClientManagerWeakHandle(ClientManagerWeakHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Same release-then-optional-free rule, with bit 0 of flags as the switch.
	/// </summary>
	internal unsafe static void* FreeTrackedHandle(NativeTrackedHandle* h, [MarshalAs(UnmanagedType.U4)] uint flags)
	{
		// DestructProxyLink runs unconditionally here as well.
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1U) != 0U)
		{
			delete(h, 8UL);
		}
		return h;
	}

	/// <summary>
	/// Release-only variant: the link is destroyed through DestructProxyLink, but the 8-byte block
	/// is never deleted here, so its storage stays with whoever allocated it.
	/// </summary>
	internal unsafe static void ReleaseReferenceUtilsLink(NativeReferenceUtilsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Like ReleaseReferenceUtilsLink, this only releases the link and returns nothing, so there is
	/// no address for a caller to misuse.
	/// </summary>
	internal unsafe static void ReleaseProjectBrowserTabLink(NativeProjectBrowserTabLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// The block stays allocated after this call.
	/// </summary>
	internal unsafe static void ReleaseLightGroupLink(NativeLightGroupLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLightGroupManagerLink(NativeLightGroupManagerLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLightTypeLink(NativeLightTypeLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLightFamilyLink(NativeLightFamilyLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLevelAssociationCellLink(NativeLevelAssociationCellLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseInitialIntensityLink(NativeInitialIntensityLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Calling this twice on the same block means two DestructProxyLink calls; nothing here records
	/// that the link was already released.
	/// </summary>
	internal unsafe static void ReleaseScheduleFieldLink(NativeScheduleFieldLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLightDistributionLink(NativeLightDistributionLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseConnectedClientOptionsLink(NativeConnectedClientOptionsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLeaderLink(NativeLeaderLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseExporterOptionsLink(NativeExporterOptionsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseScheduleSchemaLink(NativeScheduleSchemaLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseScheduleHeightsLink(NativeScheduleHeightsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// The parameter type differs in naming from the other links, but the handle is cast to
	/// ProxyLink* in the same way.
	/// </summary>
	internal unsafe static void ReleaseImageTypeOptionsLink(ImageTypeOptionsNative* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Non-deleting counterpart of FreeCustomFieldOneRowDataLink, the same as calling it with bit 0 of flags
	/// clear.
	/// </summary>
	internal unsafe static void ReleaseCustomFieldOneRowDataLink(NativeCustomFieldOneRowDataLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Matches FreeCustomFieldPropertiesLink called with bit 0 clear, except that no address is
	/// returned.
	/// </summary>
	internal unsafe static void ReleaseCustomFieldPropertiesLink(NativeCustomFieldPropertiesLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseCustomFieldDataLink(NativeCustomFieldDataLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Non-deleting counterpart of FreeCurveByPointsUtilsHandle.
	/// </summary>
	internal unsafe static void ReleaseCurveByPointsUtilsHandle(CurveByPointsUtilsHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseInitialColorHandle(InitialColorHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseLightShapeHandle(LightShapeHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseBoundaryValidationHandle(BoundaryValidationHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Non-deleting counterpart of FreeCurveLoopOptionsLink.
	/// </summary>
	internal unsafe static void ReleaseCurveLoopOptionsLink(NativeCurveLoopOptionsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseBoundaryLineLink(NativeBoundaryLineLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseCleanupResultsLink(NativeCleanupResultsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseCleanupOptionsLink(NativeCleanupOptionsLink* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Non-deleting counterpart of FreeGeometryOptionsWeakHandle; the block itself is left
	/// allocated.
	/// </summary>
	internal unsafe static void ReleaseGeometryOptionsWeakHandle(GeometryOptionsWeakHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseCallbackWeakHandle(CallbackWeakHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	internal unsafe static void ReleaseClientManagerWeakHandle(ClientManagerWeakHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Non-deleting counterpart of FreeTrackedHandle.
	/// </summary>
	internal unsafe static void ReleaseTrackedHandle(NativeTrackedHandle* h)
	{
		DestructProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Native-to-managed converters take the native object first and write the proxy through the
	/// ref parameter. The trailing tag parameter is never read; it only separates overloads, as the
	/// call with a default tag value inside the list converter further down shows.
	/// </summary>
	internal unsafe static void ConvertAdvancedGeolocationLinkInfoToManaged(CgpNativeObject* nativeObj, [In] [Out] ref AdvancedGeolocationLinkInfoProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		FromNativeAdvancedGeolocationLinkInfo(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Managed-to-native converters write the native result through the pointer-to-pointer
	/// nativeObj, and convParam is forwarded unchanged.
	/// </summary>
	internal unsafe static void ConvertAnalyticalAutomationCallbackToNative([In] [Out] ref IAnalyticalAutomationCallbackBase managedObj, IAnalyticalAutomationCallback** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface _param2)
	{
		ConvertIAnalyticalAutomationCallbackBaseToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Identity helper: the same pointer comes back with no copy and no null check.
	/// </summary>
	internal unsafe static ElementId* PassThroughElementId2([In] [Out] ElementId* t)
	{
		return t;
	}

	internal unsafe static bool* PassThroughBool([In] [Out] bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A ReferenceProxy becomes a Pick on the native side, and the result is written through
	/// nativeObj.
	/// </summary>
	internal unsafe static void ConvertReferenceToNative([In] [Out] ref ReferenceProxy managedObj, [In] [Out] Pick** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, [In] [Out] _api_proxytype_tag_refclass _param3)
	{
		ToNativePick(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Identity helper like PassThroughBool, without the In/Out attributes on its parameter.
	/// </summary>
	internal unsafe static bool* PassThroughBoolAlt(bool* t)
	{
		return t;
	}

	internal unsafe static void ConvertAnnotationCleanupResultToManaged(AnnotationCleanupResult* nativeObj, [In] [Out] ref AnnotationCleanupResultProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToAnnotationCleanupResult(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertFolderItemInfoToManaged(FolderItemInfo* nativeObj, [In] [Out] ref FolderItemInfoProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToFolderItemInfo(nativeObj, ref managedObj);
	}

	internal unsafe static double* PassThroughDouble([In] [Out] double* t)
	{
		return t;
	}

	/// <summary>
	/// References are read back from a PickHandle, the owned-slot type that FreePickHandle clears,
	/// and no zero check is made here.
	/// </summary>
	internal unsafe static void ConvertReferenceToManaged(PickHandle* nativeObj, [In] [Out] ref ReferenceProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertOwnedNativeToReference(nativeObj, ref managedObj);
	}

	internal unsafe static GCurve* PassThroughGCurve([In] [Out] GCurve* t)
	{
		return t;
	}

	/// <summary>
	/// Forwarded with no null check on nativeObj.
	/// </summary>
	internal unsafe static void ConvertAreaBasedLoadBoundaryLineDataToManaged(AreaBasedLoadBoundaryLineDataAccessorHandle* nativeObj, [In] [Out] ref AreaBasedLoadBoundaryLineDataProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		FromNativeAreaBasedLoadBoundaryLineData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// True when the handle's first 64-bit word is zero; the second parameter is ignored. A true
	/// result means ConvertCustomFieldPropertiesToManaged should not be called on this handle.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullCustomFieldPropertiesHandle(NativeCustomFieldPropertiesHandle* x, void* _param1)
	{
		return *(long*)x == 0L;
	}

	internal unsafe static void ConvertCustomFieldPropertiesToManaged(NativeCustomFieldPropertiesHandle* nativeObj, [In] [Out] ref ICustomFieldPropertiesBase managedObj, _api_proxytype_tag_interface _param2)
	{
		// Unlike the owner-tagged converters, this one follows the stored pointer without checking
		// for zero. Call IsNullCustomFieldPropertiesHandle first when the slot may be empty.
		ConvertNativeToCustomFieldProperties(nativeObj, ref managedObj);
	}

	internal unsafe static ForgeTypeId* PassThroughForgeTypeId([In] [Out] ForgeTypeId* t)
	{
		return t;
	}

	/// <summary>
	/// The ForgeTypeId pointer is passed on as-is, without being dereferenced here.
	/// </summary>
	internal unsafe static void ConvertForgeTypeIdToManaged([In] [Out] ForgeTypeId* nativeObj, [In] [Out] ref ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToForgeTypeId(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Owner-tagged: a zero slot overwrites managedObj with null and returns before
	/// ConvertNativeToScheduleItem is reached. Only a non-zero slot is converted.
	/// </summary>
	internal unsafe static void ConvertScheduleItemToManaged(ScheduleItemHandle* nativeObj, [In] [Out] ref ScheduleItemProxy managedObj, _api_proxytype_tag_owner _param2)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToScheduleItem(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGeometryObjectToNative([In] [Out] ref GeometryObjectProxy managedObj, GNode** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// This call passes managedObj by value with three arguments, so it binds to a different
		// overload rather than recursing into this four-parameter ref method.
		ConvertGeometryObjectToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static GNode* PassThroughGNode([In] [Out] GNode* t)
	{
		return t;
	}

	internal unsafe static void ConvertBoundingBoxXYZToManaged(BoundedSpaceHandle* nativeObj, [In] [Out] ref BoundingBoxXYZProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToBoundingBoxXYZ(nativeObj, ref managedObj);
	}

	/// <summary>
	/// True exactly when the first 64-bit word is zero; the second parameter is not used.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullOwnerString(NativeOwnerString* x, void* _param1)
	{
		return *(long*)x == 0L;
	}

	internal unsafe static void ConvertPlanViewRangeErrorToManaged([In] [Out] PlanViewRangeError.Enum* nativeObj, [In] [Out] ref PlanViewRangeErrorProxy managedObj, _api_proxytype_tag_enum _param2)
	{
		// The native enum's 32-bit value is cast straight to the proxy enum, so the two must share
		// numeric values. A value with no matching member passes through unchecked, as C# enum
		// casts allow.
		managedObj = (PlanViewRangeErrorProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Returns _Arg unchanged.
	/// </summary>
	internal unsafe static std.yo* PassThroughStdYo([In] [Out] std.yo* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConvertScheduleHeightsOnSheetToManaged([In] [Out] ScheduleHeightsOnSheetHandle* nativeObj, [In] [Out] ref ScheduleHeightsOnSheetProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToScheduleHeightsOnSheet(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCurveToManaged([In] [Out] OwnedPointer* nativeObj, [In] [Out] ref CurveProxy managedObj, _api_proxytype_tag_owner _param2)
	{
		// An empty slot gives a null CurveProxy. ConvertGCurveToManaged below passes its pointer
		// to the same ConvertNativeToCurve without such a check.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToCurve(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLeaderToManaged([In] [Out] LeaderHandle* nativeObj, [In] [Out] ref LeaderProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToLeader(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLineToNative([In] [Out] ref LineProxy managedObj, GLine** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// As in ConvertGeometryObjectToNative, the inner call binds to a by-value overload, not to
		// this method.
		ConvertLineToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertLinearDimensionOptionsToManaged([In] [Out] LinearDimensionGeometryOptionsHandle* nativeObj, [In] [Out] ref LinearDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToLinearDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertArcToNative([In] [Out] ref ArcProxy managedObj, GArc** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// ArcProxy converts to a GArc written through nativeObj.
		ToNativeGArc(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertAngularDimensionOptionsToManaged([In] [Out] AngularDimensionGeometryOptionsHandle* nativeObj, [In] [Out] ref AngularDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToAngularDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertRadialDimensionOptionsToManaged([In] [Out] RadialDimensionGeometryOptionsHandle* nativeObj, [In] [Out] ref RadialDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToRadialDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDiameterDimensionOptionsToManaged([In] [Out] DiameterDimensionGeometryOptionsHandle* nativeObj, [In] [Out] ref DiameterDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToDiameterDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertArcLengthDimensionOptionsToManaged([In] [Out] ArcLengthDimensionGeometryOptionsHandle* nativeObj, [In] [Out] ref ArcLengthDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToArcLengthDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGeometryObjectToManaged(NativeGeometryHandle* nativeObj, [In] [Out] ref GeometryObjectProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		// Refclass-tagged, so there is no zero check before the handle is forwarded.
		ConvertNativeToGeometryObject(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDimensionLabelFormattingToManaged([In] [Out] DimensionEqualityLabelFormatting* nativeObj, [In] [Out] ref DimensionEqualityLabelFormattingProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToDimensionEqualityLabelFormatting(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertDimensionLabelFormattingToNative([In] [Out] ref DimensionEqualityLabelFormattingProxy managedObj, [In] [Out] DimensionEqualityLabelFormatting** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// The by-value overload does the work, and the result lands in *nativeObj.
		ConvertDimensionEqualityLabelFormattingToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static DimensionEqualityLabelFormatting* PassThroughDimensionLabelFormatting([In] [Out] DimensionEqualityLabelFormatting* t)
	{
		return t;
	}

	internal unsafe static void ConvertTransformToManaged([In] [Out] NativeTransformHandle* nativeObj, [In] [Out] ref TransformProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		// The transform is read through its owning handle by ConvertOwnedNativeToTransform, with
		// no zero check at this level.
		ConvertOwnedNativeToTransform(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCurveLoopToManaged(CurveLoopHandle* nativeObj, [In] [Out] ref CurveLoopProxy managedObj, _api_proxytype_tag_owner _param2)
	{
		// An empty slot gives a null CurveLoopProxy, and ConvertNativeToCurveLoop is skipped.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToCurveLoop(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGeolocationBaseToManaged(GeolocationBaseHandle* nativeObj, [In] [Out] ref GeolocationBaseProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		// Forwarded without a zero check.
		ConvertNativeToGeolocationBase(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertToleranceParamToManaged(ToleranceParam* nativeObj, [In] [Out] ref ToleranceParamProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToToleranceParam(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertToleranceParamToNative([In] [Out] ref ToleranceParamProxy managedObj, [In] [Out] ToleranceParam** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// Binds to the three-argument by-value overload; this method only adapts the ref and tag
		// form.
		ConvertToleranceParamToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static ToleranceParam* PassThroughToleranceParam([In] [Out] ToleranceParam* t)
	{
		return t;
	}

	/// <summary>
	/// Takes the GCurve directly rather than an OwnedPointer slot, and both paths end in
	/// ConvertNativeToCurve.
	/// </summary>
	internal unsafe static void ConvertGCurveToManaged(GCurve* nativeObj, [In] [Out] ref CurveProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToCurve(nativeObj, ref managedObj);
	}

	internal unsafe static ToleranceParam* PassThroughToleranceParamAlt( ToleranceParam* t)
	{
		return t;
	}

	/// <summary>
	/// Same body as ConvertToleranceParamToManaged, since both call ConvertNativeToToleranceParam;
	/// the two differ only in the In/Out attributes on nativeObj.
	/// </summary>
	internal unsafe static void ConvertToleranceParamToManagedAlt(ToleranceParam* nativeObj, [In] [Out] ref ToleranceParamProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToToleranceParam(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Owner-tagged: a zero slot yields a null CustomFieldOneRowDataProxy, and
	/// ConvertNativeToCustomFieldOneRowData runs only for a non-zero slot.
	/// </summary>
	internal unsafe static void ConvertCustomFieldOneRowDataToManaged([In] [Out] CustomFieldOneRowDataHandle* nativeObj, [In] [Out] ref CustomFieldOneRowDataProxy managedObj, _api_proxytype_tag_owner _param2)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToCustomFieldOneRowData(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCustomFieldValueToNative([In] [Out] ref CustomFieldValueProxy managedObj, CustomFieldValue** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// The inner call is a by-value overload, so this is not self-recursion.
		ConvertCustomFieldValueToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static CustomFieldValue* PassThroughCustomFieldValue([In] [Out] CustomFieldValue* t)
	{
		return t;
	}

	internal unsafe static void ConvertCustomFieldGraphicsToNative([In] [Out] ref CustomFieldGraphicsProxy managedObj, CustomFieldGraphics** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		ConvertCustomFieldGraphicsToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static CustomFieldGraphics* PassThroughCustomFieldGraphics([In] [Out] CustomFieldGraphics* t)
	{
		return t;
	}

	internal unsafe static void ConvertCustomFieldOneRowDataToNative([In] [Out] ref CustomFieldOneRowDataProxy managedObj, CustomFieldOneRowData** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// The CustomFieldOneRowData proxy is converted to a native object written through
		// nativeObj.
		ConvertCustomFieldOneRowDataToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertCustomFieldValueToManaged([In] [Out] CustomFieldValue* nativeObj, [In] [Out] ref CustomFieldValueProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToCustomFieldValue(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertCustomFieldGraphicsToManaged([In] [Out] CustomFieldGraphics* nativeObj, [In] [Out] ref CustomFieldGraphicsProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToCustomFieldGraphics(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertGeometryObjectToNativeMutable([In] [Out] ref GeometryObjectProxy managedObj, GNode** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// Unlike ConvertGeometryObjectToNative, this one forwards to ConvertGeometryObjectToGNode.
		ConvertGeometryObjectToGNode(managedObj, nativeObj, convParam);
	}

	internal unsafe static GNode* PassThroughGNodeAlt([In] [Out] GNode* t)
	{
		return t;
	}

	internal unsafe static AString* PassThroughAString([In] [Out] AString* t)
	{
		return t;
	}

	internal unsafe static NativeTransform* PassThroughTransform([In] [Out] NativeTransform* t)
	{
		return t;
	}

	internal unsafe static void ConvertLinkLoadResultToManaged(LinkLoadResultHandle* nativeObj, [In] [Out] ref LinkLoadResultProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToLinkLoadResult(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The only converter here with the hostorlinkelementid tag; the tag is still unused in the
	/// body.
	/// </summary>
	internal unsafe static void ConvertLinkElementIdToManaged(HostOrLinkElementId* nativeObj, [In] [Out] ref LinkElementIdProxy managedObj, _api_proxytype_tag_hostorlinkelementid _param1)
	{
		ConvertNativeToLinkElementId(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The owned InitialColor pointer is handed on as-is, with no zero check.
	/// </summary>
	internal unsafe static void ConvertInitialColorToManaged(NativeOwnedInitialColorPointer* nativeObj, [In] [Out] ref InitialColorProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToInitialColor(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertInitialIntensityToManaged(InitialIntensityHandle* nativeObj, [In] [Out] ref InitialIntensityProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToInitialIntensity(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLightDistributionToManaged(LightDistributionHandle* nativeObj, [In] [Out] ref LightDistributionProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToLightDistribution(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLightFamilyToManaged(LightFamilyHandle* nativeObj, [In] [Out] ref LightFamilyProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		LightFamilyFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLightTypeToManaged(LightTypeHandle* nativeObj, [In] [Out] ref LightTypeProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		LightTypeFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLightGroupManagerToManaged(LightGroupManagerHandle* nativeObj, [In] [Out] ref LightGroupManagerProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		LightGroupManagerFromNative(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLightGroupToManaged(LightGroupHandle* nativeObj, [In] [Out] ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		LightGroupFromNative(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The owned LightShape pointer is forwarded without a zero check, unlike the owner-tagged
	/// converters.
	/// </summary>
	internal unsafe static void ConvertLightShapeToManaged(NativeOwnedLightShapePointer* nativeObj, [In] [Out] ref LightShapeProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToLightShape(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertLossFactorToManaged(LossFactorHandle* nativeObj, [In] [Out] ref LossFactorProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToLossFactor(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertPointCollectionToManaged(PointCollectionHandle* nativeObj, [In] [Out] ref PointCollectionProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToPointCollection(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertModelPathToManaged(ModelPathHandle* nativeObj, [In] [Out] ref ModelPathProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToModelPath(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertPlaneToManaged(PlaneHandle* nativeObj, [In] [Out] ref PlaneProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToPlane(nativeObj, ref managedObj);
	}

	internal unsafe static int* PassThroughInt([In] [Out] int* t)
	{
		return t;
	}

	internal unsafe static void ConvertCustomFieldDataToManaged([In] [Out] CustomFieldDataHandle* nativeObj, [In] [Out] ref CustomFieldDataProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToCustomFieldData(nativeObj, ref managedObj);
	}

	internal unsafe static void ConvertTableCellCombinedParameterToNative([In] [Out] ref TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _param3)
	{
		// Single-item form used by the list overload below, which passes a default refclass tag to
		// reach it.
		ManagedToNativeTableCellCombinedParameterData(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The vector gets a new buffer holding a copy-constructed 64-byte copy of each item the overload above gives; its earlier
	/// buffer is freed.
	/// </summary>
	internal unsafe static void ConvertTableCellCombinedParameterToNative([In] [Out] ref System.Collections.Generic.IList<TableCellCombinedParameterDataProxy> managedObj, NativeScheduleHandle* nativeObj, [In] [Out] ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr _param3)
	{
		WriteNativeList(managedObj, nativeObj, 64, (byte* item, ref TableCellCombinedParameterDataProxy managedItem) =>
		{
			// data starts null so the single-item overload can write the converted native pointer
			// into it through &data.
			TableCellCombinedParameterData* data = null;
			// default(_api_proxytype_tag_refclass) selects the single-item overload above rather
			// than this list overload.
			ConvertTableCellCombinedParameterToNative(ref managedItem, &data, convParam, default(_api_proxytype_tag_refclass));
			// item points at this element's 64-byte slot in the new buffer, and the copy
			// constructor builds the element there from *data. The buffer therefore holds a copy,
			// not the data pointer itself.
			TableCellCombinedParameterData_TableCellCombinedParameterData((TableCellCombinedParameterData*)item, data);
		}, convParam);
	}

	internal unsafe static TableCellCombinedParameterData* PassThroughTableCellCombinedParameter([In] [Out] TableCellCombinedParameterData* t)
	{
		return t;
	}

	internal unsafe static void ConvertTableCellCombinedParameterToManaged(TableCellCombinedParameterData* nativeObj, [In] [Out] ref TableCellCombinedParameterDataProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		ConvertNativeToTableCellCombinedParameterData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The vector holds its items inline, 64 bytes apart; each one is converted by the overload above.
	/// </summary>
	internal unsafe static void ConvertTableCellCombinedParameterToManaged(NativeScheduleHandle* nativeObj, [In] [Out] ref System.Collections.Generic.IList<TableCellCombinedParameterDataProxy> managedObj, _api_proxytype_tag_arr _param2)
	{
		// Each element starts 64 bytes after the previous one, so the third begins at offset 128.
		// ReadNativeList's result replaces managedObj entirely.
		managedObj = ReadNativeList(nativeObj, 64, (byte* item, ref TableCellCombinedParameterDataProxy managedItem) =>
			ConvertTableCellCombinedParameterToManaged((TableCellCombinedParameterData*)item, ref managedItem, default(_api_proxytype_tag_refclass)));
	}

	internal unsafe static ScheduleFieldId* PassThroughScheduleFieldId([In] [Out] ScheduleFieldId* t)
	{
		return t;
	}

	internal unsafe static void ConvertScheduleSortGroupFieldToManaged(ScheduleSortGroupField* nativeObj, [In] [Out] ref ScheduleSortGroupFieldProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToScheduleSortGroupField(nativeObj, ref managedObj);
	}

	internal unsafe static ScheduleSortGroupField* PassThroughScheduleSortGroupField([In] [Out] ScheduleSortGroupField* t)
	{
		return t;
	}

	internal unsafe static void ConvertScheduleFilterToManaged(ScheduleFilter* nativeObj, [In] [Out] ref ScheduleFilterProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToScheduleFilter(nativeObj, ref managedObj);
	}

	internal unsafe static ScheduleFilter* PassThroughScheduleFilter([In] [Out] ScheduleFilter* t)
	{
		return t;
	}

	internal unsafe static void ConvertSchedulableFieldToManaged(SchedulableField* nativeObj, [In] [Out] ref SchedulableFieldProxy managedObj, _api_proxytype_tag_refclass _param1)
	{
		ConvertNativeToSchedulableField(nativeObj, ref managedObj);
	}

	internal unsafe static void DestroyStdNode([In] [Out] NativeTypes.ng* _Al, [In] [Out] std.nh* _Ptr)
	{
		// Only _Ptr reaches DestructNhObject; _Al is not used.
		DestructNhObject(_Ptr);
	}

	internal unsafe static NativeTypes.CoreSlotQ* PassThroughCoreSlotQ([In] [Out] NativeTypes.CoreSlotQ* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges the two stored 64-bit pointer values through a temporary. Only the pointers move;
	/// the objects they point at are untouched. Passing the same address for both sides leaves it
	/// unchanged.
	/// </summary>
	internal unsafe static void SwapCustomFieldGraphicsHandles([In] [Out] CustomFieldGraphics*** _Left, [In] [Out] CustomFieldGraphics*** _Right)
	{
		CustomFieldGraphics** w;
		*(long*)(&w) = *(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)w;
	}

	/// <summary>
	/// Same three-step exchange as SwapCustomFieldGraphicsHandles.
	/// </summary>
	internal unsafe static void SwapCustomFieldValueHandles([In] [Out] CustomFieldValue*** _Left, [In] [Out] CustomFieldValue*** _Right)
	{
		CustomFieldValue** w;
		*(long*)(&w) = *(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)w;
	}

	/// <summary>
	/// Same exchange; the first value is read before either slot is written, so no value is lost.
	/// </summary>
	internal unsafe static void SwapToleranceParamHandles([In] [Out] ToleranceParam*** _Left, [In] [Out] ToleranceParam*** _Right)
	{
		ToleranceParam** w;
		*(long*)(&w) = *(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)w;
	}

	/// <summary>
	/// Same pointer-only exchange for GCurve handles.
	/// </summary>
	internal unsafe static void SwapGCurveHandles([In] [Out] GCurve*** _Left, [In] [Out] GCurve*** _Right)
	{
		GCurve** w;
		*(long*)(&w) = *(long*)_Left;
		*(long*)_Left = *(long*)_Right;
		*(long*)_Right = (long)w;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualCzr([In] NativeTypes.czr* h, [In] [Out] NativeTypes.czs* x)
	{
		// The result is the negation of AreNotEqualCzr, so true means AreNotEqualCzr returned false. Keep the negation
		// if AreNotEqualCzr is replaced.
		return !AreNotEqualCzr(h, x);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualCzu([In] NativeTypes.czu* h, [In] [Out] NativeTypes.czv* x)
	{
		// The result is the negation of AreNotEqualCzu.
		return !AreNotEqualCzu(h, x);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualCzw([In] NativeTypes.czw* h, [In] [Out] NativeTypes.czx* x)
	{
		// The result is the negation of AreNotEqualCzw.
		return !AreNotEqualCzw(h, x);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualCzy([In] NativeTypes.czy* h, [In] [Out] NativeTypes.czz* x)
	{
		// The result is the negation of AreNotEqualCzy.
		return !AreNotEqualCzy(h, x);
	}

	/// <summary>
	/// Returns the first 64-bit word of h reinterpreted as a pointer. There is no null check, so a
	/// zero word yields a null pointer.
	/// </summary>
	internal unsafe static std.bdy* GetBdxTarget([In] NativeTypes.bdx* h)
	{
		return (std.bdy*)(*(long*)h);
	}

	/// <summary>
	/// The first 64-bit word of h is returned reinterpreted as a NativeCurveHandle*.
	/// </summary>
	internal unsafe static NativeCurveHandle* GetCurveHandleTable([In] NativeBoolHandle* h)
	{
		return (NativeCurveHandle*)(*(long*)h);
	}

	/// <summary>
	/// Intentionally empty: nothing is released for this type.
	/// </summary>
	internal unsafe static void DisposeDab(NativeTypes.dab* h)
	{
	}

	/// <summary>
	/// Zeroes the first word of h and returns the same address; whatever it pointed at is not
	/// released here.
	/// </summary>
	internal unsafe static NativeTypes.dab* ResetDabHandle(NativeTypes.dab* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Empty body; no cleanup is done.
	/// </summary>
	internal unsafe static void DisposeDac(NativeTypes.dac* h)
	{
	}

	/// <summary>
	/// Idempotent: a zero slot is skipped, and a released slot is left at zero, so calling this
	/// twice releases the buffer only once.
	/// </summary>
	internal unsafe static void ReleaseSlotHandleBuffer(NativeTypes.NativeSlotHandle* h)
	{
		if (*(long*)h != 0L)
		{
			// DestructDbaBuffer runs before FreeArrayBlock on the same address. The slot is cleared only after both calls,
			// so no cleared slot points at a half-released buffer.
			DestructDbaBuffer(*(long*)h);
			FreeArrayBlock(*(long*)h);
			*(long*)h = 0L;
		}
	}

	/// <summary>
	/// The result is the negation of AreNotEqualAly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqualAly(NativeTypes.aly* h, NativeTypes.CoreSlotW* x)
	{
		return !AreNotEqualAly(h, x);
	}

	/// <summary>
	/// Two iterators are equal when they hold the same address; no element contents are compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameProjectBrowserTabTypeIter([In] [Out] std70.ProjectBrowserTabTypeListIterator* h, [In] std70.ProjectBrowserTabTypeListIterator* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Advances by 4 bytes, one ProjectBrowserTabType.Enum value per step, so three calls from the
	/// beginning leave the iterator 12 bytes past it.
	/// </summary>
	internal unsafe static std70.ProjectBrowserTabTypeListIterator* AdvanceProjectBrowserTabTypeIter([In] [Out] std70.ProjectBrowserTabTypeListIterator* h)
	{
		*(long*)h += 4L;
		return h;
	}

	internal unsafe static ProjectBrowserTabType.Enum* CurrentProjectBrowserTabType([In] std70.ProjectBrowserTabTypeListIterator* h)
	{
		// Returns the held address as a pointer to the current enum value, not the value itself,
		// and performs no end check.
		return (ProjectBrowserTabType.Enum*)(*(long*)h);
	}

	/// <summary>
	/// The iterator starts at GetBufferBegin of the buffer address stored in h.
	/// </summary>
	internal unsafe static std70.ProjectBrowserTabTypeListIterator* ConstructProjectBrowserTabTypeIterFromHandle([In] [Out] NativeProjectBrowserTabListHandle* h, std70.ProjectBrowserTabTypeListIterator* n)
	{
		*(long*)n = GetBufferBegin(*(long*)h);
		return n;
	}

	/// <summary>
	/// Copies h's first word directly, without calling GetBufferBegin, so the iterator holds
	/// exactly the address stored in h.
	/// </summary>
	internal unsafe static std70.ProjectBrowserTabTypeListIterator* CopyProjectBrowserTabTypeIter(NativeProjectBrowserTabListHandle* h, std70.ProjectBrowserTabTypeListIterator* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsSameLightGroupHandleIter([In] [Out] std70.LightGroupHandleListIterator* h, [In] std70.LightGroupHandleListIterator* _Right)
	{
		// Address equality, as in IsSameProjectBrowserTabTypeIter.
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Advances by 8 bytes, one 64-bit handle per step, so two calls move it 16 bytes.
	/// </summary>
	internal unsafe static std70.LightGroupHandleListIterator* AdvanceLightGroupHandleIter([In] [Out] std70.LightGroupHandleListIterator* h)
	{
		*(long*)h += 8L;
		return h;
	}

	internal unsafe static LightGroupHandle* CurrentLightGroupHandle([In] std70.LightGroupHandleListIterator* h)
	{
		// Returns the held address as a LightGroupHandle*, which points into the list rather than
		// at a copy.
		return (LightGroupHandle*)(*(long*)h);
	}

	/// <summary>
	/// The iterator starts at GetBufferBegin of the buffer address stored in h.
	/// </summary>
	internal unsafe static std70.LightGroupHandleListIterator* ConstructLightGroupHandleIterFromHandle([In] [Out] LightGroupHandleBuffer* h, std70.LightGroupHandleListIterator* n)
	{
		*(long*)n = GetBufferBegin(*(long*)h);
		return n;
	}

	/// <summary>
	/// A raw copy of h's first word; GetBufferBegin is not consulted.
	/// </summary>
	internal unsafe static std70.LightGroupHandleListIterator* CopyLightGroupHandleIter(LightGroupHandleBuffer* h, std70.LightGroupHandleListIterator* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Empty body; nothing is released.
	/// </summary>
	internal unsafe static void DisposeDae(NativeTypes.dae* h)
	{
	}

	internal unsafe static void DisposeCzv(NativeTypes.czv* h)
	{
	}

	internal unsafe static void DisposeCyv(NativeTypes.cyv* h)
	{
	}

	internal unsafe static void ReleaseCvwBuffer(NativeTypes.cvw* h)
	{
		// Same idempotent release as ReleaseSlotHandleBuffer, except that DestructDczBuffer runs before FreeArrayBlock.
		if (*(long*)h != 0L)
		{
			// DestructDczBuffer works on the buffer while it is still allocated, before
			// FreeArrayBlock frees that same address.
			DestructDczBuffer(*(long*)h);
			FreeArrayBlock(*(long*)h);
			*(long*)h = 0L;
		}
	}
}
