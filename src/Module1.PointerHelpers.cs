/*
 * Moves pointers, buffers and object handles between managed proxy objects and native memory
 * through static helpers. Handle helpers copy or swap pointer-sized values, and some take
 * ownership by reading a slot and then zeroing it. The allocation helpers size blocks of one-byte
 * or two-byte elements through AllocateBytes and release them through FreeSizedBlock, and the byte
 * count given on release has to equal the one requested. The ToNative converters turn a proxy into
 * its native pointer under a shared null rule, and the FromNative ones mostly wrap a native
 * pointer in a new proxy. The Delete helpers run a destructor and free fixed-size storage only
 * when bit 0 of the flags is set, and EnterCriticalBlock must be paired with LeaveCriticalBlock on
 * the same block.
 */
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes of the holder as a pointer, then zeroes them, so the caller becomes
    /// the only holder of that pointer and a second call on the same holder returns null. A holder
    /// that is already zero also returns null.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* TakeNativeHandle(NativeValueHolder* holder)
    {
        long value = *(long*)holder;
        *(long*)holder = 0L;
        return (OnDetachedField.OnDetachedFieldConcept*)value;
    }
    /// <summary>
    /// Only reinterprets the holder's address: nothing is read or copied, so the result aliases the
    /// same memory as holder.
    /// </summary>
    internal static unsafe NativeTargetHandle* AsNativeTargetHandle(NativeValueHolder* holder)
    {
        return (NativeTargetHandle*)holder;
    }
    /// <summary>
    /// Has an empty body, so calling it any number of times changes nothing in the tag.
    /// </summary>
    internal static unsafe void DisposeRzBlockTag(RzBlockTag* tag)
    {
    }
    internal static unsafe void DisposeUaBlockTag(UaBlockTag* tag)
    {
    }
    /// <summary>
    /// Returns self and never reads _Al, so the allocator self points to keeps its current
    /// contents.
    /// </summary>
    internal static unsafe NativeAllocator* ReturnFirstAllocatorPointer(NativeAllocator* self, NativeAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// The result is the same address as self, viewed as a CharAllocator; no memory is read.
    /// </summary>
    internal static unsafe CharAllocator* CastScopedBufferToCharAllocatorPointer(ScopedBuffer* self)
    {
        return (CharAllocator*)self;
    }
    internal static unsafe NativeAllocator* CastObjectHandleToNativeAllocatorPointer(ObjectHandle* self)
    {
        return (NativeAllocator*)self;
    }
    /// <summary>
    /// Performs the same address cast as CastObjectHandleToNativeAllocatorPointer.
    /// </summary>
    internal static unsafe NativeAllocator* CastObjectHandleToNativeAllocatorPointerAlt(ObjectHandle* self)
    {
        return (NativeAllocator*)self;
    }
    /// <summary>
    /// Ignores self and always reports long.MaxValue as the largest size.
    /// </summary>
    internal static unsafe ulong GetObjectHandleMaxSize(ObjectHandle* self)
    {
        return 9223372036854775807ul;
    }
    /// <summary>
    /// Returns self and never reads other, so no field of other is copied into self; the three
    /// iterator variants below behave the same way.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeAllocator* AssignNativeAllocatorPointer(NativeAllocator* self, NativeAllocator* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe BtnNativeIterator* AssignBtnPointer(BtnNativeIterator* self, BtnNativeIterator* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe BtpNativeIterator* AssignBtpPointer(BtpNativeIterator* self, BtpNativeIterator* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe BtrNativeIterator* AssignBtrPointer(BtrNativeIterator* self, BtrNativeIterator* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CharAllocator* AssignCharAllocatorPointer(CharAllocator* self, CharAllocator* other)
    {
        return self;
    }
    /// <summary>
    /// Returns self without reading the target handle, so self keeps its current contents.
    /// </summary>
    internal static unsafe BthNativeIterator* AssignBthNativeIteratorFromTargetHandle(BthNativeIterator* self, NativeTargetHandle* other)
    {
        return self;
    }
    /// <summary>
    /// Raises *_Capacity by one for the allocation and then lowers it again, so the block holds one
    /// extra byte while the caller's capacity ends as it started. For a capacity of 15 the block is
    /// 16 bytes, and DeallocateSbyteBuffer frees capacity + 1 to match.
    /// </summary>
    internal static unsafe sbyte* AllocateSbyteForCount(NativeAllocator* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        void* block = AllocateBytes((ulong)(*(long*)_Capacity));
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (sbyte*)block;
    }
    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj; only the pointer moves, not the bytes
    /// it points to.
    /// </summary>
    internal static unsafe void CopySbytePointer(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe OnDetachedField.OnDetachedFieldConcept** IdentityDetachedPointerPointer(OnDetachedField.OnDetachedFieldConcept** _Arg)
    {
        return _Arg;
    }
    internal static unsafe CharAllocator* IdentityCharAllocatorPointer(CharAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same pattern as AllocateSbyteForCount, but for two-byte characters. A capacity of 15 becomes
    /// a count of 16 and a 32-byte block, and *_Capacity is back at 15 on return;
    /// DeallocateCharBuffer frees (capacity + 1) * 2 bytes to match.
    /// </summary>
    internal static unsafe char* AllocateWideCharBuffer(CharAllocator* _Al, ulong* _Capacity)
    {
        *(long*)_Capacity = *(long*)_Capacity + 1L;
        ulong count = (ulong)(*(long*)_Capacity);
        // Counts above long.MaxValue would overflow when doubled to a byte size, so ThrowLengthError is called
        // before any allocation is attempted.
        if (count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        // The extra element is included in both the overflow check and the byte size, and the
        // decrement comes only after the block is obtained.
        void* block = AllocateBytes(count * 2ul);
        *(long*)_Capacity = *(long*)_Capacity + -1L;
        return (char*)block;
    }
    /// <summary>
    /// Copies only the 8-byte pointer value, not the characters behind it.
    /// </summary>
    internal static unsafe void CopyWideCharPointer(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe char* IdentityCharPointer(char* _Ptr)
    {
        return _Ptr;
    }
    internal static unsafe NativeAllocator* IdentityNativeAllocatorPointer(NativeAllocator* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Stores the pointer held at _New_val into *_Val and returns what *_Val held before, so the
    /// caller receives the old pointer; the slot at _New_val is only read.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* ExchangeNativePointer(OnDetachedField.OnDetachedFieldConcept** _Val, void** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (OnDetachedField.OnDetachedFieldConcept*)previous;
    }
    /// <summary>
    /// Returns the signed 64-bit maximum, which is also the limit the character allocators check
    /// against.
    /// </summary>
    internal static long GetLongMaxValue()
    {
        return long.MaxValue;
    }
    internal static unsafe RzNativeBlock* IdentityRzPointer(RzNativeBlock* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj.
    /// </summary>
    internal static unsafe void CopyCharPointerPointer(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe UaNativeBlock* IdentityUaPointer(UaNativeBlock* _Val)
    {
        return _Val;
    }
    internal static unsafe void CopySbytePointerPointer(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe CharAllocator* CastUlNativeBufferToCharAllocatorPointer(UlNativeBuffer* self)
    {
        return (CharAllocator*)self;
    }
    /// <summary>
    /// Has an empty body; DisposeRz, DisposeUaBxty and DisposeUa below are empty as well.
    /// </summary>
    internal static unsafe void DisposeRzBxty(RzBlockTag* tag)
    {
    }
    internal static unsafe void DisposeRz(RzNativeBlock* self)
    {
    }
    /// <summary>
    /// Returns self and never reads _Al.
    /// </summary>
    internal static unsafe CharAllocator* SelectCharAllocatorPointer(CharAllocator* self, CharAllocator* _Al)
    {
        return self;
    }
    /// <summary>
    /// The result aliases self; the pointer variant below performs the identical cast.
    /// </summary>
    internal static unsafe NativeAllocator* CastUgNativeBufferToNativeAllocatorPointer(UgNativeBuffer* self)
    {
        return (NativeAllocator*)self;
    }
    internal static unsafe NativeAllocator* CastUgNativeBufferPointerToNativeAllocator(UgNativeBuffer* self)
    {
        return (NativeAllocator*)self;
    }
    internal static unsafe void DisposeUaBxty(UaBlockTag* tag)
    {
    }
    internal static unsafe void DisposeUa(UaNativeBlock* self)
    {
    }
    /// <summary>
    /// Reports ulong.MaxValue for one-byte elements, while GetCharAllocatorMaxSize reports
    /// long.MaxValue.
    /// </summary>
    internal static unsafe ulong GetNativeAllocatorMaxSize(NativeAllocator* allocator)
    {
        return ulong.MaxValue;
    }
    internal static unsafe CharAllocator* CastScopedBufferPointerToCharAllocator(ScopedBuffer* self)
    {
        return (CharAllocator*)self;
    }
    /// <summary>
    /// Has an empty body, so neither buffer is changed.
    /// </summary>
    internal static unsafe void SwapScopedBufferPointers(ScopedBuffer* self, ScopedBuffer* _Right)
    {
    }
    /// <summary>
    /// Returns one less than long.MaxValue, regardless of self.
    /// </summary>
    internal static unsafe ulong GetScopedBufferMaxSize(ScopedBuffer* self)
    {
        return 9223372036854775806ul;
    }
    /// <summary>
    /// Frees (capacity + 1) * 2 bytes, the same size AllocateWideCharBuffer requested for that
    /// capacity; for a capacity of 15 this releases 32 bytes.
    /// </summary>
    internal static unsafe void DeallocateCharBuffer(CharAllocator* _Al, char* _Old_ptr, ulong _Capacity)
    {
        FreeSizedBlock(_Old_ptr, (_Capacity + 1ul) * 2ul);
    }
    /// <summary>
    /// Has an empty body, so neither handle is changed.
    /// </summary>
    internal static unsafe void SwapObjectHandlePointers(ObjectHandle* self, ObjectHandle* _Right)
    {
    }
    /// <summary>
    /// Frees capacity + 1 bytes, matching the block AllocateSbyteForCount returned for the same
    /// capacity.
    /// </summary>
    internal static unsafe void DeallocateSbyteBuffer(NativeAllocator* _Al, sbyte* _Old_ptr, ulong _Capacity)
    {
        FreeSizedBlock(_Old_ptr, _Capacity + 1ul);
    }
    /// <summary>
    /// Copies one byte from _Right into _Left.
    /// </summary>
    internal static unsafe void CopySbyteValue(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Copies one two-byte character as a ushort.
    /// </summary>
    internal static unsafe void CopyCharValue(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    internal static unsafe sbyte** IdentitySbytePointerPointer(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Allocates exactly *_Count bytes with no extra element and no overflow check, since bytes
    /// equal the count; DeallocateSbyteArray frees the same count.
    /// </summary>
    internal static unsafe sbyte* AllocateSbyteArray(NativeAllocator* _Al, ulong* _Count)
    {
        return (sbyte*)AllocateBytes((ulong)(*(long*)_Count));
    }
    internal static unsafe sbyte** IdentityValSbytePointerPointer(sbyte** _Val)
    {
        return _Val;
    }
    internal static unsafe sbyte** IdentityArgSbytePointerPointer(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Writes the pointer from source into _Location and returns _Location so the result can be
    /// passed on directly.
    /// </summary>
    internal static unsafe sbyte** AssignSbytePointer(sbyte** _Location, sbyte** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }
    /// <summary>
    /// Allocates exactly *_Count characters with no extra element, so a count of 8 yields 16 bytes;
    /// DeallocateCharArray frees _Count * 2 bytes to match.
    /// </summary>
    internal static unsafe char* AllocateCharArray(CharAllocator* _Al, ulong* _Count)
    {
        ulong count = (ulong)(*(long*)_Count);
        // As above, counts above long.MaxValue call ThrowLengthError because doubling them to bytes would
        // overflow.
        if (count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return (char*)AllocateBytes(count * 2ul);
    }
    internal static unsafe char** IdentityValCharPointerPointer(char** _Val)
    {
        return _Val;
    }
    internal static unsafe char** IdentityArgCharPointerPointer(char** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Copies the pointer value and returns _Location; AssignCharPointerAlt and
    /// AssignSbytePointerAlt below do the same.
    /// </summary>
    internal static unsafe char** AssignCharPointer(char** _Location, char** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }
    internal static unsafe char** IdentityArgCharPointerPointerAlt(char** _Arg)
    {
        return _Arg;
    }
    internal static unsafe char** AssignCharPointerAlt(char** _Location, char** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }
    internal static unsafe sbyte** AssignSbytePointerAlt(sbyte** _Location, sbyte** source)
    {
        *(long*)_Location = *(long*)source;
        return _Location;
    }
    /// <summary>
    /// Has an empty body, as does DisposeSbytePointerPointer, so neither releases the pointer it is
    /// given.
    /// </summary>
    internal static unsafe void DisposeCharPointerPointer(char** _Obj)
    {
    }
    internal static unsafe void DisposeSbytePointerPointer(sbyte** _Obj)
    {
    }
    internal static unsafe CharAllocator* CastUlNativeBufferPointerToCharAllocator(UlNativeBuffer* self)
    {
        return (CharAllocator*)self;
    }
    /// <summary>
    /// Reports long.MaxValue, the same bound the character allocation helpers check before doubling
    /// a count.
    /// </summary>
    internal static unsafe ulong GetCharAllocatorMaxSize(CharAllocator* allocator)
    {
        return 9223372036854775807ul;
    }
    internal static unsafe void CopySbyteValueAlt(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Copies one two-byte character as a ushort, like CopyCharValue.
    /// </summary>
    internal static unsafe void CopyCharValueAlt(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }
    /// <summary>
    /// Frees _Count * 2 bytes, pairing with AllocateCharArray or AllocateCharCount called with the
    /// same count.
    /// </summary>
    internal static unsafe void DeallocateCharArray(CharAllocator* allocator, char* _Ptr, ulong _Count)
    {
        FreeSizedBlock(_Ptr, _Count * 2ul);
    }
    /// <summary>
    /// Frees _Count bytes, pairing with AllocateSbyteArray or AllocateSbyteCount called with the
    /// same count.
    /// </summary>
    internal static unsafe void DeallocateSbyteArray(NativeAllocator* allocator, sbyte* _Ptr, ulong _Count)
    {
        FreeSizedBlock(_Ptr, _Count);
    }
    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        // A zero-byte request returns null without allocating, so an empty array is a null
        // pointer, and freeing it passes a zero size.
        if (_Bytes == 0ul)
        {
            return default(void*);
        }
        // Requests of 4096 bytes or more go through AllocateLargeBlock, and smaller ones through @new, so a block
        // must be released through the path that matches its size.
        if (_Bytes >= 4096ul)
        {
            return AllocateLargeBlock(_Bytes);
        }
        return @new(_Bytes);
    }
    /// <summary>
    /// Allocates count two-byte characters with no extra element; counts above long.MaxValue call
    /// ThrowLengthError before the byte size is computed.
    /// </summary>
    internal static unsafe char* AllocateCharCount(CharAllocator* allocator, ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return (char*)AllocateBytes(_Count * 2ul);
    }
    /// <summary>
    /// Allocates _Count one-byte elements with no extra element; a count of zero returns null
    /// through AllocateBytes.
    /// </summary>
    internal static unsafe sbyte* AllocateSbyteCount(NativeAllocator* allocator, ulong _Count)
    {
        return (sbyte*)AllocateBytes(_Count);
    }
    /// <summary>
    /// Converts a character count to a byte count, so a count of 8 gives 16 bytes; counts that
    /// would overflow when doubled call ThrowLengthError first.
    /// </summary>
    internal static ulong ComputeWideCharBytes(ulong _Count)
    {
        if (_Count > 9223372036854775807ul)
        {
            ThrowLengthError();
        }
        return _Count * 2ul;
    }
    /// <summary>
    /// Returns the count unchanged, with no range check.
    /// </summary>
    internal static ulong IdentityCount(ulong _Count)
    {
        return _Count;
    }
    /// <summary>
    /// Reads the pointer stored at nativeObj. A zero value yields a null proxy and leaves the slot
    /// untouched; otherwise the slot is zeroed and the proxy is built around the pointer, so the
    /// native holder no longer refers to it.
    /// </summary>
    internal static unsafe void FromNativeAdvancedGeolocationLinkInfo(CgpNativeObject* nativeObj, ref Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy managedObj)
    {
        ulong num = (ulong)(*(long*)nativeObj);
        if (num == 0ul)
        {
            managedObj = default(Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy);
            return;
        }
        AdvancedGeolocationLinkInfo* nativeObject = (AdvancedGeolocationLinkInfo*)num;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy(nativeObject);
    }
    /// <summary>
    /// A non-null proxy writes its native pointer into *nativeObj. A null proxy leaves the slot
    /// untouched when convParam is null, sets it to null under
    /// omManagedObjectAllowsNativeObjectToBeNull, and throws ArgumentNullExceptionProxy for any
    /// other option.
    /// </summary>
    internal static unsafe void ToNativeAdvancedGeolocationLinkInfo(Autodesk.Revit.Proxy.DB.AdvancedGeolocationLinkInfoProxy managedObj, AdvancedGeolocationLinkInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(AdvancedGeolocationLinkInfo*);
                    return;
                }
                string methodName = "APIAdvancedGeolocationLinkInfoProxyTypeConverter::ManagedToNative";
                // The exception records a function id made of a header path, a number and the
                // converter name, together with the argument name and the text form of convParam.
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIAdvancedGeolocationLinkInfoProxyTypeConverter.h", 82, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsAdvancedGeolocationLinkInfo();
        }
    }
    /// <summary>
    /// Hands the work to ConvertNativeToForgeTypeId; this method itself neither checks for null nor
    /// changes the native slot.
    /// </summary>
    internal static unsafe void FromNativeForgeTypeId(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj)
    {
        ConvertNativeToForgeTypeId(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Applies the same null rule as ToNativeAdvancedGeolocationLinkInfo, writing
    /// getNativeObjectAsForgeTypeId for a non-null proxy.
    /// </summary>
    internal static unsafe void ToNativeForgeTypeId(Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(ForgeTypeId*);
                    return;
                }
                string methodName = "APIForgeTypeIdProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIForgeTypeIdProxyTypeConverter.h", 69, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsForgeTypeId();
        }
    }
    /// <summary>
    /// Stores cs in the block's first field before entering, so LeaveCriticalBlock can find and
    /// leave the same critical section. The block is returned so the caller keeps it for that call.
    /// </summary>
    internal static unsafe DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block, _RTL_CRITICAL_SECTION* cs)
    {
        *(_RTL_CRITICAL_SECTION**)block = cs;
        EnterCriticalSection(cs);
        return block;
    }
    /// <summary>
    /// Leaves the critical section saved by EnterCriticalBlock, so the block must have passed
    /// through EnterCriticalBlock first; a Windows critical section has to be left by the thread
    /// that entered it.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock* block)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)block);
    }
    /// <summary>
    /// Has an empty body, so the pointer is not released.
    /// </summary>
    internal static unsafe void DisposeVoidPointer(void* pointer)
    {
    }
    /// <summary>
    /// Wraps the native pointer in a new proxy, passing the owned flag through unchanged; the flag
    /// is marshalled as a one-byte value.
    /// </summary>
    internal static unsafe object AdvancedLossFactorProxy_AdvancedLossFactor_Creator(AdvancedLossFactor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.AdvancedLossFactorProxy(pNativeObj, owned);
    }
    /// <summary>
    /// A null pointer yields a null proxy. Otherwise the proxy is built with false as its ownership
    /// argument, and the native pointer is not cleared, unlike the slot-based FromNative helpers.
    /// </summary>
    internal static unsafe void FromNativeAnalyticalAutomationClientManager(AnalyticalAutomationClientManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.AnalyticalAutomationClientManagerProxy managedObj)
    {
        if (nativeObj == (AnalyticalAutomationClientManager*)0L)
        {
            managedObj = default(Autodesk.Revit.Proxy.DB.Structure.AnalyticalAutomationClientManagerProxy);
            return;
        }
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.AnalyticalAutomationClientManagerProxy(nativeObj, false);
    }
    /// <summary>
    /// Destroys the object through DestructAnalyticalAutomationClientManager. Bit 0 of flags also frees its 24-byte storage; with that
    /// bit clear, only the destruction runs and the memory stays allocated.
    /// </summary>
    internal static unsafe void* DeleteAnalyticalAutomationClientManager(AnalyticalAutomationClientManager* self, uint flags)
    {
        DestructAnalyticalAutomationClientManager(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 24ul);
        }
        // Returns self even after the storage is freed, so when bit 0 was set the returned pointer
        // must not be dereferenced.
        return self;
    }
    /// <summary>
    /// Clears the first 8 bytes to zero without freeing what they referred to, and returns self.
    /// </summary>
    internal static unsafe CguNativeObject* ResetCguHandle(CguNativeObject* self)
    {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Applies the same null rule as the other ToNative converters, writing
    /// getNativeObjectAsADocument for a non-null proxy.
    /// </summary>
    internal static unsafe void ToNativeADocument(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(ADocument*);
                    return;
                }
                string methodName = "APIADocumentProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIADocumentProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsADocument();
        }
    }
    /// <summary>
    /// Takes a DocumentProxy like ToNativeADocument but writes its controlled const-access pointer
    /// instead; the null rule is unchanged.
    /// </summary>
    internal static unsafe void ToNativeControlledConstDocAccess(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(ControlledConstDocAccess*);
                    return;
                }
                string methodName = "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 39, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
        }
    }
    /// <summary>
    /// Dereferences nativeObj with no null check, so it must point to a valid ElementId; the proxy
    /// is built from that value.
    /// </summary>
    internal static unsafe void FromNativeElementId(ElementId* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementIdProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ElementIdProxy(*nativeObj);
    }
    /// <summary>
    /// Wraps the native pointer in a new proxy and passes owned through unchanged.
    /// </summary>
    internal static unsafe object AnalyticalToPhysicalAssociationManagerProxy_AnalyticalToPhysicalAssociationManager_Creator(AnalyticalToPhysicalAssociationManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Same null rule, using getNativeObjectAsDBView for a non-null proxy.
    /// </summary>
    internal static unsafe void ToNativeDBView(Autodesk.Revit.Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(DBView*);
                    return;
                }
                string methodName = "APIDBViewProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDBViewProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsDBView();
        }
    }
    /// <summary>
    /// Converts a DimensionTypeProxy to a DimensionStyle pointer, using the same null rule.
    /// </summary>
    internal static unsafe void ToNativeDimensionStyle(Autodesk.Revit.Proxy.DB.DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(DimensionStyle*);
                    return;
                }
                string methodName = "APIDimensionStyleProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionStyleProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsDimensionStyle();
        }
    }
    /// <summary>
    /// Writes the const-access arc pointer; ToNativeGArc below differs only in the getter it calls
    /// and the number in its exception.
    /// </summary>
    internal static unsafe void ToNativeConstGArc(Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(GArc*);
                    return;
                }
                string methodName = "APIGArcProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGArcProxyTypeConverter.h", 99, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstGArc();
        }
    }
    internal static unsafe void ToNativeGArc(Autodesk.Revit.Proxy.DB.ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(GArc*);
                    return;
                }
                string methodName = "APIGArcProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGArcProxyTypeConverter.h", 120, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsGArc();
        }
    }
    /// <summary>
    /// Converts a ReferenceProxy through its const getter; ToNativePick below uses the non-const
    /// getter with the same null rule.
    /// </summary>
    internal static unsafe void ToNativeConstPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(Pick*);
                    return;
                }
                string methodName = "APIPickProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 75, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsConstPick();
        }
    }
    internal static unsafe void ToNativePick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(Pick*);
                    return;
                }
                string methodName = "APIPickProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 96, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPick();
        }
    }
    /// <summary>
    /// Clears the list's first 8 bytes without releasing anything and returns self; the two reset
    /// helpers below do the same.
    /// </summary>
    internal static unsafe NativePickPointerList* ResetPickPointerList(NativePickPointerList* self)
    {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe NativeOwnedReferenceList* ResetPickHandleList(NativeOwnedReferenceList* self)
    {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe ChmNativeObject* ResetChmHandle(ChmNativeObject* self)
    {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Creator helpers like this one only forward the pointer and the owned flag to the proxy
    /// constructor.
    /// </summary>
    internal static unsafe object AngularDimensionProxy_AngularDim_Creator(AngularDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.AngularDimensionProxy(pNativeObj, owned);
    }
    internal static unsafe object AngularDimensionGeometryOptionsProxy_AngularDimensionGeometryOptions_Creator(AngularDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.AngularDimensionGeometryOptionsProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Always replaces managedObj with a new string built from the characters ConvertAStringToChars
    /// returns.
    /// </summary>
    internal static unsafe void FromNativeAString(AString* nativeObj, ref string managedObj)
    {
        managedObj = new string(ConvertAStringToChars(nativeObj));
    }
    /// <summary>
    /// The slot gets a new native string with the characters. A null string follows the converters'
    /// null rules: with no convParam the slot is left as it was, the null-allowed option writes an
    /// empty string, anything else throws naming the argument.
    /// </summary>
    internal static unsafe void ToNativeAString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
                return;
            if (convParam.Option != ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("AStringProxyTypeConverter", 0, "AStringProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            managedObj = string.Empty;
        }
        InitAString(nativeObj, managedObj);
    }
    /// <summary>
    /// Same null rule, using getNativeObjectAsTrf for a non-null TransformProxy.
    /// </summary>
    internal static unsafe void ToNativeTrf(Autodesk.Revit.Proxy.DB.TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(NativeTransform*);
                    return;
                }
                string methodName = "APITrfProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 69, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsTrf();
        }
    }
    /// <summary>
    /// Uses the same flag rule: RunAnnotationCleanupImageDataDestructor always runs, and the 104-byte block is freed only when bit 0 is
    /// set.
    /// </summary>
    internal static unsafe void* DeleteAnnotationCleanupImageData(AnnotationCleanupImageData* self, uint flags)
    {
        RunAnnotationCleanupImageDataDestructor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 104ul);
        }
        return self;
    }
    /// <summary>
    /// DestructAnnotationCleanupOptions always runs, and the 56-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAnnotationCleanupOptions(AnnotationCleanupOptions* self, uint flags)
    {
        DestructAnnotationCleanupOptions(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 56ul);
        }
        return self;
    }
    /// <summary>
    /// Zeroes the first 8 bytes and returns self without releasing their former target.
    /// </summary>
    internal static unsafe NativeIdList* ResetNativeIdList(NativeIdList* self)
    {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Same null rule, using getNativeObjectAsElement for a non-null ElementProxy.
    /// </summary>
    internal static unsafe void ToNativeElement(Autodesk.Revit.Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(Element*);
                    return;
                }
                string methodName = "APIElementProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIElementProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsElement();
        }
    }
    /// <summary>
    /// RunAnnotationCleanupResultDestructor always runs, and the 32-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAnnotationCleanupResult(AnnotationCleanupResult* self, uint flags)
    {
        RunAnnotationCleanupResultDestructor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 32ul);
        }
        return self;
    }
    /// <summary>
    /// Hands the conversion to ConvertNativeToAnnotationCleanupResult; this method adds no null
    /// handling of its own.
    /// </summary>
    internal static unsafe void FromNativeAnnotationCleanupResult(AnnotationCleanupResult* nativeObj, ref Autodesk.Revit.Proxy.DB.AnnotationCleanupResultProxy managedObj)
    {
        ConvertNativeToAnnotationCleanupResult(nativeObj, ref managedObj);
    }
    /// <summary>
    /// DestructAnnotationCleanupResultsStore always runs, and the 16-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAnnotationCleanupResultsStore(AnnotationCleanupResultsStore* self, uint flags)
    {
        DestructAnnotationCleanupResultsStore(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 16ul);
        }
        return self;
    }
    /// <summary>
    /// Zeroes the first 8 bytes and returns self; ResetPickHandle below does the same.
    /// </summary>
    internal static unsafe NativeRecordM* ResetNativeRecordM(NativeRecordM* self)
    {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe PickHandle* ResetPickHandle(PickHandle* self)
    {
        *(long*)self = 0L;
        return self;
    }
    /// <summary>
    /// Forwards the pointer and owned flag to the proxy constructor, as the next creator does.
    /// </summary>
    internal static unsafe object ArcLengthDimensionProxy_ArcLengthDim_Creator(ArcLengthDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.ArcLengthDimensionProxy(pNativeObj, owned);
    }
    internal static unsafe object ArcLengthDimensionGeometryOptionsProxy_ArcLengthDimensionGeometryOptions_Creator(ArcLengthDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.ArcLengthDimensionGeometryOptionsProxy(pNativeObj, owned);
    }
    /// <summary>
    /// RunAreaBasedLoadBoundaryLineDataAccessorDestructor always runs, and the 32-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessor* self, uint flags)
    {
        RunAreaBasedLoadBoundaryLineDataAccessorDestructor(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 32ul);
        }
        return self;
    }
    /// <summary>
    /// Follows the same take-and-clear pattern as FromNativeAdvancedGeolocationLinkInfo, but builds
    /// the proxy with true as its ownership argument after zeroing the slot.
    /// </summary>
    internal static unsafe void FromNativeAreaBasedLoadBoundaryLineData(AreaBasedLoadBoundaryLineDataAccessorHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy managedObj)
    {
        ulong num = (ulong)(*(long*)nativeObj);
        if (num == 0ul)
        {
            managedObj = default(Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy);
            return;
        }
        AreaBasedLoadBoundaryLineDataAccessor* nativeObject = (AreaBasedLoadBoundaryLineDataAccessor*)num;
        *(long*)nativeObj = 0L;
        managedObj = new Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadBoundaryLineDataProxy(nativeObject, true);
    }
    /// <summary>
    /// Each of the three creators here wraps the pointer in its proxy and passes owned through
    /// unchanged.
    /// </summary>
    internal static unsafe object BasePointProxy_BasePoint_Creator(BasePoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.BasePointProxy(pNativeObj, owned);
    }
    internal static unsafe object BasicLossFactorProxy_BasicLossFactor_Creator(BasicLossFactor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy(pNativeObj, owned);
    }
    internal static unsafe object BlendProxy_BlendElem_Creator(BlendElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.BlendProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Same null rule, using getNativeObjectAsCurveLoop for a non-null CurveLoopProxy.
    /// </summary>
    internal static unsafe void ToNativeCurveLoop(Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(CurveLoop*);
                    return;
                }
                string methodName = "APICurveLoopProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsCurveLoop();
        }
    }
    /// <summary>
    /// Same null rule, using getNativeObjectAsSketchPlane for a non-null SketchPlaneProxy.
    /// </summary>
    internal static unsafe void ToNativeSketchPlane(Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam != null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
                {
                    *nativeObj = default(SketchPlane*);
                    return;
                }
                string methodName = "APISketchPlaneProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APISketchPlaneProxyTypeConverter.h", 79, methodName), convParam.ArgName, convParam.ToString());
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsSketchPlane();
        }
    }
    /// <summary>
    /// DestructValidateCurveLoopsOptions always runs, and the 24-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteValidateCurveLoopsOptions(ValidateCurveLoopsOptions* self, uint flags)
    {
        DestructValidateCurveLoopsOptions(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 24ul);
        }
        return self;
    }
    /// <summary>
    /// DestructBoundaryValidation always runs, and the 16-byte block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteBoundaryValidation(BoundaryValidation* self, uint flags)
    {
        DestructBoundaryValidation(self);
        if ((flags & 1u) != 0u)
        {
            delete(self, 16ul);
        }
        return self;
    }
    /// <summary>
    /// Zeroes the first 8 bytes and returns self without freeing the list's contents; the
    /// handle-list variant below does the same.
    /// </summary>
    internal static unsafe NativeCurveLoopPointerList* ResetCurveLoopPointerList(NativeCurveLoopPointerList* self)
    {
        *(long*)self = 0L;
        return self;
    }
    internal static unsafe NativeOwnedCurveLoopList* ResetCurveLoopHandleList(NativeOwnedCurveLoopList* self)
    {
        *(long*)self = 0L;
        return self;
    }
}
