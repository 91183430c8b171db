/*
 * Moves native objects between pointer-sized slots and managed proxy values. The slot helpers
 * treat the first 8 bytes of a slot as a pointer. Take functions hand that pointer to the caller
 * and zero the slot. Peek functions only read it. Release functions destroy and free the target
 * before zeroing, so a taken or released slot reads as empty afterwards. Dispose functions always
 * run a destructor, then use bit flags to decide whether and how memory is freed. Convert
 * functions copy scalars, GUIDs and enum integers directly, and wrap or unwrap object pointers
 * through proxy constructors and per-type helpers, mapping null pointers or zeroed owner slots to
 * null.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Moves ownership of the arc out of the slot: the pointer is returned and the slot is zeroed.
	/// A later ReleaseArc on the same slot then finds null and frees nothing, so the caller is left
	/// responsible for destroying and freeing the returned arc.
	/// </summary>
	internal unsafe static GArc* TakeArc(HandleSlot* h)
	{
		GArc* ptr = *(GArc**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Runs the destructor before the free call, so the arc's contents are torn down before its
	/// storage goes; a zeroed slot skips both steps. Because the slot is cleared afterwards, a
	/// second call sees null and does nothing.
	/// </summary>
	internal unsafe static void ReleaseArc(HandleSlot* h)
	{
		GArc* ptr = *(GArc**)h;
		if (ptr != null)
		{
			DestructArc(ptr);
			FreeArc(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Hands the transform pointer to the caller and zeroes the slot, so the slot no longer owns
	/// the transform after this call.
	/// </summary>
	internal unsafe static NativeTransform* TakeTransform(NativeTransformHandle* h)
	{
		NativeTransform* ptr = *(NativeTransform**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Borrowed read: the slot keeps ownership. The returned pointer stays valid only while the
	/// slot still holds it, and the caller must not destroy it, or a later release of the slot
	/// would destroy it again.
	/// </summary>
	internal unsafe static NativeTransform* PeekTransform(NativeTransformHandle* h)
	{
		return *(NativeTransform**)h;
	}

	/// <summary>
	/// Unlike ReleaseArc, there is no null check here, so a zeroed slot is passed straight to
	/// DestroyTransform. The slot is cleared afterwards in every case.
	/// </summary>
	internal unsafe static void ReleaseTransform(NativeTransformHandle* h)
	{
		DestroyTransform(*(NativeTransform**)h);
		*(long*)h = 0L;
	}

	/// <summary>
	/// Same take pattern as TakeArc: returns the stored pointer and leaves the slot zeroed, so
	/// ReleaseFormatOptions on it afterwards does nothing.
	/// </summary>
	internal unsafe static FormatOptions* TakeFormatOptions(FormatSlot* h)
	{
		FormatOptions* ptr = *(FormatOptions**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Destroys then frees the options object when the slot is non-null, and always zeroes the
	/// slot, so repeated calls are harmless.
	/// </summary>
	internal unsafe static void ReleaseFormatOptions(FormatSlot* h)
	{
		FormatOptions* ptr = *(FormatOptions**)h;
		if (ptr != null)
		{
			DestructFormatOptions(ptr);
			FreeFormatOptions(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the owned Pick and zeroes the slot; the caller then owns the object.
	/// </summary>
	internal unsafe static Pick* TakePick(PickHandle* h)
	{
		Pick* ptr = *(Pick**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Reads the Pick without taking it; ownership stays with the slot.
	/// </summary>
	internal unsafe static Pick* PeekPick(PickHandle* h)
	{
		return *(Pick**)h;
	}

	/// <summary>
	/// Destructor first, then FreePick, and only when the slot is non-null; the slot is zeroed in
	/// every case.
	/// </summary>
	internal unsafe static void ReleasePick(PickHandle* h)
	{
		Pick* ptr = *(Pick**)h;
		if (ptr != null)
		{
			DestructPick(ptr);
			FreePick(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Takes the path pointer and clears the slot; no release function for this slot type appears
	/// alongside, so disposal is up to the receiver.
	/// </summary>
	internal unsafe static ModelPath* TakeModelPath(ModelPathHandle* h)
	{
		ModelPath* ptr = *(ModelPath**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Non-owning read of the stored path pointer.
	/// </summary>
	internal unsafe static ModelPath* PeekModelPath(ModelPathHandle* h)
	{
		return *(ModelPath**)h;
	}

	/// <summary>
	/// Returns the outline pointer and zeroes the slot, ending the slot's ownership.
	/// </summary>
	internal unsafe static Outline* TakeOutline(OutlineHandle* h)
	{
		Outline* ptr = *(Outline**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Like ReleaseTransform, passes the stored pointer, null or not, to DestroyOutline as a single
	/// call rather than a separate destruct and free, then zeroes the slot.
	/// </summary>
	internal unsafe static void ReleaseOutline(OutlineHandle* h)
	{
		DestroyOutline(*(Outline**)h);
		*(long*)h = 0L;
	}

	internal unsafe static void DisposeCoreSlotW(NativeTypes.CoreSlotW* h)
	{
	}

	internal unsafe static void DisposeCoreSlotQ(NativeTypes.CoreSlotQ* h)
	{
	}

	/// <summary>
	/// Rebuilds a GCHandle from the 64-bit value in the slot and returns the object it keeps
	/// reachable, without freeing the handle. The slot must hold a value from AllocGcHandle or
	/// CopyGcHandle. GCHandle.FromIntPtr throws on a zero value, so this cannot be used on a slot
	/// that FreeGcHandle has cleared.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static object GetGcHandleTarget(GcHandleSlot* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle gcHandle = GCHandle.FromIntPtr(intPtr);
		return gcHandle.Target;
	}

	/// <summary>
	/// Frees the handle so its target can be collected once nothing else refers to it, then zeroes
	/// the slot. A second call on the same slot would pass zero to FromIntPtr and throw.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcHandle(GcHandleSlot* h)
	{
		IntPtr intPtr = new IntPtr(*(long*)h);
		GCHandle.FromIntPtr(intPtr).Free();
		*(long*)h = 0L;
	}

	/// <summary>
	/// Gives h its own new handle to the object that r refers to, so h and r must each be freed
	/// with FreeGcHandle. Whatever h held before is overwritten without being freed. Returns h so
	/// the call can be chained.
	/// </summary>
	internal unsafe static GcHandleSlot* CopyGcHandle(GcHandleSlot* h, GcHandleSlot* r)
	{
		IntPtr intPtr = new IntPtr(*(long*)r);
		// Alloc without a handle type creates a normal, strong handle, which keeps the target
		// reachable until the handle is freed.
		IntPtr intPtr2 = GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(intPtr).Target));
		*(long*)h = intPtr2.ToInt64();
		return h;
	}

	/// <summary>
	/// Wraps t in a new strong handle and stores the handle as a 64-bit integer, letting native
	/// memory carry a managed object reference. The handle must later be released with
	/// FreeGcHandle, or t stays reachable.
	/// </summary>
	internal unsafe static GcHandleSlot* AllocGcHandle(GcHandleSlot* h, object t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
		*(long*)h = intPtr.ToInt64();
		return h;
	}

	/// <summary>
	/// Zeroes h before CopyBoundsHandle, so the copy starts from an empty slot instead of whatever
	/// bytes h held. Anything h previously owned is not released here.
	/// </summary>
	internal unsafe static NativeBoundsHandle* ResetAndCopyValue(NativeBoundsHandle* h, NativeBoundsHandle* other)
	{
		*(long*)h = 0L;
		CopyBoundsHandle(h, other);
		return h;
	}

	/// <summary>
	/// Same reset-then-copy order as ResetAndCopyValue, applied to a NativeCell through CopyCell; h
	/// is returned for chaining.
	/// </summary>
	internal unsafe static NativeCell* ResetAndCopyResult(NativeCell* h, NativeCell* other)
	{
		*(long*)h = 0L;
		CopyCell(h, other);
		return h;
	}

	/// <summary>
	/// Non-owning read of the curve pointer held in the slot.
	/// </summary>
	internal unsafe static GCurve* PeekCurve(OwnedPointer* h)
	{
		return *(GCurve**)h;
	}

	/// <summary>
	/// Returns the node pointer and zeroes the slot, moving ownership to the caller.
	/// </summary>
	internal unsafe static GNode* TakeNode(NativeGeometryHandle* h)
	{
		GNode* ptr = *(GNode**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Reads the node pointer without clearing the slot.
	/// </summary>
	internal unsafe static GNode* PeekNode(NativeGeometryHandle* h)
	{
		return *(GNode**)h;
	}

	/// <summary>
	/// Takes the loss factor out of the slot, leaving it zeroed.
	/// </summary>
	internal unsafe static LossFactor* TakeLossFactor(LossFactorHandle* h)
	{
		LossFactor* ptr = *(LossFactor**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Borrowed read of the loss factor pointer; the slot keeps ownership.
	/// </summary>
	internal unsafe static LossFactor* PeekLossFactor(LossFactorHandle* h)
	{
		return *(LossFactor**)h;
	}

	/// <summary>
	/// Moves the type-id pointer out and zeroes the slot, so ReleaseTypeId on it afterwards is a
	/// no-op.
	/// </summary>
	internal unsafe static ForgeTypeId* TakeTypeId(TypeIdSlot* h)
	{
		ForgeTypeId* ptr = *(ForgeTypeId**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Destroys then frees the type-id when present, and clears the slot either way.
	/// </summary>
	internal unsafe static void ReleaseTypeId(TypeIdSlot* h)
	{
		ForgeTypeId* ptr = *(ForgeTypeId**)h;
		if (ptr != null)
		{
			DestructTypeId(ptr);
			FreeTypeId(ptr);
		}
		*(long*)h = 0L;
	}

	/// <summary>
	/// Returns the link-info pointer and zeroes the slot, handing ownership to the caller.
	/// </summary>
	internal unsafe static AdvancedGeolocationLinkInfo* TakeLinkInfo(CgpNativeObject* h)
	{
		AdvancedGeolocationLinkInfo* ptr = *(AdvancedGeolocationLinkInfo**)h;
		*(long*)h = 0L;
		return ptr;
	}

	/// <summary>
	/// Frees the stored object with delete directly, with no separate destructor call as in the
	/// Release functions, and passes a fixed constant as the second argument. The slot is zeroed
	/// afterwards, but the pointer is not checked for null first.
	/// </summary>
	internal unsafe static void DeleteLinkInfo(CgpNativeObject* h)
	{
		delete(*(void**)h, 64uL);
		*(long*)h = 0L;
	}

	/// <summary>
	/// Clears only the first 8 bytes of the state and returns the same pointer so the reset can be
	/// chained.
	/// </summary>
	internal unsafe static crs_impl.ImplState* ResetImplState(crs_impl.ImplState* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Reads the string pointer from the slot without taking ownership.
	/// </summary>
	internal unsafe static AString* PeekString(NativeOwnerString* h)
	{
		return *(AString**)h;
	}

	/// <summary>
	/// Always runs the destructor. Bit 1 of flags decides whether the storage is also freed, and
	/// bit 4 then chooses delete over FreeTableCellStyle. For example, flags 0 or 4 only destroy, 1
	/// destroys then calls FreeTableCellStyle, and 5 destroys then calls delete. The input pointer
	/// is returned in every case, even after it has been freed.
	/// </summary>
	internal unsafe static void* DisposeTableCellStyle(TableCellStyle* h, uint flags)
	{
		DestructTableCellStyle(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeTableCellStyle(h);
			}
			else
			{
				delete(h, 96uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Same flag scheme as DisposeTableCellStyle, with its own destructor, free function and delete
	/// constant: bit 1 frees, and bit 4 selects delete.
	/// </summary>
	internal unsafe static void* DisposeCombinedParameterData(TableCellCombinedParameterData* h, uint flags)
	{
		DestructCombinedParameterData(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeCombinedParameterData(h);
			}
			else
			{
				delete(h, 64uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Has no free-function path: when bit 1 is set the storage goes to delete whatever bit 4
	/// holds. Flags 1 and 5 therefore behave alike, and 0 or 4 only destroy.
	/// </summary>
	internal unsafe static void* DisposeArcLengthGeometryOptions(ArcLengthDimensionGeometryOptions* h, uint flags)
	{
		DestructArcLengthGeometryOptions(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 88uL);
		}
		return h;
	}

	/// <summary>
	/// Same two-step scheme as DisposeArcLengthGeometryOptions: destructor always, then delete only
	/// when bit 1 is set.
	/// </summary>
	internal unsafe static void* DisposeDiameterGeometryOptions(DiameterDimensionGeometryOptions* h, uint flags)
	{
		DestructDiameterGeometryOptions(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 88uL);
		}
		return h;
	}

	/// <summary>
	/// Destructor always, then delete only when bit 1 is set; bit 4 has no effect here.
	/// </summary>
	internal unsafe static void* DisposeAngularGeometryOptions(AngularDimensionGeometryOptions* h, uint flags)
	{
		DestructAngularGeometryOptions(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 80uL);
		}
		return h;
	}

	/// <summary>
	/// Destructor always; bit 1 alone decides whether delete is called afterwards.
	/// </summary>
	internal unsafe static void* DisposeLinearGeometryOptions(LinearDimensionGeometryOptions* h, uint flags)
	{
		DestructLinearGeometryOptions(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 72uL);
		}
		return h;
	}

	/// <summary>
	/// Follows the DisposeTableCellStyle flags: bit 1 frees, and bit 4 chooses delete over
	/// FreeLine.
	/// </summary>
	internal unsafe static void* DisposeLine(GLine* h, uint flags)
	{
		DestructLine(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeLine(h);
			}
			else
			{
				delete(h, 96uL);
			}
		}
		return h;
	}

	/// <summary>
	/// With bit 1 set and bit 4 clear this performs the same destroy-then-FreeArc pair as
	/// ReleaseArc, but it works on the object itself and touches no slot.
	/// </summary>
	internal unsafe static void* DisposeArc(GArc* h, uint flags)
	{
		DestructArc(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeArc(h);
			}
			else
			{
				delete(h, 136uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Same flag handling as the other two-path Dispose functions, here for format options.
	/// </summary>
	internal unsafe static void* DisposeFormatOptions(FormatOptions* h, uint flags)
	{
		DestructFormatOptions(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeFormatOptions(h);
			}
			else
			{
				delete(h, 40uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Destroys the Pick, then frees it by FreePick or delete according to bits 1 and 4.
	/// </summary>
	internal unsafe static void* DisposePick(Pick* h, uint flags)
	{
		DestructPick(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreePick(h);
			}
			else
			{
				delete(h, 48uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Zeroes the first 8 bytes and returns the same pointer.
	/// </summary>
	internal unsafe static std.ajh* ResetStdSlot(std.ajh* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Destroys the type-id and, when bit 1 is set, frees it by FreeTypeId or, with bit 4, by
	/// delete.
	/// </summary>
	internal unsafe static void* DisposeTypeId(ForgeTypeId* h, uint flags)
	{
		DestructTypeId(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				FreeTypeId(h);
			}
			else
			{
				delete(h, 8uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Plain 8-byte copy. The tag argument is never read; only its type separates this overload
	/// from the others.
	/// </summary>
	internal unsafe static void ConvertNativeToDouble(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Delegates the type-id proxy to its native conversion helper; the ref is passed on as a plain
	/// value.
	/// </summary>
	internal unsafe static void ConvertTypeIdToNative(ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeForgeTypeId(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// managedObj arrives by value, so the ref handed to ManagedToNativeXYZ refers to this method's
	/// own copy, and any change made to it there is not seen by the caller.
	/// </summary>
	internal unsafe static void ConvertXyzToNative(Autodesk.Revit.Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
	{
		ManagedToNativeXYZ(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Direct store of the managed double into native memory.
	/// </summary>
	internal unsafe static void ConvertDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Tests the value held in the owner slot, not the slot pointer: a zeroed slot yields null, and
	/// otherwise the slot address itself goes to FromNativeAdvancedGeolocationLinkInfo. The slot
	/// pointer must therefore be valid even when the slot is empty.
	/// </summary>
	internal unsafe static void ConvertNativeToLinkInfo(CgpNativeObject* nativeObj, ref Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			FromNativeAdvancedGeolocationLinkInfo(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void ConvertLossFactorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ManagedToNativeAdvancedLossFactor(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Checks the object pointer itself, unlike the owner-slot converters. Every non-null pointer
	/// gets a freshly constructed proxy, so two calls on the same native object return two distinct
	/// proxy instances.
	/// </summary>
	internal unsafe static void ConvertNativeToClientManager(AnalyticalAutomationClientManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AnalyticalAutomationClientManagerProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.Structure.AnalyticalAutomationClientManagerProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Leaves all handling, including null, to NativeToManagedAnalyticalAutomationCallback.
	/// </summary>
	internal unsafe static void ConvertNativeToAutomationCallback(IAnalyticalAutomationCallback* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.IAnalyticalAutomationCallbackBase managedObj, _api_proxytype_tag_interface tag)
	{
		NativeToManagedAnalyticalAutomationCallback(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the raw byte behind the bool rather than the bool itself, so any nonzero byte, such as
	/// 2 written by native code, becomes a normal true.
	/// </summary>
	internal unsafe static void ConvertNativeToBool(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *(byte*)nativeObj != 0;
	}

	/// <summary>
	/// Stores the managed bool through the native bool pointer as a single byte.
	/// </summary>
	internal unsafe static void ConvertBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// Hands the document proxy to ToNativeControlledConstDocAccess, which fills the native
	/// pointer.
	/// </summary>
	internal unsafe static void ConvertDocumentToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeControlledConstDocAccess(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToAssociationManager(AnalyticalToPhysicalAssociationManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		NativeToManagedAnalyticalToPhysicalAssociationManager(nativeObj, ref managedObj);
	}

	/// <summary>
	/// As in ConvertXyzToNative, the ref refers to a local copy of the by-value proxy argument, so
	/// the caller's variable is not reassigned.
	/// </summary>
	internal unsafe static void ConvertElementIdToNative(Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
	{
		ManagedToNativeElementId(ref managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertDocumentPtrToNative(ref Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeADocument(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Copies the ElementId value into a new proxy. There is no null check, so nativeObj must point
	/// at a valid ElementId.
	/// </summary>
	internal unsafe static void ConvertNativeToElementId(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal unsafe static ElementId* PassThroughElementId(ElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConvertViewToNative(ref Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeDBView(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Delegates the arc proxy to ToNativeConstGArc.
	/// </summary>
	internal unsafe static void ConvertArcToNativeConst(ref Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeConstGArc(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertDimensionTypeToNative(ref Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeDimensionStyle(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Thin wrapper around FromNativeAngularDimension, with the tag dropped.
	/// </summary>
	internal unsafe static void ConvertNativeToAngularDimension(AngularDim* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeAngularDimension(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A null pointer short-circuits to null before create is called, because the conditional binds
	/// more loosely than ??. Otherwise whatever MapOfProxyCreators.create returns is used when it
	/// is an AngularDimensionProxy; if it is null or of another type, the as-cast gives null and ??
	/// falls back to constructing a plain proxy.
	/// </summary>
	internal unsafe static void FromNativeAngularDimension(AngularDim* nativeObj, ref Autodesk.Revit.Proxy.DB.AngularDimensionProxy managedObj)
	{
		managedObj = nativeObj == null ? null : MapOfProxyCreators.create(nativeObj, false) as Autodesk.Revit.Proxy.DB.AngularDimensionProxy ?? new Autodesk.Revit.Proxy.DB.AngularDimensionProxy(nativeObj, false);
	}

	/// <summary>
	/// new string(char*) reads up to the first null character, so the buffer from
	/// ConvertAStringToChars must be null-terminated, and an embedded null cuts the result short.
	/// </summary>
	internal unsafe static void ConvertNativeToString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
	{
		managedObj = new string(ConvertAStringToChars(nativeObj));
	}

	internal unsafe static void ConvertNativeToTransform(NativeTransform* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeTransform(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Wraps a non-null pointer in a new proxy, passing false as the second constructor argument,
	/// and maps null to null. Most FromNative functions below follow this same shape.
	/// </summary>
	internal unsafe static void FromNativeTransform(NativeTransform* nativeObj, ref Autodesk.Revit.Proxy.DB.TransformProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.TransformProxy(nativeObj, false);
	}

	/// <summary>
	/// Direct 4-byte copy from native to managed.
	/// </summary>
	internal unsafe static void ConvertNativeToInt(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Direct 4-byte store into native memory.
	/// </summary>
	internal unsafe static void ConvertIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// String conversion, including any null handling, is done entirely by ToNativeAString.
	/// </summary>
	internal unsafe static void ConvertStringToNative(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag)
	{
		ToNativeAString(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertElementToNative(ref Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeElement(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToCleanupImageData(AnnotationCleanupImageData* nativeObj, ref Autodesk.Revit.Proxy.DB.AnnotationCleanupImageDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeAnnotationCleanupImageData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Forwards to ToNativeGuidValue with the tag dropped.
	/// </summary>
	internal unsafe static void ConvertGuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag)
	{
		ToNativeGuidValue(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reinterprets the GUIDvalue memory as a Guid and writes all 16 bytes in one store. This
	/// relies on both having the same size and layout, and no per-field byte reordering takes
	/// place.
	/// </summary>
	internal unsafe static void ToNativeGuidValue(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(Guid*)nativeObj = managedObj;
	}

	internal unsafe static void ConvertNativeToGuid(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag)
	{
		FromNativeGuidValue(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reverse of ToNativeGuidValue: a raw 16-byte read of the native value as a Guid.
	/// </summary>
	internal unsafe static void FromNativeGuidValue(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		managedObj = *(Guid*)nativeObj;
	}

	internal unsafe static void ConvertNativeToArcLengthDimension(ArcLengthDim* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeArcLengthDimension(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null maps to null; otherwise a new proxy is constructed around the pointer.
	/// </summary>
	internal unsafe static void FromNativeArcLengthDimension(ArcLengthDim* nativeObj, ref Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy(nativeObj, false);
	}

	internal unsafe static void ConvertNativeToBasePoint(BasePoint* nativeObj, ref Autodesk.Revit.Proxy.DB.BasePointProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeBasePoint(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null in, null out; a non-null pointer gets a new BasePointProxy.
	/// </summary>
	internal unsafe static void FromNativeBasePoint(BasePoint* nativeObj, ref Autodesk.Revit.Proxy.DB.BasePointProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BasePointProxy(nativeObj, false);
	}

	/// <summary>
	/// Casts the BasicLossFactor** to LossFactor**, so the shared LossFactorToNative writes its
	/// result through the base-type pointer.
	/// </summary>
	internal unsafe static void ConvertBasicLossFactorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		LossFactorToNative(managedObj, (LossFactor**)nativeObj, convParam);
	}

	internal unsafe static void ConvertSketchPlaneToNative(ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeSketchPlane(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads the native enum as a 32-bit int and casts it. C# does not range-check enum casts, so a
	/// value with no matching member passes through unchanged instead of failing. The other enum
	/// converters here behave the same way.
	/// </summary>
	internal unsafe static void ConvertNativeToBrowserOrganizationType(BrowserOrganizationType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.BrowserOrganizationTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertNativeToSortingOrder(SortingOrder.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SortingOrderProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.SortingOrderProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertNativeToBrowserOrganization(BrowserOrganization* nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeBrowserOrganization(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Standard wrap: null gives null, and any other pointer gets a new proxy.
	/// </summary>
	internal unsafe static void FromNativeBrowserOrganization(BrowserOrganization* nativeObj, ref Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy(nativeObj, false);
	}

	internal unsafe static void ConvertDayScheduleToNative(ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// Forwards to ConvertBuildingOperatingDayScheduleToNative, passing the proxy as a plain
		// value.
		ConvertBuildingOperatingDayScheduleToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToYearSchedule(BuildingOperatingYearSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeBuildingOperatingYearSchedule(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null maps to null; otherwise a new year-schedule proxy is built.
	/// </summary>
	internal unsafe static void FromNativeBuildingOperatingYearSchedule(BuildingOperatingYearSchedule* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy(nativeObj, false);
	}

	/// <summary>
	/// DateTime is passed by value to ToNativeATime, which writes the native time.
	/// </summary>
	internal unsafe static void ConvertDateTimeToNative(DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_atime tag)
	{
		ToNativeATime(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToDaySchedule(HVACLoadScheduleElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeBuildingOperatingDaySchedule(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Wraps the HVACLoadScheduleElem pointer in a day-schedule proxy, or gives null.
	/// </summary>
	internal unsafe static void FromNativeBuildingOperatingDaySchedule(HVACLoadScheduleElem* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy(nativeObj, false);
	}

	/// <summary>
	/// Writes the enum's integer value as 32 bits. The managed and native enums must share their
	/// numbering, since no mapping table sits between them.
	/// </summary>
	internal unsafe static void ConvertCurveElementTypeToNative(ref Autodesk.Revit.Proxy.DB.CurveElementTypeProxy managedObj, CurveElementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertNativeToCurveElementType(CurveElementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.CurveElementTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Casts to LightShape** so the shared LightShapeToNative fills the pointer for the circle
	/// shape.
	/// </summary>
	internal unsafe static void ConvertCircleLightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		LightShapeToNative(managedObj, (LightShape**)nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToColorFillLegend(ColorFillLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillLegendProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeColorFillLegend(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null gives null; otherwise a new legend proxy wraps the pointer.
	/// </summary>
	internal unsafe static void FromNativeColorFillLegend(ColorFillLegend* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillLegendProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ColorFillLegendProxy(nativeObj, false);
	}

	internal unsafe static void ConvertNativeToSystemClassification(SystemClassification.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Integer store of the classification; the numbering must match on both sides.
	/// </summary>
	internal unsafe static void ConvertSystemClassificationToNative(ref Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, SystemClassification.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertNativeToConnectorElement(ConnectorElem* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeConnectorElement(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Standard null-to-null wrap for connector elements.
	/// </summary>
	internal unsafe static void FromNativeConnectorElement(ConnectorElem* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ConnectorElementProxy(nativeObj, false);
	}

	/// <summary>
	/// Passes managedObj without ref to the same-named overload, which therefore cannot reassign
	/// the caller's variable.
	/// </summary>
	internal unsafe static void ConvertConnectorElementToNative(ref Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertConnectorElementToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertPipeSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Plumbing.PipeSystemTypeProxy managedObj, PipeSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Delegates the reference proxy to ToNativeConstPick, which fills the Pick pointer.
	/// </summary>
	internal unsafe static void ConvertReferenceToNativeConst(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeConstPick(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Like the connector-element converter, forwards the proxy value to the non-ref overload of
	/// the same name.
	/// </summary>
	internal unsafe static void ConvertEdgeToNative(ref Autodesk.Revit.Proxy.DB.EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertEdgeToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertDuctSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Mechanical.DuctSystemTypeProxy managedObj, DuctSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Stores the profile type as its 32-bit integer.
	/// </summary>
	internal unsafe static void ConvertConnectorProfileTypeToNative(ref Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy managedObj, ConnectorProfileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertElectricalSystemTypeToNative(ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalSystemTypeProxy managedObj, ElectricalSystemType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertNativeToInternalOrigin(CoordinateSystemDisplayElem* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalOriginProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeInternalOrigin(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Wraps a CoordinateSystemDisplayElem pointer in the internal-origin proxy, or yields null.
	/// </summary>
	internal unsafe static void FromNativeInternalOrigin(CoordinateSystemDisplayElem* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalOriginProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.InternalOriginProxy(nativeObj, false);
	}

	/// <summary>
	/// Forwards the proxy value to the non-ref overload of the same name.
	/// </summary>
	internal unsafe static void ConvertCurveElementToNative(ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCurveElementToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToCurveProjectionType(CurveProjectionType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Integer store of the projection type into native memory.
	/// </summary>
	internal unsafe static void ConvertCurveProjectionTypeToNative(ref Autodesk.Revit.Proxy.DB.CurveProjectionTypeProxy managedObj, CurveProjectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// An empty owner slot yields null. Otherwise the PickHandle slot address, not the Pick itself,
	/// goes to ConvertOwnedNativeToReference. This is the same slot type that TakePick, PeekPick
	/// and ReleasePick work on.
	/// </summary>
	internal unsafe static void ConvertNativeToReference(PickHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertOwnedNativeToReference(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Forwards to the non-ref overload of the same name.
	/// </summary>
	internal unsafe static void ConvertReferencePointToNative(ref Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj, ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertReferencePointToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToCurveElement(CurveElem* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeCurveElement(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null maps to null; otherwise a new curve-element proxy wraps the pointer.
	/// </summary>
	internal unsafe static void FromNativeCurveElement(CurveElem* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.CurveElementProxy(nativeObj, false);
	}

	/// <summary>
	/// The ref version goes to ConvertCurveToNativeMutable, while the Const version below goes to
	/// the non-ref ConvertCurveToNative overload. Swapping these targets would change which helper
	/// handles the mutable case.
	/// </summary>
	internal unsafe static void ConvertCurveToNative(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCurveToNativeMutable(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertCurveToNativeConst(ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCurveToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The zero test is on the slot contents; a non-empty slot's address is passed on to
	/// FromNativeAreaBasedLoadBoundaryLineData.
	/// </summary>
	internal unsafe static void ConvertNativeToBoundaryLineData(AreaBasedLoadBoundaryLineDataAccessorHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			FromNativeAreaBasedLoadBoundaryLineData(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void ConvertNativeToStorageType(StorageType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.StorageTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertNativeToHorizontalAlignment(HorizontalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertNativeToVerticalAlignment(VerticalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reads the slot as an unsigned 64-bit value; the unsigned cast does not affect the zero test.
	/// An empty slot gives null, and otherwise the two-argument overload of the same name receives
	/// the slot address.
	/// </summary>
	internal unsafe static void ConvertNativeToCustomFieldProperties(NativeCustomFieldPropertiesHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, _api_proxytype_tag_owner tag)
	{
		ulong num = (ulong)(*(long*)nativeObj);
		if (num == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToCustomFieldProperties(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Hands the interface proxy to ToNativeCustomFieldProperties.
	/// </summary>
	internal unsafe static void ConvertCustomFieldPropertiesToNative(ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		ToNativeCustomFieldProperties(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Delegates the type-id conversion to its from-native helper with the tag dropped.
	/// </summary>
	internal unsafe static void ConvertNativeToTypeId(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeForgeTypeId(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes the storage type's integer value; no range check is made.
	/// </summary>
	internal unsafe static void ConvertStorageTypeToNative(ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertHorizontalAlignmentToNative(ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ConvertVerticalAlignmentToNative(ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Unchecked int cast from the native result enum; names are used as they stand.
	/// </summary>
	internal unsafe static void ConvertNativeToFieldComputationResult(CustomFieldValueComputaionResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ConvertFieldComputationResultToNative(ref Autodesk.Revit.Proxy.DB.CustomFieldValueComputaionResultProxy managedObj, CustomFieldValueComputaionResult.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Casts to InitialColor** so the shared InitialColorToNative fills the pointer.
	/// </summary>
	internal unsafe static void ConvertCustomInitialColorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		InitialColorToNative(managedObj, (InitialColor**)nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToRenderingSettings(GRenderSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeRenderingSettings(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null maps to null; otherwise a new rendering-settings proxy wraps the pointer.
	/// </summary>
	internal unsafe static void FromNativeRenderingSettings(GRenderSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.RenderingSettingsProxy(nativeObj, false);
	}

	/// <summary>
	/// Forwards the proxy value to the non-ref overload of the same name.
	/// </summary>
	internal unsafe static void ConvertRenderingSettingsToNative(ref Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertRenderingSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ConvertNativeToView3D(DBView3d* nativeObj, ref Autodesk.Revit.Proxy.DB.View3DProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeView3D(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null gives null; otherwise a new 3D view proxy wraps the pointer.
	/// </summary>
	internal unsafe static void FromNativeView3D(DBView3d* nativeObj, ref Autodesk.Revit.Proxy.DB.View3DProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.View3DProxy(nativeObj, false);
	}

	/// <summary>
	/// Thin wrapper: FromNativeViewOrientation3D does the conversion and its null handling.
	/// </summary>
	internal unsafe static void ConvertNativeToViewOrientation3D(ViewOrientation3D* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		FromNativeViewOrientation3D(nativeObj, ref managedObj);
	}
}
