using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Writes type into the first 4 bytes of self and leaves every later byte untouched. Self is
	/// returned so calls can be chained.
	/// </summary>
	internal static unsafe EoaType* WriteTypeTag(EoaType* self, int type)
	{
		*(int*)self = type;
		return self;
	}

	/// <summary>
	/// A ReferenceBox is reinterpreted as a TypeGcHandleSlot, so its first 8 bytes must hold the
	/// handle word. Releasing it therefore frees that handle and zeroes the word.
	/// </summary>
	internal static unsafe void ReleaseBoxedHandle(APIUnmanagedBoxes.ReferenceBox* self)
	{
		FreeGcHandle((TypeGcHandleSlot*)self);
	}

	/// <summary>
	/// Self receives a new handle to the same target instead of a shared copy, so self and other
	/// each own one handle and each must be released once.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.ReferenceBox* CopyBoxedHandle(APIUnmanagedBoxes.ReferenceBox* self, APIUnmanagedBoxes.ReferenceBox* other)
	{
		CopyGcHandle((TypeGcHandleSlot*)self, (TypeGcHandleSlot*)other);
		return self;
	}

	/// <summary>
	/// On a slot that is already zero, the IntPtr-to-GCHandle conversion throws
	/// InvalidOperationException. Unlike the Release methods in this class, calling this twice on
	/// the same slot is not harmless.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGcHandle(TypeGcHandleSlot* self)
	{
		IntPtr intPtr = new IntPtr(*(long*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		// The handle is freed before the slot is zeroed, and the zero then marks the slot as empty
		// for the Has-style checks.
		gCHandle.Free();
		*(long*)self = 0L;
	}

	/// <summary>
	/// The source handle is only read and stays valid. Whatever handle self held before is
	/// overwritten without being freed, so self should be empty or already released before this
	/// call.
	/// </summary>
	internal static unsafe TypeGcHandleSlot* CopyGcHandle(TypeGcHandleSlot* self, TypeGcHandleSlot* source)
	{
		IntPtr intPtr = new IntPtr(*(long*)source);
		GCHandle gCHandle = (GCHandle)intPtr;
		// GCHandle.Alloc with one argument creates a Normal handle. That handle keeps the target
		// alive but does not pin it, so the object can still move.
		IntPtr intPtr2 = (IntPtr)GCHandle.Alloc(gCHandle.Target);
		*(long*)self = intPtr2;
		return self;
	}

	/// <summary>
	/// Stores a new Normal handle to pObject in the box's first 8 bytes. ReleaseBoxedHandle is the
	/// matching release.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.ReferenceBox* AllocTypeHandle(APIUnmanagedBoxes.ReferenceBox* self, Type pObject)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(pObject);
		*(long*)self = value;
		return self;
	}

	/// <summary>
	/// Same as AllocTypeHandle but for the slot type. FreeGcHandle is the matching release.
	/// </summary>
	internal static unsafe TypeGcHandleSlot* AllocTypeGcHandle(TypeGcHandleSlot* self, Type t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(long*)self = value;
		return self;
	}

	/// <summary>
	/// Reinterprets self as a ProxyLink and casts the pointer returned by GetProxyLinkTarget to the
	/// return type. ToMdPointer below works the same way.
	/// </summary>
	internal static unsafe mb* ToMbPointer(je* self)
	{
		return (mb*)GetProxyLinkTarget((ProxyLink*)self);
	}

	internal static unsafe md* ToMdPointer(jd* self)
	{
		return (md*)GetProxyLinkTarget((ProxyLink*)self);
	}

	/// <summary>
	/// This delete overload has an empty body. It pairs with PlacementNew, which never allocates,
	/// so there is nothing to free.
	/// </summary>
	internal static unsafe void @delete(void* pointer, void* place, ao.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where unchanged and ignores size. The tag argument only selects this overload, and
	/// the caller constructs the object in the storage it already owns.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, ao.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Copies nothing from other, so the assignment leaves self exactly as it was.
	/// </summary>
	internal static unsafe CurveLoopOpenFlagSettingAccessor* AssignAccessor(CurveLoopOpenFlagSettingAccessor* self, CurveLoopOpenFlagSettingAccessor* other)
	{
		return self;
	}

	/// <summary>
	/// Both handle kinds are torn down by DestructProxyLink, so each must share ProxyLink's layout
	/// from its first byte.
	/// </summary>
	internal static unsafe void ReleaseProxyLinkHandleA(ProxyLinkHandleA* self)
	{
		DestructProxyLink((ProxyLink*)self);
	}

	internal static unsafe void ReleaseProxyLinkHandleB(ProxyLinkHandleB* self)
	{
		DestructProxyLink((ProxyLink*)self);
	}

	/// <summary>
	/// Assignment is delegated to AssignProxyLinkHandleA through a cast, so B handles are copied by
	/// A's rules. AssignProxyLinkHandleBOperator does the same.
	/// </summary>
	internal static unsafe ProxyLinkHandleB* AssignProxyLinkHandleB(ProxyLinkHandleB* self, ProxyLinkHandleB* other)
	{
		AssignProxyLinkHandleA((ProxyLinkHandleA*)self, (ProxyLinkHandleA*)other);
		return self;
	}

	internal static unsafe void DestroyXd(std.xd* self)
	{
		DestructXdObject(self);
	}

	/// <summary>
	/// The caller takes ownership of the returned pointer, and the slot is left at zero.
	/// </summary>
	internal static unsafe GCurve* TakeGCurve(OwnedPointer* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (GCurve*)num;
	}

	/// <summary>
	/// Source is read and then zeroed before self is written. When self and source are the same
	/// slot, the pointer survives: it is read as num, the slot becomes 0, and the slot then gets
	/// num back. Any pointer self held before is overwritten without being released.
	/// </summary>
	internal static unsafe OwnedPointer* MoveGCurve(OwnedPointer* self, OwnedPointer* source)
	{
		long num = *(long*)source;
		*(long*)source = 0L;
		*(long*)self = num;
		return self;
	}

	/// <summary>
	/// A null slot skips destruction. The slot is zeroed in both cases, so calling this twice only
	/// destroys the object once. Destruction runs DestructFailureMessage first and then returns 184 bytes through
	/// sized delete.
	/// </summary>
	internal static unsafe void ReleaseFailureMessage(FailureMessageHandle* self)
	{
		FailureMessage* ptr = *(FailureMessage**)self;
		if (ptr != null)
		{
			DestructFailureMessage(ptr);
			// This is the two-argument sized delete, not one of the three-argument placement
			// overloads, whose bodies are empty.
			@delete(ptr, 184uL);
		}
		*(long*)self = 0L;
	}

	/// <summary>
	/// Same transfer order as MoveGCurve. Call ReleaseFailureMessage on self first if self still
	/// owns a message, because the old pointer is dropped without being destroyed.
	/// </summary>
	internal static unsafe FailureMessageHandle* MoveFailureMessage(FailureMessageHandle* self, FailureMessageHandle* source)
	{
		FailureMessage* ptr = *(FailureMessage**)source;
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	internal static unsafe ProxyLinkHandleB* AssignProxyLinkHandleBOperator(ProxyLinkHandleB* self, ProxyLinkHandleB* other)
	{
		AssignProxyLinkHandleA((ProxyLinkHandleA*)self, (ProxyLinkHandleA*)other);
		return self;
	}

	/// <summary>
	/// Destructor entry point. DestructFailureMessage always runs. Bit 1 of flags also frees the 184-byte block. The
	/// returned pointer is the original address even when that memory has been freed.
	/// </summary>
	internal static unsafe void* DeleteFailureMessage(FailureMessage* self, uint flags)
	{
		DestructFailureMessage(self);
		// flags 3 both destroys and frees the block. flags 0 only destroys, which leaves the 184
		// bytes for the caller to free or reuse.
		if ((flags & 1) != 0)
		{
			@delete(self, 184uL);
		}
		return self;
	}

	/// <summary>
	/// The result is marshalled as a one-byte bool and comes straight from IsProxyLinkHandleAAlive.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasProxyLinkHandleATarget(ProxyLinkHandleA* self)
	{
		return IsProxyLinkHandleAAlive(self);
	}

	/// <summary>
	/// After this call the caller is responsible for destroying and freeing the 184-byte message,
	/// for example through DeleteFailureMessage with flag 1.
	/// </summary>
	internal static unsafe FailureMessage* TakeFailureMessage(FailureMessageHandle* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (FailureMessage*)num;
	}

	/// <summary>
	/// Copies nothing from other and returns self unchanged.
	/// </summary>
	internal static unsafe std.EmptyHandle* AssignEmptyHandle(std.EmptyHandle* self, std.EmptyHandle* other)
	{
		return self;
	}

	internal static unsafe void @delete(void* pointer, void* place, bd.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, bd.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Moves a typed DoubleParameterValue pointer into the general ParameterValueHandle slot and
	/// zeroes the source. The tag is not used. Self's previous pointer is overwritten without being
	/// released.
	/// </summary>
	internal static unsafe ParameterValueHandle* MoveDoubleParameter(ParameterValueHandle* self, DoubleParameterValueHandle* source, void* tag)
	{
		DoubleParameterValue* ptr = *(DoubleParameterValue**)source;
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	/// <summary>
	/// Same transfer as MoveDoubleParameter, for a SpecialParameterValue source.
	/// </summary>
	internal static unsafe ParameterValueHandle* MoveSpecialParameter(ParameterValueHandle* self, SpecialParameterValueHandle* source, void* tag)
	{
		SpecialParameterValue* ptr = *(SpecialParameterValue**)source;
		*(long*)source = 0L;
		*(long*)self = (long)ptr;
		return self;
	}

	/// <summary>
	/// Null-tolerant and idempotent. DestructSpecialParameterValue destroys the object and FreeSpecialParameterValue frees it, in that order. The
	/// slot is zeroed whether or not it held an object.
	/// </summary>
	internal static unsafe void ReleaseSpecialParameter(SpecialParameterValueHandle* self)
	{
		SpecialParameterValue* ptr = *(SpecialParameterValue**)self;
		if (ptr != null)
		{
			DestructSpecialParameterValue(ptr);
			FreeSpecialParameterValue(ptr);
		}
		*(long*)self = 0L;
	}

	/// <summary>
	/// Same pattern as ReleaseSpecialParameter, using DestructDoubleParameterValue to destroy and FreeDoubleParameterValue to free.
	/// </summary>
	internal static unsafe void ReleaseDoubleParameter(DoubleParameterValueHandle* self)
	{
		DoubleParameterValue* ptr = *(DoubleParameterValue**)self;
		if (ptr != null)
		{
			DestructDoubleParameterValue(ptr);
			FreeDoubleParameterValue(ptr);
		}
		*(long*)self = 0L;
	}

	/// <summary>
	/// DestructDoubleParameterValue always runs. The memory is freed only when bit 1 is set. Bit 4 then chooses between a
	/// 32-byte sized delete (set) and FreeDoubleParameterValue (clear).
	/// </summary>
	internal static unsafe void* DeleteDoubleParameter(DoubleParameterValue* self, uint flags)
	{
		DestructDoubleParameterValue(self);
		if ((flags & 1) != 0)
		{
			// flags 1 frees through FreeDoubleParameterValue, and flags 5 takes the 32-byte sized
			// delete. flags 4 alone frees nothing, because the outer test on flag 1 fails first.
			if ((flags & 4) == 0)
			{
				FreeDoubleParameterValue(self);
			}
			else
			{
				@delete(self, 32uL);
			}
		}
		return self;
	}

	/// <summary>
	/// Same flag rules as DeleteDoubleParameter, with DestructSpecialParameterValue to destroy and FreeSpecialParameterValue to free.
	/// </summary>
	internal static unsafe void* DeleteSpecialParameter(SpecialParameterValue* self, uint flags)
	{
		DestructSpecialParameterValue(self);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				FreeSpecialParameterValue(self);
			}
			else
			{
				@delete(self, 32uL);
			}
		}
		return self;
	}

	/// <summary>
	/// Identity forward. The pointer is returned as given.
	/// </summary>
	internal static unsafe double* ForwardDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Err* ForwardErr(Err* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The caller takes ownership and the slot is left at zero, so a later ReleaseSpecialParameter
	/// on this slot does nothing.
	/// </summary>
	internal static unsafe SpecialParameterValue* TakeSpecialParameter(SpecialParameterValueHandle* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (SpecialParameterValue*)num;
	}

	/// <summary>
	/// Stores p without releasing the previous pointer. After this, ReleaseSpecialParameter on the
	/// slot destroys and frees p.
	/// </summary>
	internal static unsafe SpecialParameterValueHandle* SetSpecialParameter(SpecialParameterValueHandle* self, SpecialParameterValue* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	/// <summary>
	/// Same as TakeSpecialParameter, for the double variant.
	/// </summary>
	internal static unsafe DoubleParameterValue* TakeDoubleParameter(DoubleParameterValueHandle* self)
	{
		long num = *(long*)self;
		*(long*)self = 0L;
		return (DoubleParameterValue*)num;
	}

	/// <summary>
	/// Same as SetSpecialParameter. ReleaseDoubleParameter on this slot will destroy and free p.
	/// </summary>
	internal static unsafe DoubleParameterValueHandle* SetDoubleParameter(DoubleParameterValueHandle* self, DoubleParameterValue* p)
	{
		*(long*)self = (long)p;
		return self;
	}

	internal static unsafe void @delete(void* pointer, void* place, an.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, an.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* pointer, void* place, bk.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, bk.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* pointer, void* place, f.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, f.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, ab.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Empty body. Tearing down this type needs no work.
	/// </summary>
	internal static unsafe void NoOpAgz(NativeTypes.agz* self)
	{
	}

	/// <summary>
	/// Returns the slot's own address as a pointer to its stored container pointer, so any write
	/// through the result changes the slot.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeContainer** AsStdElementIdPlusIndexTreeContainerPointerPointer(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		return (std.ElementIdPlusIndexTreeContainer**)self;
	}

	/// <summary>
	/// Reads the stored container pointer, which is null when the slot is empty or has been reset.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeContainer* GetStdElementIdPlusIndexTreeContainerPointer(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		return *(std.ElementIdPlusIndexTreeContainer**)self;
	}

	/// <summary>
	/// The slot counts as holding a value exactly when its 8-byte word is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasElementIdPlusIndexTreeContainerSlotValue(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		return *(long*)self != 0L;
	}

	/// <summary>
	/// Clears the slot without freeing anything. A buffer still held here is no longer reachable
	/// through the slot, so call ReleaseElementIdPlusIndexTreeContainerSlotBuffer first if the slot
	/// owns it.
	/// </summary>
	internal static unsafe NativeTypes.ElementIdPlusIndexTreeContainerSlot* ResetElementIdPlusIndexTreeContainerSlot(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void NoOpAha(NativeTypes.aha* self)
	{
	}

	internal static unsafe std.IndexPlusElementIdTreeContainer** AsStdIndexPlusElementIdTreeContainerPointerPointer(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		return (std.IndexPlusElementIdTreeContainer**)self;
	}

	internal static unsafe std.IndexPlusElementIdTreeContainer* GetStdIndexPlusElementIdTreeContainerPointer(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		return *(std.IndexPlusElementIdTreeContainer**)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasIndexPlusElementIdTreeContainerSlotValue(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		return *(long*)self != 0L;
	}

	/// <summary>
	/// Clears the slot without freeing. Same rule as ResetElementIdPlusIndexTreeContainerSlot.
	/// </summary>
	internal static unsafe NativeTypes.IndexPlusElementIdTreeContainerSlot* ResetIndexPlusElementIdTreeContainerSlot(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Identity forward, as is ForwardIndexPlusElementIdTreeContainer below.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeContainer* ForwardElementIdPlusIndexTreeContainer(std.ElementIdPlusIndexTreeContainer* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.IndexPlusElementIdTreeContainer* ForwardIndexPlusElementIdTreeContainer(std.IndexPlusElementIdTreeContainer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// _Count is ignored, and the whole block goes back through FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateIndexPlusElementIdTreeContainerArray(NativeTypes.IndexPlusElementIdTreeContainerAllocator* _Al, std.IndexPlusElementIdTreeContainer* _Ptr, ulong _Count)
	{
		FreeArrayBlock(_Ptr);
	}

	/// <summary>
	/// AllocateZeroedArray receives the element count together with 16.
	/// </summary>
	internal static unsafe std.IndexPlusElementIdTreeContainer* AllocateIndexPlusElementIdTreeContainerArray(NativeTypes.IndexPlusElementIdTreeContainerAllocator* _Al, ulong _Count)
	{
		return (std.IndexPlusElementIdTreeContainer*)AllocateZeroedArray(_Count, 16uL);
	}

	/// <summary>
	/// _Count is ignored here too, and the whole block is freed through FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateElementIdPlusIndexTreeContainerArray(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* _Al, std.ElementIdPlusIndexTreeContainer* _Ptr, ulong _Count)
	{
		FreeArrayBlock(_Ptr);
	}

	/// <summary>
	/// The 16 matches the 16-byte block freed by DeleteElementIdPlusIndexTreeContainerObject, so
	/// one container element takes 16 bytes. A _Count of 3 asks for room for 48 bytes.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeContainer* AllocateElementIdPlusIndexTreeContainerArray(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* _Al, ulong _Count)
	{
		return (std.ElementIdPlusIndexTreeContainer*)AllocateZeroedArray(_Count, 16uL);
	}

	internal static unsafe void NoOpAhs(NativeTypes.ahs* self)
	{
	}

	/// <summary>
	/// Zeroes the first 8 bytes only and frees nothing.
	/// </summary>
	internal static unsafe NativeTypes.ahs* ResetAhs(NativeTypes.ahs* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Empty body. This node pointer gets no per-node work on this path.
	/// </summary>
	internal static unsafe void NoOpElementIdPlusIndexTreeNode(std.ElementIdPlusIndexTreeHeadAndSize* self, std.ElementIdPlusIndexTreeNode* _Ptr)
	{
	}

	/// <summary>
	/// Reinterprets the tree as its head-and-size part, so that part starts at the tree's first
	/// byte. The Alt version is identical.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeHeadAndSize* AsElementIdPlusIndexTreeHeadAndSize(std.ElementIdPlusIndexTree* self)
	{
		return (std.ElementIdPlusIndexTreeHeadAndSize*)self;
	}

	internal static unsafe std.ElementIdPlusIndexTreeHeadAndSize* AsElementIdPlusIndexTreeHeadAndSizeAlt(std.ElementIdPlusIndexTree* self)
	{
		return (std.ElementIdPlusIndexTreeHeadAndSize*)self;
	}

	/// <summary>
	/// The tree's own address is also used as its allocator address, and the same address feeds
	/// NewElementIdPlusIndexTreeNode in InsertElementIdImpl.
	/// </summary>
	internal static unsafe ElementIdPlusIndexTreeAllocator* AsElementIdPlusIndexTreeAllocator(std.ElementIdPlusIndexTree* self)
	{
		return (ElementIdPlusIndexTreeAllocator*)self;
	}

	/// <summary>
	/// The slot's address doubles as the container allocator address.
	/// </summary>
	internal static unsafe NativeTypes.ElementIdPlusIndexTreeContainerAllocator* AsElementIdPlusIndexTreeContainerAllocator(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		return (NativeTypes.ElementIdPlusIndexTreeContainerAllocator*)self;
	}

	internal static unsafe std.ElementIdPlusIndexTreeContainer** AsStdElementIdPlusIndexTreeContainerPointerPointerAlt(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		return (std.ElementIdPlusIndexTreeContainer**)self;
	}

	/// <summary>
	/// Only a non-null buffer is torn down. DestructElementIdPlusIndexTree runs on it before FreeArrayBlock returns the memory, and the
	/// slot is then cleared so a second call does nothing.
	/// </summary>
	internal static unsafe void ReleaseElementIdPlusIndexTreeContainerSlotBuffer(NativeTypes.ElementIdPlusIndexTreeContainerSlot* self)
	{
		long pointer = *(long*)self;
		if (pointer != 0L)
		{
			DestructElementIdPlusIndexTree((std.ElementIdPlusIndexTree*)pointer);
			// The slot is read again here rather than reusing pointer. The two are equal as long
			// as DestructElementIdPlusIndexTree leaves the slot alone.
			FreeArrayBlock((void*)(*(long*)self));
			*(long*)self = 0L;
		}
	}

	internal static unsafe void NoOpAht(NativeTypes.aht* self)
	{
	}

	internal static unsafe NativeTypes.aht* ResetAht(NativeTypes.aht* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe void NoOpIndexPlusElementIdTreeNode(std.IndexPlusElementIdTreeHeadAndSize* self, std.IndexPlusElementIdTreeNode* _Ptr)
	{
	}

	internal static unsafe std.IndexPlusElementIdTreeHeadAndSize* AsIndexPlusElementIdTreeHeadAndSize(std.IndexPlusElementIdTree* self)
	{
		return (std.IndexPlusElementIdTreeHeadAndSize*)self;
	}

	internal static unsafe std.IndexPlusElementIdTreeHeadAndSize* AsIndexPlusElementIdTreeHeadAndSizeAlt(std.IndexPlusElementIdTree* self)
	{
		return (std.IndexPlusElementIdTreeHeadAndSize*)self;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* AsIndexPlusElementIdTreeAllocator(std.IndexPlusElementIdTree* self)
	{
		return (IndexPlusElementIdTreeAllocator*)self;
	}

	internal static unsafe NativeTypes.IndexPlusElementIdTreeContainerAllocator* AsIndexPlusElementIdTreeContainerAllocator(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		return (NativeTypes.IndexPlusElementIdTreeContainerAllocator*)self;
	}

	internal static unsafe std.IndexPlusElementIdTreeContainer** AsStdIndexPlusElementIdTreeContainerPointerPointerAlt(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		return (std.IndexPlusElementIdTreeContainer**)self;
	}

	/// <summary>
	/// Same order as ReleaseElementIdPlusIndexTreeContainerSlotBuffer, with DestructIndexPlusElementIdTree in place of DestructElementIdPlusIndexTree.
	/// </summary>
	internal static unsafe void ReleaseIndexPlusElementIdTreeContainerSlotBuffer(NativeTypes.IndexPlusElementIdTreeContainerSlot* self)
	{
		long pointer = *(long*)self;
		if (pointer != 0L)
		{
			DestructIndexPlusElementIdTree((std.IndexPlusElementIdTree*)pointer);
			FreeArrayBlock((void*)(*(long*)self));
			*(long*)self = 0L;
		}
	}

	/// <summary>
	/// Writes the node pointer held in _New_val into _Val and returns _Val's old value, leaving
	/// _New_val unchanged. For example, with _Val holding A and _New_val holding B, _Val becomes B
	/// and A is returned.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeNode* ExchangeElementIdPlusIndexTreeNodePointer(std.ElementIdPlusIndexTreeNode** _Val, std.ElementIdPlusIndexTreeNode** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ElementIdPlusIndexTreeNode*)num;
	}

	internal static unsafe std.IndexPlusElementIdTreeNode* ExchangeIndexPlusElementIdTreeNodePointer(std.IndexPlusElementIdTreeNode** _Val, std.IndexPlusElementIdTreeNode** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.IndexPlusElementIdTreeNode*)num;
	}

	/// <summary>
	/// Identity forward. The three forwards that follow behave the same way.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeHeadAndSize* ForwardElementIdPlusIndexTreeHeadAndSize(std.ElementIdPlusIndexTreeHeadAndSize* _Val)
	{
		return _Val;
	}

	internal static unsafe std.ElementIdPlusIndexTreeHeadAndSize* ForwardElementIdPlusIndexTreeHeadAndSizeAlt(std.ElementIdPlusIndexTreeHeadAndSize* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Only runs DestructElementIdPlusIndexTree on the element. The memory itself is freed elsewhere.
	/// </summary>
	internal static unsafe void DeallocateElementIdPlusIndexTreeContainerSingle(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* _Al, std.ElementIdPlusIndexTreeContainer* _Ptr)
	{
		DestructElementIdPlusIndexTree((std.ElementIdPlusIndexTree*)_Ptr);
	}

	internal static unsafe std.IndexPlusElementIdTreeHeadAndSize* ForwardIndexPlusElementIdTreeHeadAndSize(std.IndexPlusElementIdTreeHeadAndSize* _Val)
	{
		return _Val;
	}

	internal static unsafe std.IndexPlusElementIdTreeHeadAndSize* ForwardIndexPlusElementIdTreeHeadAndSizeAlt(std.IndexPlusElementIdTreeHeadAndSize* _Val)
	{
		return _Val;
	}

	internal static unsafe void DeallocateIndexPlusElementIdTreeContainerSingle(NativeTypes.IndexPlusElementIdTreeContainerAllocator* _Al, std.IndexPlusElementIdTreeContainer* _Ptr)
	{
		DestructIndexPlusElementIdTree((std.IndexPlusElementIdTree*)_Ptr);
	}

	/// <summary>
	/// Reinterprets the pointer with no change of address. AsAidFromElementIdPlusIndexTree does the
	/// same.
	/// </summary>
	internal static unsafe ElementIdPlusIndexTreeAllocator* AsElementIdPlusIndexTreeAllocatorFromAic(std.aic* self)
	{
		return (ElementIdPlusIndexTreeAllocator*)self;
	}

	internal static unsafe std.aid* AsAidFromElementIdPlusIndexTree(std.ElementIdPlusIndexTree* self)
	{
		return (std.aid*)self;
	}

	/// <summary>
	/// count is ignored, and only p is passed to FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateRawElementIdPlusIndexTreeContainerAllocator(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* self, void* p, ulong count)
	{
		FreeArrayBlock(p);
	}

	/// <summary>
	/// Requests nObjects elements of 16 bytes each, the same request
	/// AllocateElementIdPlusIndexTreeContainerArray makes.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeContainer* AllocateRawElementIdPlusIndexTreeContainerAllocator(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* self, ulong nObjects)
	{
		return (std.ElementIdPlusIndexTreeContainer*)AllocateZeroedArray(nObjects, 16uL);
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* AsIndexPlusElementIdTreeAllocatorFromAif(std.aif* self)
	{
		return (IndexPlusElementIdTreeAllocator*)self;
	}

	internal static unsafe std.aig* AsAigFromIndexPlusElementIdTree(std.IndexPlusElementIdTree* self)
	{
		return (std.aig*)self;
	}

	internal static unsafe void DeallocateRawIndexPlusElementIdTreeContainerAllocator(NativeTypes.IndexPlusElementIdTreeContainerAllocator* self, void* p, ulong count)
	{
		FreeArrayBlock(p);
	}

	internal static unsafe std.IndexPlusElementIdTreeContainer* AllocateRawIndexPlusElementIdTreeContainerAllocator(NativeTypes.IndexPlusElementIdTreeContainerAllocator* self, ulong nObjects)
	{
		return (std.IndexPlusElementIdTreeContainer*)AllocateZeroedArray(nObjects, 16uL);
	}

	internal static unsafe std.ElementIdPlusIndexTreeNode** ForwardElementIdPlusIndexTreeNodePointerPointer(std.ElementIdPlusIndexTreeNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.IndexPlusElementIdTreeNode** ForwardIndexPlusElementIdTreeNodePointerPointer(std.IndexPlusElementIdTreeNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ElementIdPlusIndex* ForwardElementIdPlusIndex(ElementIdPlusIndex* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the 8-byte node pointer from source into _Obj and returns nothing.
	/// </summary>
	internal static unsafe void AssignElementIdPlusIndexTreeNodePointer(std.ElementIdPlusIndexTreeNode** _Obj, std.ElementIdPlusIndexTreeNode** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe IndexPlusElementId* ForwardIndexPlusElementId(IndexPlusElementId* _Val)
	{
		return _Val;
	}

	internal static unsafe void AssignIndexPlusElementIdTreeNodePointer(std.IndexPlusElementIdTreeNode** _Obj, std.IndexPlusElementIdTreeNode** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// Destroying an element does nothing, so these node values hold nothing that this path
	/// releases.
	/// </summary>
	internal static unsafe void NoOpDestroyElementId(ElementIdPlusIndexTreeAllocator* _Al, ElementIdPlusIndex* _Ptr)
	{
	}

	internal static unsafe void NoOpDestroyIndexPlusId(IndexPlusElementIdTreeAllocator* _Al, IndexPlusElementId* _Ptr)
	{
	}

	/// <summary>
	/// Destroys the tree in p but frees no memory. The block is released separately, for example
	/// through FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateElementIdPlusIndexTreeContainer(NativeTypes.ElementIdPlusIndexTreeContainerAllocator* self, std.ElementIdPlusIndexTreeContainer* p)
	{
		DestructElementIdPlusIndexTree((std.ElementIdPlusIndexTree*)p);
	}

	internal static unsafe void DeallocateIndexPlusElementIdTreeContainer(NativeTypes.IndexPlusElementIdTreeContainerAllocator* self, std.IndexPlusElementIdTreeContainer* p)
	{
		DestructIndexPlusElementIdTree((std.IndexPlusElementIdTree*)p);
	}

	/// <summary>
	/// Same exchange as ExchangeElementIdPlusIndexTreeNodePointer, taking the new value from a void pointer slot.
	/// </summary>
	internal static unsafe std.IndexPlusElementIdTreeNode* ExchangeIndexPlusElementIdTreeNodeVoid(std.IndexPlusElementIdTreeNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.IndexPlusElementIdTreeNode*)num;
	}

	internal static unsafe void NoOpIndexPlusElementIdTreeNodePointer(std.IndexPlusElementIdTreeNode** _Obj)
	{
	}

	/// <summary>
	/// Same exchange as ExchangeIndexPlusElementIdTreeNodeVoid, for ElementId nodes.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeNode* ExchangeElementIdPlusIndexTreeNodeVoid(std.ElementIdPlusIndexTreeNode** _Val, void** _New_val)
	{
		long num = *(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		return (std.ElementIdPlusIndexTreeNode*)num;
	}

	internal static unsafe void NoOpElementIdPlusIndexTreeNodePointer(std.ElementIdPlusIndexTreeNode** _Obj)
	{
	}

	/// <summary>
	/// Reinterpreting casts only, with no change of address.
	/// </summary>
	internal static unsafe std.aid* AsAidFromAin(std.ain* self)
	{
		return (std.aid*)self;
	}

	internal static unsafe std.aig* AsAigFromAio(std.aio* self)
	{
		return (std.aig*)self;
	}

	/// <summary>
	/// DestructElementIdPlusIndexTree always runs. Bit 1 of flags also frees the 16-byte block. The return value is only the
	/// original address.
	/// </summary>
	internal static unsafe void* DeleteElementIdPlusIndexTreeContainerObject(std.ElementIdPlusIndexTreeContainer* self, uint flags)
	{
		DestructElementIdPlusIndexTree((std.ElementIdPlusIndexTree*)self);
		if ((flags & 1) != 0)
		{
			@delete(self, 16uL);
		}
		return self;
	}

	/// <summary>
	/// Same teardown as DeleteElementIdPlusIndexTreeContainerObject called with flags 0, so the
	/// memory is kept.
	/// </summary>
	internal static unsafe void DestroyElementIdPlusIndexTreeContainer(std.ElementIdPlusIndexTreeContainer* self)
	{
		DestructElementIdPlusIndexTree((std.ElementIdPlusIndexTree*)self);
	}

	/// <summary>
	/// DestructIndexPlusElementIdTree always runs. Bit 1 of flags also frees the 16-byte block.
	/// </summary>
	internal static unsafe void* DeleteIndexPlusElementIdTreeContainerObject(std.IndexPlusElementIdTreeContainer* self, uint flags)
	{
		DestructIndexPlusElementIdTree((std.IndexPlusElementIdTree*)self);
		if ((flags & 1) != 0)
		{
			@delete(self, 16uL);
		}
		return self;
	}

	internal static unsafe void DestroyIndexPlusElementIdTreeContainer(std.IndexPlusElementIdTreeContainer* self)
	{
		DestructIndexPlusElementIdTree((std.IndexPlusElementIdTree*)self);
	}

	internal static unsafe std.ElementIdPlusIndexTreeNode** ForwardElementIdPlusIndexTreeNodePointerAlt(std.ElementIdPlusIndexTreeNode** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the node pointer into _Location and returns _Location so calls can be chained.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeNode** AssignElementIdPlusIndexTreeNodeLocation(std.ElementIdPlusIndexTreeNode** _Location, std.ElementIdPlusIndexTreeNode** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe std.IndexPlusElementIdTreeNode** ForwardIndexPlusElementIdTreeNodePointerAlt(std.IndexPlusElementIdTreeNode** _Val)
	{
		return _Val;
	}

	internal static unsafe std.IndexPlusElementIdTreeNode** AssignIndexPlusElementIdTreeNodeLocation(std.IndexPlusElementIdTreeNode** _Location, std.IndexPlusElementIdTreeNode** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe void NoOpAllocatorDestroyElementId(ElementIdPlusIndexTreeAllocator* self, ElementIdPlusIndex* p)
	{
	}

	internal static unsafe void NoOpAllocatorDestroyIndexPlusId(IndexPlusElementIdTreeAllocator* self, IndexPlusElementId* p)
	{
	}

	/// <summary>
	/// Returns self without reading _Al, so copying the allocator copies no state.
	/// </summary>
	internal static unsafe ElementIdPlusIndexTreeAllocator* ForwardElementIdPlusIndexTreeAllocatorCopy(ElementIdPlusIndexTreeAllocator* self, ElementIdPlusIndexTreeAllocator* _Al)
	{
		return self;
	}

	internal static unsafe ElementIdPlusIndexTreeAllocator* AsElementIdPlusIndexTreeAllocatorAlt(std.ElementIdPlusIndexTree* self)
	{
		return (ElementIdPlusIndexTreeAllocator*)self;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* ForwardIndexPlusElementIdTreeAllocatorCopy(IndexPlusElementIdTreeAllocator* self, IndexPlusElementIdTreeAllocator* _Al)
	{
		return self;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* AsIndexPlusElementIdTreeAllocatorAlt(std.IndexPlusElementIdTree* self)
	{
		return (IndexPlusElementIdTreeAllocator*)self;
	}

	internal static unsafe ElementIdPlusIndexTreeAllocator* ForwardElementIdPlusIndexTreeAllocator(ElementIdPlusIndexTreeAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* ForwardIndexPlusElementIdTreeAllocator(IndexPlusElementIdTreeAllocator* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ElementIdPlusIndexTreeAllocator* AsElementIdPlusIndexTreeAllocatorFromAicAlt(std.aic* self)
	{
		return (ElementIdPlusIndexTreeAllocator*)self;
	}

	/// <summary>
	/// Assignment copies nothing and returns self. The IndexPlus version below does the same.
	/// </summary>
	internal static unsafe ElementIdPlusIndexTreeAllocator* AssignElementIdPlusIndexTreeAllocatorOperator(ElementIdPlusIndexTreeAllocator* self, ElementIdPlusIndexTreeAllocator* other)
	{
		return self;
	}

	/// <summary>
	/// Returns n as given. self is not read.
	/// </summary>
	internal static unsafe std.aid* ForwardAidFromElementIdPlusIndexTree(std.ElementIdPlusIndexTree* self, std.aid* n)
	{
		return n;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* AsIndexPlusElementIdTreeAllocatorFromAifAlt(std.aif* self)
	{
		return (IndexPlusElementIdTreeAllocator*)self;
	}

	internal static unsafe IndexPlusElementIdTreeAllocator* AssignIndexPlusElementIdTreeAllocatorOperator(IndexPlusElementIdTreeAllocator* self, IndexPlusElementIdTreeAllocator* other)
	{
		return self;
	}

	internal static unsafe std.aig* ForwardAigFromIndexPlusElementIdTree(std.IndexPlusElementIdTree* self, std.aig* n)
	{
		return n;
	}

	internal static unsafe std.aid* ForwardAid(std.aid* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std._One_then_variadic_args_t* ForwardOneThenVariadic(std._One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.aig* ForwardAig(std.aig* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Delegates directly to InsertElementIdImpl, which builds the new node from the tree's head
	/// pointer.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeNode* InsertElementId(std.ElementIdPlusIndexTree* self, ElementIdPlusIndex* _Val)
	{
		return InsertElementIdImpl(self, _Val);
	}

	internal static unsafe std.IndexPlusElementIdTreeNode* InsertIndexPlusId(std.IndexPlusElementIdTree* self, IndexPlusElementId* _Val)
	{
		return InsertIndexPlusIdImpl(self, _Val);
	}

	internal static unsafe void AssignIndexPlusElementIdTreeNodeObject(std.IndexPlusElementIdTreeNode** _Obj, std.IndexPlusElementIdTreeNode** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	internal static unsafe void AssignElementIdPlusIndexTreeNodeObject(std.ElementIdPlusIndexTreeNode** _Obj, std.ElementIdPlusIndexTreeNode** source)
	{
		*(long*)_Obj = *(long*)source;
	}

	/// <summary>
	/// The current head pointer, read from the first 8 bytes of self, is passed to NewElementIdPlusIndexTreeNode together
	/// with the value.
	/// </summary>
	internal static unsafe std.ElementIdPlusIndexTreeNode* InsertElementIdImpl(std.ElementIdPlusIndexTree* self, ElementIdPlusIndex* n)
	{
		long head = *(long*)self;
		// The tree pointer is passed as its own allocator, in line with
		// AsElementIdPlusIndexTreeAllocator, and head is passed by value.
		return NewElementIdPlusIndexTreeNode((ElementIdPlusIndexTreeAllocator*)self, head, n);
	}

	/// <summary>
	/// Same as InsertElementIdImpl, using NewIndexPlusElementIdTreeNode.
	/// </summary>
	internal static unsafe std.IndexPlusElementIdTreeNode* InsertIndexPlusIdImpl(std.IndexPlusElementIdTree* self, IndexPlusElementId* n)
	{
		long head = *(long*)self;
		return NewIndexPlusElementIdTreeNode((IndexPlusElementIdTreeAllocator*)self, head, n);
	}

	internal static unsafe std.IndexPlusElementIdTreeNode** ForwardIndexPlusElementIdTreeNodePointerThird(std.IndexPlusElementIdTreeNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.IndexPlusElementIdTreeNode** AssignIndexPlusElementIdTreeNodeLocationAlt(std.IndexPlusElementIdTreeNode** _Location, std.IndexPlusElementIdTreeNode** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe std.ElementIdPlusIndexTreeNode** ForwardElementIdPlusIndexTreeNodePointerThird(std.ElementIdPlusIndexTreeNode** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.ElementIdPlusIndexTreeNode** AssignElementIdPlusIndexTreeNodeLocationAlt(std.ElementIdPlusIndexTreeNode** _Location, std.ElementIdPlusIndexTreeNode** source)
	{
		*(long*)_Location = *(long*)source;
		return _Location;
	}

	internal static unsafe ElementIdPlusIndex* ForwardElementIdPlusIndexAlt(ElementIdPlusIndex* _Arg)
	{
		return _Arg;
	}

	internal static unsafe IndexPlusElementId* ForwardIndexPlusElementIdAlt(IndexPlusElementId* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// _Al is not used. The element is copy-constructed from source into the storage at _Ptr by
	/// CopyConstructElementIdPlusIndex.
	/// </summary>
	internal static unsafe void ConstructElementId(ElementIdPlusIndexTreeAllocator* _Al, ElementIdPlusIndex* _Ptr, ElementIdPlusIndex* source)
	{
		CopyConstructElementIdPlusIndex(_Ptr, source);
	}

	internal static unsafe void ConstructIndexPlusId(IndexPlusElementIdTreeAllocator* _Al, IndexPlusElementId* _Ptr, IndexPlusElementId* source)
	{
		CopyConstructIndexPlusElementId(_Ptr, source);
	}

	/// <summary>
	/// Same as ConstructElementId, with the allocator argument again unused.
	/// </summary>
	internal static unsafe void AllocatorConstructElementId(ElementIdPlusIndexTreeAllocator* self, ElementIdPlusIndex* p, ElementIdPlusIndex* n)
	{
		CopyConstructElementIdPlusIndex(p, n);
	}

	internal static unsafe void AllocatorConstructIndexPlusId(IndexPlusElementIdTreeAllocator* self, IndexPlusElementId* p, IndexPlusElementId* n)
	{
		CopyConstructIndexPlusElementId(p, n);
	}

	internal static unsafe void @delete(void* pointer, void* place, g.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, g.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns self. Neither allocator nor container is read.
	/// </summary>
	internal static unsafe std._Fake_proxy_ptr_impl* ForwardFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return self;
	}

	/// <summary>
	/// Returns _Where unchanged, ignoring _Size.
	/// </summary>
	internal static unsafe void* PlacementNewSized(ulong _Size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe void NoOpFakeProxy(std._Fake_proxy_ptr_impl* self)
	{
	}

	internal static unsafe void NoOpContainerBase(std._Container_base0* self)
	{
	}

	/// <summary>
	/// Always false, marshalled as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ReturnFalse()
	{
		return false;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, aw.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, ay.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, bi.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Returns self unchanged. The assignment below also copies nothing.
	/// </summary>
	internal static unsafe FriendOfDimInfoCollection* ForwardFriendOfDim(FriendOfDimInfoCollection* self)
	{
		return self;
	}

	internal static unsafe FriendOfDimInfoCollection* AssignFriendOfDim(FriendOfDimInfoCollection* self, FriendOfDimInfoCollection* other)
	{
		return self;
	}

	/// <summary>
	/// Note the argument order: the source comes first and the destination second, which is the
	/// reverse of CopyBytesChecked. Exactly 16 bytes, two doubles, are copied, and to is returned.
	/// </summary>
	internal static unsafe double* vecCopy2dInline(double* from, double* to)
	{
		CopyBytesChecked(to, 16uL, from, 16uL);
		return to;
	}

	/// <summary>
	/// Reads the first 8 bytes of self as a signed 64-bit value.
	/// </summary>
	internal static unsafe long GetInt64Value(Int64Wrapper* self)
	{
		return *(long*)self;
	}

	/// <summary>
	/// Zeroes the stored word without releasing any transform stack it referred to.
	/// </summary>
	internal static unsafe GTransformStackHandle* ResetGTransformStackHandle(GTransformStackHandle* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Zeroes the first 8 bytes and frees nothing.
	/// </summary>
	internal static unsafe akl* ResetAkl(akl* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// A null input returns null without calling IsKindOf. An object of another runtime class also
	/// returns null rather than throwing, so callers must check the result.
	/// </summary>
	internal static unsafe Dimension* AsDimension(AObject* pObject)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = DimensionRuntimeClass();
			if (IsKindOf(pObject, runtimeClass))
			{
				return (Dimension*)pObject;
			}
		}
		return null;
	}

	internal static unsafe GTransformStack.GTransformData* GetGTransformData(GTransformStackHandle* self)
	{
		// GetGTransformStackData is given the 8-byte value stored in self, not the address of self.
		return GetGTransformStackData(*(long*)self);
	}

	/// <summary>
	/// Self is zeroed before CopyConstructValueBuffer copies, so CopyConstructValueBuffer never sees leftover bits in self.
	/// </summary>
	internal static unsafe ValueBuffer* CopyValueBuffer(ValueBuffer* self, ValueBuffer* other)
	{
		*(long*)self = 0L;
		CopyConstructValueBuffer(self, other);
		return self;
	}

	/// <summary>
	/// Returns the same runtime class pointer as GetDimensionClass further down.
	/// </summary>
	internal static unsafe ARuntimeClass* GetAruntimeClassDimension()
	{
		return DimensionRuntimeClass();
	}

	/// <summary>
	/// Same checked downcast as AsDimension, against the spot elevation runtime class.
	/// </summary>
	internal static unsafe SpotElevation* AsSpotElevation(AObject* pObject)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = GetSpotElevationRuntimeClass();
			if (IsKindOf(pObject, runtimeClass))
			{
				return (SpotElevation*)pObject;
			}
		}
		return null;
	}

	/// <summary>
	/// Same checked downcast as AsDimension, against the radial dimension runtime class.
	/// </summary>
	internal static unsafe RadialDim* AsRadialDim(AObject* pObject)
	{
		if (pObject != null)
		{
			ARuntimeClass* runtimeClass = RadialDimRuntimeClass();
			if (IsKindOf(pObject, runtimeClass))
			{
				return (RadialDim*)pObject;
			}
		}
		return null;
	}

	internal static unsafe void NoOpAly(NativeTypes.aly* self)
	{
	}

	/// <summary>
	/// Moves count elements of 1176 bytes each, so count 2 moves 2352 bytes. memmove handles
	/// overlapping ranges, and isTrivial is ignored.
	/// </summary>
	internal static unsafe void MoveMemory1176(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool isTrivial)
	{
		memmove(toObj, fromObj, count * 1176uL);
	}

	internal static unsafe void NoOpRawBuffer(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Same as MoveMemory1176, with 8-byte elements.
	/// </summary>
	internal static unsafe void MoveMemory8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool isTrivial)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// The first word of self is the array base pointer, and element n lies at base + n * 256, so n
	/// = 3 gives base + 768. n is widened to long before the multiply.
	/// </summary>
	internal static unsafe DimSegInfo* GetDimSegInfoAt(DimSegInfoArray* self, int n)
	{
		return (DimSegInfo*)(n * 256L + *(long*)self);
	}

	internal static unsafe DimSegInfo* GetDimSegInfoAtAlt(DimSegInfoArray* self, int n)
	{
		return (DimSegInfo*)(n * 256L + *(long*)self);
	}

	/// <summary>
	/// DestructUniformTextFragment always runs. With bit 1 set, bit 4 chooses a 40-byte sized delete (set) or FreeUniformTextFragment (clear).
	/// </summary>
	internal static unsafe void* DeleteUniformTextFragment(UniformTextFragment* self, uint flags)
	{
		DestructUniformTextFragment(self);
		if ((flags & 1) != 0)
		{
			// flags 5 takes the 40-byte sized delete, and flags 1 calls FreeUniformTextFragment.
			if ((flags & 4) == 0)
			{
				FreeUniformTextFragment(self);
			}
			else
			{
				@delete(self, 40uL);
			}
		}
		return self;
	}

	/// <summary>
	/// Both getters return the runtime class used by the matching checked downcast above.
	/// </summary>
	internal static unsafe ARuntimeClass* GetDimensionClass()
	{
		return DimensionRuntimeClass();
	}

	internal static unsafe ARuntimeClass* GetRadialDimClass()
	{
		return RadialDimRuntimeClass();
	}

	/// <summary>
	/// Swaps the two double pointers in place. The doubles they point to are not touched.
	/// </summary>
	internal static unsafe void SwapDoublePointers(double** _Left, double** _Right)
	{
		double* ptr = *_Left;
		*_Left = *_Right;
		*_Right = ptr;
	}

	/// <summary>
	/// Returns the base pointer, the same address as GetDimSegInfoAt(self, 0).
	/// </summary>
	internal static unsafe DimSegInfo* GetDimSegInfoFirst(DimSegInfoArray* self)
	{
		return *(DimSegInfo**)self;
	}

	internal static unsafe DimSegInfo* GetDimSegInfoFirstAlt(DimSegInfoArray* self)
	{
		return *(DimSegInfo**)self;
	}

	internal static unsafe double** ForwardDoublePointerPointer(double** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// count 3 copies 24 bytes. The same byte count is given as both destination capacity and
	/// source length.
	/// </summary>
	internal static unsafe void CopyEightByteBlock(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		CopyBytesChecked(toObj, num, fromObj, num);
	}

	internal static unsafe void NoOpSizedBuffer(ulong count, void* buffer)
	{
	}

	internal static unsafe std._Nontrivial_dummy_type* ForwardDummyType(std._Nontrivial_dummy_type* self)
	{
		return self;
	}

	internal static unsafe void @delete(void* pointer, void* place, ag.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, ag.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// DestructRaObject always runs. Bit 1 of flags also frees the 40-byte block.
	/// </summary>
	internal static unsafe void* DeleteRaObject(std.ra* self, uint flags)
	{
		DestructRaObject(self);
		if ((flags & 1) != 0)
		{
			@delete(self, 40uL);
		}
		return self;
	}

	internal static unsafe void @delete(void* pointer, void* place, az.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, az.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal static unsafe void @delete(void* pointer, void* place, aq.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, aq.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Zeroes the first 8 bytes and frees nothing.
	/// </summary>
	internal static unsafe jg* ResetJg(jg* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// Copies only the first 4 bytes of rhs into self.
	/// </summary>
	internal static unsafe ElementIterationOptions* AssignIterationOptions(ElementIterationOptions* self, ElementIterationOptions* rhs)
	{
		*(int*)self = *(int*)rhs;
		return self;
	}

	/// <summary>
	/// Same as MoveMemory8, with 4-byte elements.
	/// </summary>
	internal static unsafe void MoveMemory4(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool isTrivial)
	{
		memmove(toObj, fromObj, count * 4uL);
	}

	/// <summary>
	/// The byte size is count * 4, so count = 4 copies 16 bytes. Unlike CopyEightByteBlock, this
	/// goes through CopyMemoryChecked.
	/// </summary>
	internal static unsafe void CopyFourByteBlock(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 4;
		CopyMemoryChecked(toObj, num, fromObj, num);
	}

	internal static unsafe void NoOpFourByteBuffer(ulong count, void* buffer)
	{
	}

	internal static unsafe void @delete(void* pointer, void* place, ad.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* PlacementNew(ulong size, void* _Where, ad.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Runs DestructAssObject on self and frees no memory.
	/// </summary>
	internal static unsafe void DestroyAss(std.ass* self)
	{
		DestructAssObject(self);
	}

	/// <summary>
	/// Reads the stored pointer, which is null when HasNativeMappedHandleValue is false.
	/// </summary>
	internal static unsafe std.nh* GetNhPointer(NativeTypes.NativeMappedHandle* self)
	{
		return *(std.nh**)self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNativeMappedHandleValue(NativeTypes.NativeMappedHandle* self)
	{
		return *(long*)self != 0L;
	}

	/// <summary>
	/// Clears the slot without releasing it. Use ReleaseNativeMappedHandleBuffer to free an owned buffer.
	/// </summary>
	internal static unsafe NativeTypes.NativeMappedHandle* ResetNativeMappedHandle(NativeTypes.NativeMappedHandle* self)
	{
		*(long*)self = 0L;
		return self;
	}

	internal static unsafe std.nh* ForwardNh(std.nh* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// _Count is ignored, and the whole block is freed through FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateNhArray(NativeTypes.ng* _Al, std.nh* _Ptr, ulong _Count)
	{
		FreeArrayBlock(_Ptr);
	}

	/// <summary>
	/// Requests 16-byte elements, which matches the 16-byte block freed by DeleteNhObject.
	/// </summary>
	internal static unsafe std.nh* AllocateNhArray(NativeTypes.ng* _Al, ulong _Count)
	{
		return (std.nh*)AllocateZeroedArray(_Count, 16uL);
	}

	internal static unsafe void NoOpMy(NativeTypes.my* self)
	{
	}

	/// <summary>
	/// Zeroes the first 8 bytes and frees nothing.
	/// </summary>
	internal static unsafe NativeTypes.my* ResetMy(NativeTypes.my* self)
	{
		*(long*)self = 0L;
		return self;
	}

	/// <summary>
	/// The handle's own address doubles as the allocator address.
	/// </summary>
	internal static unsafe NativeTypes.ng* AsNgFromNativeMappedHandle(NativeTypes.NativeMappedHandle* self)
	{
		return (NativeTypes.ng*)self;
	}

	internal static unsafe std.nh** AsStdNhPointerPointer(NativeTypes.NativeMappedHandle* self)
	{
		return (std.nh**)self;
	}

	internal static unsafe std.nh** AsStdNhPointerPointerAlt(NativeTypes.NativeMappedHandle* self)
	{
		return (std.nh**)self;
	}

	/// <summary>
	/// Same order as ReleaseElementIdPlusIndexTreeContainerSlotBuffer, with DestructNtObject tearing down the contents before FreeArrayBlock frees the
	/// block.
	/// </summary>
	internal static unsafe void ReleaseNativeMappedHandleBuffer(NativeTypes.NativeMappedHandle* self)
	{
		long pointer = *(long*)self;
		if (pointer != 0L)
		{
			DestructNtObject((std.nt*)pointer);
			FreeArrayBlock((void*)(*(long*)self));
			*(long*)self = 0L;
		}
	}

	/// <summary>
	/// Only runs DestructNtObject. No memory is released here.
	/// </summary>
	internal static unsafe void DeallocateNhSingle(NativeTypes.ng* _Al, std.nh* _Ptr)
	{
		DestructNtObject((std.nt*)_Ptr);
	}

	/// <summary>
	/// count is ignored, and only p is passed to FreeArrayBlock.
	/// </summary>
	internal static unsafe void DeallocateRawNg(NativeTypes.ng* self, void* p, ulong count)
	{
		FreeArrayBlock(p);
	}

	/// <summary>
	/// Requests nObjects elements of 16 bytes each, like AllocateNhArray.
	/// </summary>
	internal static unsafe std.nh* AllocateRawNg(NativeTypes.ng* self, ulong nObjects)
	{
		return (std.nh*)AllocateZeroedArray(nObjects, 16uL);
	}

	/// <summary>
	/// Destroys the object at p and leaves its memory allocated.
	/// </summary>
	internal static unsafe void DeallocateNhFromNg(NativeTypes.ng* self, std.nh* p)
	{
		DestructNtObject((std.nt*)p);
	}

	/// <summary>
	/// DestructNtObject always runs. Bit 1 of flags also frees the 16-byte block.
	/// </summary>
	internal static unsafe void* DeleteNhObject(std.nh* self, uint flags)
	{
		DestructNtObject((std.nt*)self);
		if ((flags & 1) != 0)
		{
			@delete(self, 16uL);
		}
		return self;
	}

	/// <summary>
	/// Same as DeleteNhObject with flags 0, so it destroys the object without freeing it.
	/// </summary>
	internal static unsafe void DestroyNh(std.nh* self)
	{
		DestructNtObject((std.nt*)self);
	}

	/// <summary>
	/// Returns self without reading _Al.
	/// </summary>
	internal static unsafe nv* ForwardNvAllocator(nv* self, nv* _Al)
	{
		return self;
	}

	/// <summary>
	/// Reinterpreting casts with no change of address, here and in AsNvFromOd.
	/// </summary>
	internal static unsafe nv* AsNvFromNt(std.nt* self)
	{
		return (nv*)self;
	}

	internal static unsafe nv* ForwardNv(nv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe nv* AsNvFromOd(std.od* self)
	{
		return (nv*)self;
	}

	/// <summary>
	/// Copies nothing from other and returns self.
	/// </summary>
	internal static unsafe nv* AssignNvOperator(nv* self, nv* other)
	{
		return self;
	}
}
