/*
 * Small interop helpers that work on native memory through raw pointers. Most of them reinterpret
 * one address as another native type, pass a pointer through unchanged, or read, write, swap or
 * clear the pointer-sized slot at offset 0 of a holder. Ownership moves by copying that slot and
 * then nulling the source, as ReleasePointData, DetachHandle, MoveAssignHandle and MoveFromHolder
 * do. The destroy helpers that take flags run the destructor first and release memory only when
 * bit 0 is set. The runtime-class casts return null unless IsKindOf matches, and the COM and
 * string-manager helpers wrap Win32 and ATL calls, turning Win32 error codes into HRESULTs.
 */
using System;

internal partial class Module1
{
    #region Function HandleAsValue

    /// <summary>
    /// Reinterprets the handle's own address as a value pointer without reading anything, so the
    /// value has to start at offset 0 of the handle. GetHandleValue gives the same result for the
    /// same handle.
    /// </summary>
    internal static unsafe std.NativeValue* HandleAsValue(std.NativeHandle* self)
    {
        return (std.NativeValue*) self;
    }

    #endregion

    #region Function HandleAsAllocator

    /// <summary>
    /// Returns the handle's address typed as an allocator. AllocateNode uses this same view when it
    /// passes self to NewElementIdTreeNode, so the allocator and the handle share a starting
    /// address.
    /// </summary>
    internal static unsafe NativeAllocator* HandleAsAllocator(std.NativeHandle* self)
    {
        return (NativeAllocator*) self;
    }

    #endregion

    #region Function PassIterator

    /// <summary>
    /// Returns iterator unchanged and never reads self, so self may be any pointer, including null.
    /// </summary>
    internal static unsafe std.NativeIterator* PassIterator(std.NativeHandle* self, std.NativeIterator* iterator)
    {
        return iterator;
    }

    #endregion

    #region Function ForwardIterator

    /// <summary>
    /// Identity pass-through: the result is the argument itself, so nothing is copied and the
    /// caller keeps ownership of the iterator.
    /// </summary>
    internal static unsafe std.NativeIterator* ForwardIterator(std.NativeIterator* _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function ForwardValue

    /// <summary>
    /// Returns the same address it was given. MoveValue below does the same, and neither of them
    /// touches the value.
    /// </summary>
    internal static unsafe std.NativeValue* ForwardValue(std.NativeValue* _Val)
    {
        return _Val;
    }

    #endregion

    #region Function DescriptorAsAllocator

    /// <summary>
    /// Views the descriptor's address as an allocator. This holds only while the allocator sits at
    /// offset 0 of the descriptor.
    /// </summary>
    internal static unsafe NativeAllocator* DescriptorAsAllocator(std.NativeObjectDescriptor* self)
    {
        return (NativeAllocator*) self;
    }

    #endregion

    #region Function GetHandleValue

    /// <summary>
    /// Same cast as HandleAsValue. Either method can be used, and both return the handle's own
    /// address.
    /// </summary>
    internal static unsafe std.NativeValue* GetHandleValue(std.NativeHandle* self)
    {
        return (std.NativeValue*) self;
    }

    #endregion

    #region Function HandleAsIterator

    /// <summary>
    /// For one handle h, HandleAsValue, HandleAsAllocator and HandleAsIterator all return h's
    /// address, each typed differently.
    /// </summary>
    internal static unsafe std.NativeIterator* HandleAsIterator(std.NativeHandle* self)
    {
        return (std.NativeIterator*) self;
    }

    #endregion

    #region Function CreateNodeForElement

    /// <summary>
    /// Passes both arguments straight to AllocateNode, so the node comes from NewElementIdTreeNode
    /// with the handle's first 8 bytes as head.
    /// </summary>
    internal static unsafe std.NativeNode* CreateNodeForElement(std.NativeHandle* self, ElementId* _Val)
    {
        return AllocateNode(self, _Val);
    }

    #endregion

    #region Function ExchangeNode

    /// <summary>
    /// Swaps in a new node pointer and hands back the old one. Worked case: *_Val = A and *_New_val
    /// = B gives a return of A, with *_Val now B and *_New_val still B. The caller now holds A and
    /// must dispose of it. If both arguments are the same slot, the call returns A and leaves the
    /// slot as A.
    /// </summary>
    internal static unsafe std.NativeNode* ExchangeNode(std.NativeNode** _Val, std.NativeNode** _New_val)
    {
        std.NativeNode* _Old_val = *_Val;
        *_Val = *_New_val;
        return _Old_val;
    }

    #endregion

    #region Function DestroyNodePointer

    /// <summary>
    /// Takes no action. The node the slot points to is neither freed nor changed, and the slot
    /// keeps its value.
    /// </summary>
    internal static unsafe void DestroyNodePointer(std.NativeNode** _Obj)
    {
    }

    #endregion

    #region Function ConstructNodePointer

    /// <summary>
    /// Copies only the pointer value. Afterwards both slots refer to the same node and no node is
    /// duplicated.
    /// </summary>
    internal static unsafe void ConstructNodePointer(std.NativeNode** _Obj, std.NativeNode** _Other)
    {
        *_Obj = *_Other;
    }

    #endregion

    #region Function MoveValue

    /// <summary>
    /// Returns _Val as given. The "move" consists only of handing over the address, and the source
    /// is not cleared.
    /// </summary>
    internal static unsafe std.NativeValue* MoveValue(std.NativeValue* _Val)
    {
        return _Val;
    }

    #endregion

    #region Function AnswerAsIterator

    /// <summary>
    /// Reinterprets the answer's address as an iterator, so the iterator has to be laid out at
    /// offset 0 of the answer.
    /// </summary>
    internal static unsafe std.NativeIterator* AnswerAsIterator(std.NativeAnswer* self)
    {
        return (std.NativeIterator*) self;
    }

    #endregion

    #region Function ForwardElementId

    internal static unsafe ElementId* ForwardElementId(ElementId* _Val)
    {
        return _Val;
    }

    #endregion

    #region Function CopyNodePointer

    /// <summary>
    /// Same body as ConstructNodePointer: the target slot gets *_Other's address and the two slots
    /// then alias one node.
    /// </summary>
    internal static unsafe void CopyNodePointer(std.NativeNode** _Obj, std.NativeNode** _Other)
    {
        *_Obj = *_Other;
    }

    #endregion

    #region Function AllocateNode

    /// <summary>
    /// Serves as the common path for CreateNodeForElement, which passes its arguments through
    /// unchanged.
    /// </summary>
    internal static unsafe std.NativeNode* AllocateNode(std.NativeHandle* self, ElementId* _Val)
    {
        // Reading a long here assumes the handle is at least 8 bytes long and that its first field
        // is pointer-sized.
        long head = *(long*) self;
        // The first 8 bytes of the handle are read as head, then passed to NewElementIdTreeNode together with the
        // same handle viewed as an allocator.
        return NewElementIdTreeNode((NativeAllocator*) self, head, _Val);
    }

    #endregion

    #region Function DestroyElementId

    /// <summary>
    /// Takes no action on _Ptr, so an ElementId needs no teardown when it is released through this
    /// allocator path.
    /// </summary>
    internal static unsafe void DestroyElementId(NativeAllocator* _Al, ElementId* _Ptr)
    {
    }

    #endregion

    #region Function AddressOfNodePointer

    /// <summary>
    /// Returns the slot address itself, so writes through the result land in the caller's slot.
    /// </summary>
    internal static unsafe std.NativeNode** AddressOfNodePointer(std.NativeNode** _Val)
    {
        return _Val;
    }

    #endregion

    #region Function ForwardNodePointer

    internal static unsafe std.NativeNode** ForwardNodePointer(std.NativeNode** _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function ConstructNodePointerAt

    /// <summary>
    /// Copies the pointer value into _Location and returns _Location, so a caller can use the
    /// constructed slot right away. The body otherwise matches ConstructNodePointer.
    /// </summary>
    internal static unsafe std.NativeNode** ConstructNodePointerAt(std.NativeNode** _Location, std.NativeNode** _Other)
    {
        *_Location = *_Other;
        return _Location;
    }

    #endregion

    #region Function ExchangeNodeWithPointer

    /// <summary>
    /// Works like ExchangeNode except that the new value arrives as void**. The cast reads those 8
    /// bytes as a node pointer, so _New_val has to point at a slot that really holds a node
    /// pointer. The old node is returned for the caller to dispose of.
    /// </summary>
    internal static unsafe std.NativeNode* ExchangeNodeWithPointer(std.NativeNode** _Val, void** _New_val)
    {
        std.NativeNode* _Old_val = *_Val;
        *_Val = *(std.NativeNode**) _New_val;
        return _Old_val;
    }

    #endregion

    #region Function MoveNodePointer

    /// <summary>
    /// Pass-through: the slot is not nulled, so the source still holds the node afterwards.
    /// </summary>
    internal static unsafe std.NativeNode** MoveNodePointer(std.NativeNode** _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function ConstructNodePointerCopy

    /// <summary>
    /// Same effect as ConstructNodePointerAt. The returned _Location aliases the node *_Other
    /// refers to.
    /// </summary>
    internal static unsafe std.NativeNode** ConstructNodePointerCopy(std.NativeNode** _Location, std.NativeNode** _Other)
    {
        *_Location = *_Other;
        return _Location;
    }

    #endregion

    #region Function MoveElementId

    /// <summary>
    /// Returns the ElementId address unchanged, and no fields are copied or cleared.
    /// </summary>
    internal static unsafe ElementId* MoveElementId(ElementId* _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function AllocatorDestroyElementId

    internal static unsafe void AllocatorDestroyElementId(NativeAllocator* self, ElementId* p)
    {
    }

    #endregion

    #region Function FreeNode

    internal static unsafe void FreeNode(std.NativeValue* self, std.NativeNode* _Ptr)
    {
    }

    #endregion

    #region Function delete

    /// <summary>
    /// Placement delete for this tag type. It leaves the memory at place untouched, because that
    /// storage was supplied by the caller to the matching PlacementNew and is the caller's to
    /// release.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, w.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    /// <summary>
    /// Placement new for this tag type. size is ignored and _Where comes back unchanged, so the
    /// caller must already own at least size bytes there. The many PlacementNew and delete
    /// overloads in this class differ only in tag type, and C# overload resolution picks one by the
    /// static type of tag.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, w.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, i.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    /// <summary>
    /// Same behaviour as the other PlacementNew overloads: no allocation, and _Where is returned.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, i.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, bh.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bh.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, l.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, l.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, ba.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ba.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function CastToText3dElem

    /// <summary>
    /// Because &amp;&amp; short-circuits, a null pObject returns null without ever calling IsKindOf
    /// or fetching the runtime class.
    /// </summary>
    internal static unsafe Text3dElem* CastToText3dElem(AObject* pObject)
    {
        // A null object, or one IsKindOf does not match against GetText3dElemRuntimeClass's runtime class, yields null rather
        // than a cast.
        return pObject != null && IsKindOf(pObject, GetText3dElemRuntimeClass()) ? ((Text3dElem*) pObject) : ((Text3dElem*) null);
    }

    #endregion

    #region Function Text3dElemRuntimeClass

    /// <summary>
    /// Adds nothing to GetText3dElemRuntimeClass and returns the same object that CastToText3dElem
    /// tests against.
    /// </summary>
    internal static unsafe ARuntimeClass* Text3dElemRuntimeClass()
    {
        return GetText3dElemRuntimeClass();
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, ae.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ae.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function CastToSpotElevation

    /// <summary>
    /// For an object whose class IsKindOf accepts, the result is pObject's own address retyped, not
    /// a copy.
    /// </summary>
    internal static unsafe SpotElevation* CastToSpotElevation(AObject* pObject)
    {
        // The check has the same shape as the other casts here, using GetSpotElevationRuntimeClass's runtime class.
        return pObject != null && IsKindOf(pObject, GetSpotElevationRuntimeClass()) ? ((SpotElevation*) pObject) : ((SpotElevation*) null);
    }

    #endregion

    #region Function SpotElevationRuntimeClass

    /// <summary>
    /// Same value as GetSpotElevationRuntimeClass, the class object that CastToSpotElevation uses.
    /// </summary>
    internal static unsafe ARuntimeClass* SpotElevationRuntimeClass()
    {
        return GetSpotElevationRuntimeClass();
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, ah.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ah.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function ReleaseProxyLink

    /// <summary>
    /// Only runs the destructor and frees nothing, unlike DestroyWeakHandle with bit 0 set.
    /// </summary>
    internal static unsafe void ReleaseProxyLink(ProxyLinkRecord* self)
    {
        // DestructProxyLink receives the record viewed as a ProxyLink, as DestroyWeakHandle does with its
        // handle, so both layouts must begin like a ProxyLink.
        DestructProxyLink((ProxyLink*) self);
    }

    #endregion

    #region Function CheckProxyLink

    /// <summary>
    /// The result comes straight from IsProxyLinkRecordAlive, with no check of its own.
    /// </summary>
    internal static unsafe bool CheckProxyLink(ProxyLinkRecord* self)
    {
        return IsProxyLinkRecordAlive(self);
    }

    #endregion

    #region Function CopyBlocks

    /// <summary>
    /// Copies count elements of 48 bytes each with memmove, which gives a correct result even when
    /// the source and destination ranges overlap. For example, count = 3 moves 144 bytes. count = 0
    /// moves nothing.
    /// </summary>
    internal static unsafe void CopyBlocks(void* toObj, void* fromObj, ulong count, bool unused)
    {
        memmove(toObj, fromObj, count * 48ul);
    }

    #endregion

    #region Function DestroyGRepHolder

    internal static unsafe void* DestroyGRepHolder(GRepHolder* self, uint flags)
    {
        // Teardown always runs first. Bit 0 of flags then decides whether the 48 bytes are released,
        // so flags = 0 only tears down.
        DestructGRepHolder(self);
        if ((flags & 1) != 0)
        {
            delete(self, 48ul);
        }
        // self is returned even after delete has released it when bit 0 is set, so the result may
        // only be compared against other pointers and must not be dereferenced in that case.
        return self;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, af.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, af.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, bl.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bl.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, j.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, bc.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bc.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bn.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, v.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bg.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, aj.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, au.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, au.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, d.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, d.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, z.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, z.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, aa.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, aa.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function ConvertPointLocationOnCurve

    /// <summary>
    /// Fills *nativeObj from a managed proxy. A non-null proxy always wins and its native object is
    /// written. With a null proxy the outcome depends on convParam: null means return and leave
    /// *nativeObj as it was, the null-allowing option means write null, and any other option means
    /// throw.
    /// </summary>
    internal static unsafe void ConvertPointLocationOnCurve(Autodesk.Revit.Proxy.DB.PointLocationOnCurveProxy managedObj, PointLocationOnCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsPointLocationOnCurve();
            return;
        }
        // A null convParam means no policy was given. The method returns without writing, so
        // *nativeObj keeps whatever the caller stored before.
        if (convParam == null)
        {
            return;
        }
        // Only this option lets a null proxy become a null native pointer. Every other option
        // value falls through to the throw below.
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        // The exception carries convParam.ArgName and convParam.ToString(), so the parameter
        // description in the message comes from the caller's conversion parameter.
        string functionName = "APIPointLocationOnCurveProxyTypeConverter::ManagedToNative";
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIPointLocationOnCurveProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    #endregion

    #region Function DestroySketchPlane

    internal static unsafe void* DestroySketchPlane(SketchPlane* self, uint flags)
    {
        // DestructSketchPlane always runs, and flags only decides what happens to the memory afterwards. With bit 0
        // clear nothing is freed. With bit 0 set, bit 2 (value 4) chooses a 264-byte delete and
        // otherwise FreeSketchPlane runs. So flags = 1 calls FreeSketchPlane, flags = 5 deletes 264 bytes, and flags = 4 frees
        // nothing.
        DestructSketchPlane(self);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FreeSketchPlane(self);
            }
            else
            {
                delete(self, 264ul);
            }
        }
        // With bit 0 set the plane's memory is released before this return, so a caller must treat
        // the returned pointer as dangling in that case.
        return self;
    }

    #endregion

    #region Function CastToSketchPlane

    /// <summary>
    /// Typed result of the same IsKindOf test. A match returns pObject retyped and a mismatch
    /// returns null.
    /// </summary>
    internal static unsafe SketchPlane* CastToSketchPlane(AObject* pObject)
    {
        // A null object, or one IsKindOf does not match against GetSketchPlaneRuntimeClass's runtime class, yields null.
        return pObject != null && IsKindOf(pObject, GetSketchPlaneRuntimeClass()) ? ((SketchPlane*) pObject) : ((SketchPlane*) null);
    }

    #endregion

    #region Function ConvertUV

    /// <summary>
    /// Hands the proxy, the destination and the policy to CopyUVToNative. The ref modifier changes
    /// only how the proxy is passed in.
    /// </summary>
    internal static unsafe void ConvertUV(ref Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        CopyUVToNative(managedObj, nativeObj, convParam);
    }

    #endregion

    #region Function AsSketchPlane

    internal static unsafe SketchPlane* AsSketchPlane(AObject* pObject)
    {
        // This is the same test against GetSketchPlaneRuntimeClass as CastToSketchPlane, so the two give identical
        // results.
        return pObject != null && IsKindOf(pObject, GetSketchPlaneRuntimeClass()) ? ((SketchPlane*) pObject) : ((SketchPlane*) null);
    }

    #endregion

    #region Function CastToCurveElem

    /// <summary>
    /// For example, an object whose runtime class IsKindOf rejects for GetCurveElemRuntimeClass
    /// returns null rather than an invalid cast.
    /// </summary>
    internal static unsafe CurveElem* CastToCurveElem(AObject* pObject)
    {
        // A null object, or one IsKindOf does not match against GetCurveElemRuntimeClass's runtime class, yields null.
        return pObject != null && IsKindOf(pObject, GetCurveElemRuntimeClass()) ? ((CurveElem*) pObject) : ((CurveElem*) null);
    }

    #endregion

    #region Function CastToGCurve

    internal static unsafe GCurve* CastToGCurve(AObject* pObject)
    {
        // The test uses GetGCurveRuntimeClass's runtime class. A null object or a mismatch gives null.
        return pObject != null && IsKindOf(pObject, GetGCurveRuntimeClass()) ? ((GCurve*) pObject) : ((GCurve*) null);
    }

    #endregion

    #region Function CastToEdge

    internal static unsafe Edge* CastToEdge(AObject* pObject)
    {
        // The test uses GetEdgeRuntimeClass's runtime class. A null object or a mismatch gives null.
        return pObject != null && IsKindOf(pObject, GetEdgeRuntimeClass()) ? ((Edge*) pObject) : ((Edge*) null);
    }

    #endregion

    #region Function ReleasePointData

    /// <summary>
    /// Detaches the owned pointer by reading slot 0 and then nulling it, so the handle no longer
    /// refers to the data. The data itself is not destroyed here and now belongs to the caller. A
    /// handle that already holds null returns null.
    /// </summary>
    internal static unsafe PointRelativeToPointData* ReleasePointData(PointRelativeToPointDataHandle* self)
    {
        PointRelativeToPointData* data = *((PointRelativeToPointData**) self);
        *((PointRelativeToPointData**) self) = null;
        return data;
    }

    #endregion

    #region Function HasPointData

    /// <summary>
    /// Tests the first 8 bytes as a long, which is the same slot ReleasePointData and
    /// AssignPointData use, so true means a non-null pointer is stored.
    /// </summary>
    internal static unsafe bool HasPointData(PointRelativeToPointDataHandle* self)
    {
        return 0L != *((long*) self);
    }

    #endregion

    #region Function AssignPointData

    /// <summary>
    /// Overwrites slot 0 with p and does nothing with the pointer held before. p may be null, after
    /// which HasPointData returns false.
    /// </summary>
    internal static unsafe PointRelativeToPointDataHandle* AssignPointData(PointRelativeToPointDataHandle* self, PointRelativeToPointData* p)
    {
        *((PointRelativeToPointData**) self) = p;
        return self;
    }

    #endregion

    #region Function ResetSketchPlane

    internal static unsafe void ResetSketchPlane(SketchPlaneHandle* self)
    {
        // The slot is cleared after the null check whether or not a plane was present, so calling
        // ResetSketchPlane twice does no second teardown.
        SketchPlane* plane = *((SketchPlane**) self);
        if (plane != null)
        {
            // DestructSketchPlane runs before FreeSketchPlane, the same order DestroySketchPlane follows when bit 0 is set and
            // bit 2 is clear.
            DestructSketchPlane(plane);
            FreeSketchPlane(plane);
        }
        *((SketchPlane**) self) = null;
    }

    #endregion

    #region Function AssignSketchPlane

    /// <summary>
    /// Stores p without destroying any plane already in the slot. ResetSketchPlane is the member
    /// here that tears one down.
    /// </summary>
    internal static unsafe SketchPlaneHandle* AssignSketchPlane(SketchPlaneHandle* self, SketchPlane* p)
    {
        *((SketchPlane**) self) = p;
        return self;
    }

    #endregion

    #region Function HasPlaneRef

    /// <summary>
    /// Returns true when the pointer-sized slot at offset 0 is non-zero. GetPlaneRef reads that
    /// same slot.
    /// </summary>
    internal static unsafe bool HasPlaneRef(PlaneRefHandle* self)
    {
        return 0L != *((long*) self);
    }

    #endregion

    #region Function GetPlaneRef

    /// <summary>
    /// Returns the stored pointer as is. It can be null, so callers check HasPlaneRef first when
    /// they need a value.
    /// </summary>
    internal static unsafe PlaneRef* GetPlaneRef(PlaneRefHandle* self)
    {
        return *((PlaneRef**) self);
    }

    #endregion

    #region Function AssignPlaneRef

    /// <summary>
    /// Overwrites the slot with p and returns the handle, so calls can be chained.
    /// </summary>
    internal static unsafe PlaneRefHandle* AssignPlaneRef(PlaneRefHandle* self, PlaneRef* p)
    {
        *((PlaneRef**) self) = p;
        return self;
    }

    #endregion

    #region Function ElemPickAt

    /// <summary>
    /// Slot 0 of the list holds the base address of a packed array of 40-byte ElemPick entries. The
    /// result is base + n * 40; with base B and n = 2 it is B + 80. n is not checked against any
    /// count, so the caller must keep it within the array, and a negative n points before base.
    /// </summary>
    internal static unsafe ElemPick* ElemPickAt(ElemPickList* self, int n)
    {
        return (ElemPick*) (n * 40L + *((long*) self));
    }

    #endregion

    #region Function SketchPlaneRuntimeClass

    internal static unsafe ARuntimeClass* SketchPlaneRuntimeClass()
    {
        return GetSketchPlaneRuntimeClass();
    }

    #endregion

    #region Function ConvertUVTagged

    /// <summary>
    /// Same effect as ConvertUV. The tag parameter is not read and only serves to pick this
    /// overload.
    /// </summary>
    internal static unsafe void ConvertUVTagged(Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_uv tag)
    {
        CopyUVToNative(managedObj, nativeObj, convParam);
    }

    #endregion

    #region Function CurveElemRuntimeClass

    internal static unsafe ARuntimeClass* CurveElemRuntimeClass()
    {
        return GetCurveElemRuntimeClass();
    }

    #endregion

    #region Function GCurveRuntimeClass

    internal static unsafe ARuntimeClass* GCurveRuntimeClass()
    {
        return GetGCurveRuntimeClass();
    }

    #endregion

    #region Function EdgeRuntimeClass

    internal static unsafe ARuntimeClass* EdgeRuntimeClass()
    {
        return GetEdgeRuntimeClass();
    }

    #endregion

    #region Function FirstElemPick

    /// <summary>
    /// Reads the same base pointer that ElemPickAt offsets, so the result equals ElemPickAt(self,
    /// 0).
    /// </summary>
    internal static unsafe ElemPick* FirstElemPick(ElemPickList* self)
    {
        return *((ElemPick**) self);
    }

    #endregion

    #region Function DestroyWeakHandle

    internal static unsafe void* DestroyWeakHandle(NativeWeakHandle* self, uint flags)
    {
        // Same pattern: DestructProxyLink always runs, and bit 0 of flags alone decides whether the 8 bytes are
        // released.
        DestructProxyLink((ProxyLink*) self);
        if ((flags & 1) != 0)
        {
            delete(self, 8ul);
        }
        return self;
    }

    #endregion

    #region Function ReleaseWeakHandle

    /// <summary>
    /// Runs the same destructor as DestroyWeakHandle with flags 0, and never frees the 8 bytes.
    /// </summary>
    internal static unsafe void ReleaseWeakHandle(NativeWeakHandle* self)
    {
        DestructProxyLink((ProxyLink*) self);
    }

    #endregion

    #region Function constexpr_abs

    /// <summary>
    /// Flips the sign only for values below zero. -0.0 is not below zero and comes back as -0.0,
    /// and NaN fails the comparison and comes back as NaN.
    /// </summary>
    internal static double constexpr_abs(double dd)
    {
        return (dd < 0) ? -dd : dd;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, u.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, u.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, k.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, k.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, bp.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, ai.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ai.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, be.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, be.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function delete

    internal static unsafe void delete(void* pointer, void* place, ax.__clr_placement_new_t tag)
    {
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ax.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function InitAString

    /// <summary>
    /// The first pointer-sized field is nulled before ConstructAStringFromManaged runs, so that
    /// call starts from a null data pointer rather than whatever bytes were there. The string is
    /// then constructed on the same address viewed as a wide ATL string.
    /// </summary>
    internal static unsafe AString* InitAString(AString* self, string pString)
    {
        *((void**) self) = null;
        ConstructAStringFromManaged(((ATL.AtlWideString*) self), pString);
        return self;
    }

    #endregion

    #region Function GetStringManager

    /// <summary>
    /// Returns AfxGetStringManager's result unchanged.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringManager()
    {
        return AfxGetStringManager();
    }

    #endregion

    #region Function FreeMemory

    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }

    #endregion

    #region Function AllocateMemory

    internal static unsafe void* AllocateMemory(ulong nSize)
    {
        return @new(nSize);
    }

    #endregion

    #region Function PlacementNew

    internal static unsafe void* PlacementNew(ulong size, void* _Where, al.__clr_placement_new_t tag)
    {
        return _Where;
    }

    #endregion

    #region Function HRESULT_FROM_WIN32

    /// <summary>
    /// Turns a Win32 error code into an HRESULT. Codes whose int view is zero or negative, that is
    /// 0 or any value with the top bit set, pass through unchanged. Any other code keeps its low 16
    /// bits and gets 0x80070000 ORed in. Worked: x = 5 gives 0x80070005, which is -2147024891 as an
    /// int, and x = 0 gives 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        return (int)(((int) x <= 0) ? x : ((x & 0xFFFF) | 0x80070000));
    }

    #endregion

    #region Function ThrowFromHResult

    /// <summary>
    /// The one HRESULT tested here goes to AfxThrowMemoryException. That call throws, so
    /// AfxThrowOleException is reached only for other codes. Neither path returns normally. For
    /// example, ThrowFromHResult(HRESULT_FROM_WIN32(5)) ends in the OLE exception.
    /// </summary>
    internal static void ThrowFromHResult(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    #endregion

    #region Function ConstructCriticalSection

    internal static unsafe void ConstructCriticalSection(ATL.CComCriticalSection* self)
    {
    }

    #endregion

    #region Function InitCriticalSection

    /// <summary>
    /// Returns 0 on success and otherwise an HRESULT built from the thread's last error. The
    /// critical section is initialized with spin count 0 and flags 0.
    /// </summary>
    internal static unsafe int InitCriticalSection(ATL.CComCriticalSection* self)
    {
        int hr = 0;
        // InitializeCriticalSectionEx returns zero on failure. GetLastError has to be read right here, before any other
        // call can overwrite the thread's last-error value.
        if (0 == InitializeCriticalSectionEx(((_RTL_CRITICAL_SECTION*) self), 0, 0))
        {
            uint lastError = GetLastError();
            // Same mapping as HRESULT_FROM_WIN32, written out inline. A lastError of 3 becomes
            // 0x80070003.
            hr = (int)(((int) lastError <= 0) ? lastError : ((lastError & 0xFFFF) | 0x80070000));
        }
        return hr;
    }

    #endregion

    #region Function TermCriticalSection

    /// <summary>
    /// Frees the critical section's resources and reports 0 unconditionally, because
    /// DeleteCriticalSection gives no result to check.
    /// </summary>
    internal static unsafe int TermCriticalSection(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection(((_RTL_CRITICAL_SECTION*) self));
        return 0;
    }

    #endregion

    #region Function CopyBstr

    /// <summary>
    /// A null BSTR yields null. Otherwise the copy uses the byte length, so embedded null
    /// characters and odd byte counts come across intact. The new BSTR belongs to the caller, who
    /// frees it with SysFreeString.
    /// </summary>
    internal static unsafe char* CopyBstr(ATL.CComBSTR* self)
    {
        char* bstrData = *((char**) self);
        if (bstrData == null)
        {
            return null;
        }
        uint len = SysStringByteLen(bstrData);
        return SysAllocStringByteLen(bstrData, len);
    }

    #endregion

    #region Function IsBstrNull

    /// <summary>
    /// Checks only whether the pointer is null. An allocated BSTR of length zero is not null and
    /// returns false.
    /// </summary>
    internal static unsafe bool IsBstrNull(ATL.CComBSTR* self)
    {
        return 0L == *((long*) self);
    }

    #endregion

    #region Function CopyVariant

    /// <summary>
    /// Returns VariantCopy's HRESULT unchanged. VariantCopy clears the destination before copying,
    /// so whatever self held beforehand is released.
    /// </summary>
    internal static unsafe int CopyVariant(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy(((tagVARIANT*) self), pSrc);
    }

    #endregion

    #region Function InitNilStringData

    /// <summary>
    /// Stores the manager pointer in the object's first field and changes nothing else.
    /// </summary>
    internal static unsafe void InitNilStringData(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *((ATL.IAtlStringMgr**) self) = pMgr;
    }

    #endregion

    #region Function AssignFileTimeSpan

    /// <summary>
    /// Copies the 64-bit span value from span into self. self and span may be the same object.
    /// </summary>
    internal static unsafe ATL.CFileTimeSpan* AssignFileTimeSpan(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *((ulong*) self) = *((ulong*) span);
        return self;
    }

    #endregion

    #region Function _AfxInitManaged

    /// <summary>
    /// Performs no initialization and reports 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    #endregion

    #region Function AssignDumpContext

    /// <summary>
    /// Returns self without reading dcSrc, so nothing is copied.
    /// </summary>
    internal static unsafe CDumpContext* AssignDumpContext(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }

    #endregion

    #region Function MoveAssignHandle

    /// <summary>
    /// Move assignment: h's handle is read, h is nulled, and then self receives the value. Because
    /// the read comes before both writes, self == h also works: the slot is nulled and then
    /// restored. Any handle self held before is overwritten without being closed.
    /// </summary>
    internal static unsafe ATL.CHandle* MoveAssignHandle(ATL.CHandle* self, ATL.CHandle* h)
    {
        void* handle = *((void**) h);
        *((void**) h) = null;
        *((void**) self) = handle;
        return self;
    }

    #endregion

    #region Function AttachHandle

    /// <summary>
    /// Takes over h as it is. Nothing is done with the handle previously in the slot.
    /// </summary>
    internal static unsafe void AttachHandle(ATL.CHandle* self, void* h)
    {
        *((void**) self) = h;
    }

    #endregion

    #region Function DetachHandle

    /// <summary>
    /// Returns the stored handle and leaves the slot null. The caller now owns the returned handle
    /// and must close it.
    /// </summary>
    internal static unsafe void* DetachHandle(ATL.CHandle* self)
    {
        void* _Result = *((void**) self);
        *((void**) self) = null;
        return _Result;
    }

    #endregion

    #region Function ConstructReleaseManagedClassFactories

    /// <summary>
    /// Returns self unchanged, without writing any field.
    /// </summary>
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }

    #endregion

    #region Function RegisterExitHandler

    internal static unsafe void RegisterExitHandler()
    {
        // ReleaseStringManagerAtExit is registered with the managed at-exit list through _atexit_m.
        _atexit_m(&ReleaseStringManagerAtExit);
    }

    #endregion

    #region Function GetStringMgrInterface

    /// <summary>
    /// Retypes the manager's own address as its interface, so the interface has to sit at offset 0
    /// of the object.
    /// </summary>
    internal static unsafe ATL.IAtlStringMgr* GetStringMgrInterface(ATL.CAtlStringMgr* self)
    {
        return ((ATL.IAtlStringMgr*) self);
    }

    #endregion

    #region Function ConstructStringMgrInitializer

    internal static unsafe ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* ConstructStringMgrInitializer(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        // InitStringMgr runs the same InitializeStringManager, and the initializer returns itself unchanged.
        InitializeStringManager();
        return self;
    }

    #endregion

    #region Function StringMgrInitializerAddress

    /// <summary>
    /// Returns the initializer's own address, with no conversion.
    /// </summary>
    internal static unsafe void* StringMgrInitializerAddress(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* self)
    {
        return self;
    }

    #endregion

    #region Function InitStringMgr

    /// <summary>
    /// Calls InitializeStringManager without constructing an initializer object.
    /// </summary>
    internal static unsafe void InitStringMgr()
    {
        InitializeStringManager();
    }

    #endregion

    #region Function DestroyExceptionPtr

    /// <summary>
    /// Teardown is left entirely to __ExceptionPtrDestroy, which receives self unchanged.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    #endregion

    #region Function CopyContainerBase

    internal static unsafe void CopyContainerBase(std._Container_base0* self, std._Container_base0* other)
    {
    }

    #endregion

    #region Function AllocContainerProxy

    internal static unsafe void AllocContainerProxy(std._Container_base0* self, std._Fake_allocator* allocator)
    {
    }

    #endregion

    #region Function AssignIteratorBase

    /// <summary>
    /// Copies only the first pointer-sized field from _Right into self.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *((void**) self) = *((void**) _Right);
        return self;
    }

    #endregion

    internal static void _Check_memory_order(uint _Order)
    {
    }

    #region Function CopyStopToken

    /// <summary>
    /// Shares _Other's stop state instead of copying it. self receives the same pointer, and when
    /// that pointer is non-null its count goes up by one so both tokens keep the state alive. A
    /// null state, meaning a token with no stop source, is copied without any atomic operation.
    /// </summary>
    internal static unsafe std.stop_token* CopyStopToken(std.stop_token* self, std.stop_token* _Other)
    {
        std._Stop_state* _Other_state = *((std._Stop_state**) _Other);
        *((std._Stop_state**) self) = _Other_state;
        if (_Other_state != null)
        {
            // A relaxed order is enough for this increment, because it only has to be atomic and
            // does not publish other memory.
            AtomicFetchAddStopStateCount(((std.AtomicStopStateCount*) _Other_state), 1, std.memory_order.memory_order_relaxed);
        }
        return self;
    }

    #endregion

    #region Function MaxPointer

    /// <summary>
    /// Compares the values but returns a pointer. On a tie, for example both 5, _Left is returned.
    /// </summary>
    internal static unsafe ulong* MaxPointer(ulong* _Left, ulong* _Right)
    {
        return (*_Left >= *_Right) ? _Left : _Right;
    }

    #endregion

    #region Function CopyReferenceCount

    /// <summary>
    /// The copy starts at count 0 and other is not read, so a copied object begins with no
    /// references recorded.
    /// </summary>
    internal static unsafe ReferenceCount* CopyReferenceCount(ReferenceCount* self, ReferenceCount* other)
    {
        *((int*) self) = 0;
        return self;
    }

    #endregion

    #region Function CopyPrivateReferenceCount

    /// <summary>
    /// Same rule as CopyReferenceCount: the count is set to 0 rather than taken from other.
    /// </summary>
    internal static unsafe PrivateReferenceCount* CopyPrivateReferenceCount(PrivateReferenceCount* self, PrivateReferenceCount* other)
    {
        *((int*) self) = 0;
        return self;
    }

    #endregion

    #region Function ConstructReferenceCount

    /// <summary>
    /// A new count starts at 0.
    /// </summary>
    internal static unsafe ReferenceCount* ConstructReferenceCount(ReferenceCount* self)
    {
        *((int*) self) = 0;
        return self;
    }

    #endregion

    #region Function CopyThreadSafeReferenceCount

    /// <summary>
    /// Same zeroing as the other count copies. The write is a plain int store, with no atomic
    /// operation.
    /// </summary>
    internal static unsafe ThreadSafeReferenceCount* CopyThreadSafeReferenceCount(ThreadSafeReferenceCount* self, ThreadSafeReferenceCount* other)
    {
        *((int*) self) = 0;
        return self;
    }

    #endregion

    #region Function ConstructProxyHolder

    /// <summary>
    /// Starts the holder with a null pointer.
    /// </summary>
    internal static unsafe ReferenceableClass.ProxyHolder* ConstructProxyHolder(ReferenceableClass.ProxyHolder* self)
    {
        *((void**) self) = null;
        return self;
    }

    #endregion

    #region Function ConstructProxyObject

    /// <summary>
    /// Stores ptr as the object's referent. The tag only picks this overload and is not read.
    /// </summary>
    internal static unsafe void ConstructProxyObject(ProxyObject* self, ProxyObjectConstructorTag tag, ReferenceableClass* ptr)
    {
        *((ReferenceableClass**) self) = ptr;
    }

    #endregion

    #region Function DestroyFieldLocation

    internal static unsafe void DestroyFieldLocation(FieldLocation* self)
    {
    }

    #endregion

    #region Function FieldLocationIsValid

    /// <summary>
    /// Returns true for any location, including a null self.
    /// </summary>
    internal static unsafe bool FieldLocationIsValid(FieldLocation* self)
    {
        return true;
    }

    #endregion

    #region Function FieldLocationIsDetached

    /// <summary>
    /// Returns false for any location, so FieldLocationIsValid and this method never disagree.
    /// </summary>
    internal static unsafe bool FieldLocationIsDetached(FieldLocation* self)
    {
        return false;
    }

    #endregion

    #region Function RevitServerNativeExceptionError

    /// <summary>
    /// This type maps to Err.Unspecified, as CentralModelException and
    /// ServerModelCorruptedException do, so that code alone does not tell the three apart.
    /// </summary>
    internal static unsafe Err RevitServerNativeExceptionError(RevitServerNativeException* self)
    {
        return Err.Unspecified;
    }

    #endregion

    #region Function DestroyRevitServerNativeException

    internal static unsafe void DestroyRevitServerNativeException(RevitServerNativeException* self)
    {
        // Each Destroy function for these exception types only runs DestructApplicationException on the
        // ApplicationException base and adds no teardown of its own.
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerCommunicationNativeExceptionError

    /// <summary>
    /// Maps to Err.RevitServerCommunication. self is not read, so the code depends only on the
    /// exception type.
    /// </summary>
    internal static unsafe Err RevitServerCommunicationNativeExceptionError(RevitServerCommunicationNativeException* self)
    {
        return Err.RevitServerCommunication;
    }

    #endregion

    #region Function DestroyRevitServerCommunicationNativeException

    internal static unsafe void DestroyRevitServerCommunicationNativeException(RevitServerCommunicationNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyRevitServerInternalNativeException

    internal static unsafe void DestroyRevitServerInternalNativeException(RevitServerInternalNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerLowDiskSpaceNativeExceptionError

    internal static unsafe Err RevitServerLowDiskSpaceNativeExceptionError(RevitServerLowDiskSpaceNativeException* self)
    {
        return Err.RevitServerLowDiskSpace;
    }

    #endregion

    #region Function DestroyRevitServerLowDiskSpaceNativeException

    internal static unsafe void DestroyRevitServerLowDiskSpaceNativeException(RevitServerLowDiskSpaceNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerUnauthorizedNativeExceptionError

    internal static unsafe Err RevitServerUnauthorizedNativeExceptionError(RevitServerUnauthorizedNativeException* self)
    {
        return Err.RevitServerUnauthorized;
    }

    #endregion

    #region Function DestroyRevitServerUnauthorizedNativeException

    internal static unsafe void DestroyRevitServerUnauthorizedNativeException(RevitServerUnauthorizedNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerUnauthenticatedUserNativeExceptionError

    internal static unsafe Err RevitServerUnauthenticatedUserNativeExceptionError(RevitServerUnauthenticatedUserNativeException* self)
    {
        return Err.RevitServerUnauthenticatedUser;
    }

    #endregion

    #region Function DestroyRevitServerUnauthenticatedUserNativeException

    internal static unsafe void DestroyRevitServerUnauthenticatedUserNativeException(RevitServerUnauthenticatedUserNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerCollaborationNotAvailableNativeExceptionError

    internal static unsafe Err RevitServerCollaborationNotAvailableNativeExceptionError(RevitServerCollaborationNotAvailableNativeException* self)
    {
        return Err.RevitServerCollaborationNotAvailable;
    }

    #endregion

    #region Function DestroyRevitServerCollaborationNotAvailableNativeException

    internal static unsafe void DestroyRevitServerCollaborationNotAvailableNativeException(RevitServerCollaborationNotAvailableNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerModelAlreadyExistsNativeExceptionError

    /// <summary>
    /// RevitServerModelAlreadyExistsNativeException and CentralModelAlreadyExistsException both
    /// return Err.ModelAlreadyExists.
    /// </summary>
    internal static unsafe Err RevitServerModelAlreadyExistsNativeExceptionError(RevitServerModelAlreadyExistsNativeException* self)
    {
        return Err.ModelAlreadyExists;
    }

    #endregion

    #region Function DestroyRevitServerModelAlreadyExistsNativeException

    internal static unsafe void DestroyRevitServerModelAlreadyExistsNativeException(RevitServerModelAlreadyExistsNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function RevitServerModelNameBreaksConventionNativeExceptionError

    internal static unsafe Err RevitServerModelNameBreaksConventionNativeExceptionError(RevitServerModelNameBreaksConventionNativeException* self)
    {
        return Err.ModelNameBreaksConvention;
    }

    #endregion

    #region Function DestroyRevitServerModelNameBreaksConventionNativeException

    internal static unsafe void DestroyRevitServerModelNameBreaksConventionNativeException(RevitServerModelNameBreaksConventionNativeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelExceptionError

    /// <summary>
    /// Another exception type that reports Err.Unspecified.
    /// </summary>
    internal static unsafe Err CentralModelExceptionError(CentralModelException* self)
    {
        return Err.Unspecified;
    }

    #endregion

    #region Function DestroyCentralModelException

    internal static unsafe void DestroyCentralModelException(CentralModelException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function ServerModelCorruptedExceptionError

    /// <summary>
    /// Returns Err.Unspecified.
    /// </summary>
    internal static unsafe Err ServerModelCorruptedExceptionError(ServerModelCorruptedException* self)
    {
        return Err.Unspecified;
    }

    #endregion

    #region Function DestroyServerModelCorruptedException

    internal static unsafe void DestroyServerModelCorruptedException(ServerModelCorruptedException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralFileCommunicationExceptionError

    internal static unsafe Err CentralFileCommunicationExceptionError(CentralFileCommunicationException* self)
    {
        return Err.CentralFileCommunication;
    }

    #endregion

    #region Function DestroyCentralFileCommunicationException

    internal static unsafe void DestroyCentralFileCommunicationException(CentralFileCommunicationException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelAccessDeniedExceptionError

    internal static unsafe Err CentralModelAccessDeniedExceptionError(CentralModelAccessDeniedException* self)
    {
        return Err.CentralModelAccessDenied;
    }

    #endregion

    #region Function DestroyCentralModelAccessDeniedException

    internal static unsafe void DestroyCentralModelAccessDeniedException(CentralModelAccessDeniedException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelContentionExceptionError

    /// <summary>
    /// Maps to Err.CentralModelContention regardless of self.
    /// </summary>
    internal static unsafe Err CentralModelContentionExceptionError(CentralModelContentionException* self)
    {
        return Err.CentralModelContention;
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleRollbackException

    internal static unsafe void DestroyCentralModelIncompatibleRollbackException(CentralModelIncompatibleRollbackException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleException

    internal static unsafe void DestroyCentralModelIncompatibleException(CentralModelIncompatibleException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleRelinquishException

    internal static unsafe void DestroyCentralModelIncompatibleRelinquishException(CentralModelIncompatibleRelinquishException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelVersionArchivedException

    internal static unsafe void DestroyCentralModelVersionArchivedException(CentralModelVersionArchivedException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelVersionArchivedOnCheckoutElementsException

    internal static unsafe void DestroyCentralModelVersionArchivedOnCheckoutElementsException(CentralModelVersionArchivedOnCheckoutElementsException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelVersionArchivedOnCheckoutWorksetsException

    internal static unsafe void DestroyCentralModelVersionArchivedOnCheckoutWorksetsException(CentralModelVersionArchivedOnCheckoutWorksetsException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CheckoutElementsRequestTooLargeExceptionError

    /// <summary>
    /// Maps to Err.CheckoutElementsRequestTooLarge regardless of self.
    /// </summary>
    internal static unsafe Err CheckoutElementsRequestTooLargeExceptionError(CheckoutElementsRequestTooLargeException* self)
    {
        return Err.CheckoutElementsRequestTooLarge;
    }

    #endregion

    #region Function DestroyCheckoutElementsRequestTooLargeException

    internal static unsafe void DestroyCheckoutElementsRequestTooLargeException(CheckoutElementsRequestTooLargeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleSTCWithoutSaveException

    internal static unsafe void DestroyCentralModelIncompatibleSTCWithoutSaveException(CentralModelIncompatibleSTCWithoutSaveException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelIncompatibleOverwrittenExceptionError

    internal static unsafe Err CentralModelIncompatibleOverwrittenExceptionError(CentralModelIncompatibleOverwrittenException* self)
    {
        return Err.CentralModelIncompatibleOverwritten;
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleOverwrittenException

    internal static unsafe void DestroyCentralModelIncompatibleOverwrittenException(CentralModelIncompatibleOverwrittenException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyCentralModelIncompatibleMergeException

    internal static unsafe void DestroyCentralModelIncompatibleMergeException(CentralModelIncompatibleMergeException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelIsOldVersionExceptionError

    internal static unsafe Err CentralModelIsOldVersionExceptionError(CentralModelIsOldVersionException* self)
    {
        return Err.CentralModelIsOldVersion;
    }

    #endregion

    #region Function DestroyCentralModelIsOldVersionException

    internal static unsafe void DestroyCentralModelIsOldVersionException(CentralModelIsOldVersionException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelMissingExceptionError

    internal static unsafe Err CentralModelMissingExceptionError(CentralModelMissingException* self)
    {
        return Err.CentralModelMissing;
    }

    #endregion

    #region Function DestroyCentralModelMissingException

    internal static unsafe void DestroyCentralModelMissingException(CentralModelMissingException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function DestroyOutdatedDirectlyOpenedCentralException

    internal static unsafe void DestroyOutdatedDirectlyOpenedCentralException(OutdatedDirectlyOpenedCentralException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelHasNewVersionExceptionError

    internal static unsafe Err CentralModelHasNewVersionExceptionError(CentralModelHasNewVersionException* self)
    {
        return Err.CentralModelHasNewVersion;
    }

    #endregion

    #region Function DestroyCentralModelHasNewVersionException

    internal static unsafe void DestroyCentralModelHasNewVersionException(CentralModelHasNewVersionException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CentralModelAlreadyExistsExceptionError

    /// <summary>
    /// Shares Err.ModelAlreadyExists with RevitServerModelAlreadyExistsNativeExceptionError.
    /// </summary>
    internal static unsafe Err CentralModelAlreadyExistsExceptionError(CentralModelAlreadyExistsException* self)
    {
        return Err.ModelAlreadyExists;
    }

    #endregion

    #region Function DestroyCentralModelAlreadyExistsException

    internal static unsafe void DestroyCentralModelAlreadyExistsException(CentralModelAlreadyExistsException* self)
    {
        DestructApplicationException(((ApplicationException*) self));
    }

    #endregion

    #region Function CopyAssignBlock

    /// <summary>
    /// Returns self and copies nothing from other.
    /// </summary>
    internal static unsafe bnp* CopyAssignBlock(bnp* self, bnp* other)
    {
        return self;
    }

    #endregion

    #region Function AlignUp

    /// <summary>
    /// Rounds n up to a multiple of nAlign. The mask works only when nAlign is a power of two.
    /// Worked: n = 13, nAlign = 8 gives (13 + 7) &amp; ~7 = 16, and n = 16 stays 16. nAlign = 0
    /// gives (n - 1) &amp; 0 = 0. For n close to int.MaxValue the sum n + nAlign - 1 can go past
    /// the int range.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return (n + (int) nAlign - 1) & ~((int) nAlign - 1);
    }

    #endregion

    #region Function MoveFromHolder

    /// <summary>
    /// Takes the concept pointer from _Right, nulls _Right, and then stores the pointer in self, so
    /// exactly one holder owns it. Because the read happens first, passing the same slot as both
    /// arguments leaves the pointer in place.
    /// </summary>
    internal static unsafe std.OnDetachedFieldConceptHolder* MoveFromHolder(std.OnDetachedFieldConceptHolder* self, std.NativeValueHolder* _Right)
    {
        OnDetachedField.OnDetachedFieldConcept* concept = *((OnDetachedField.OnDetachedFieldConcept**) _Right);
        *((void**) _Right) = null;
        *((OnDetachedField.OnDetachedFieldConcept**) self) = concept;
        return self;
    }

    #endregion

    #region Function ConstructNullHolder

    /// <summary>
    /// nullValue is not read, and the holder starts with a null pointer.
    /// </summary>
    internal static unsafe std.NativeValueHolder* ConstructNullHolder(std.NativeValueHolder* self, void* nullValue)
    {
        *((void**) self) = null;
        return self;
    }

    #endregion

    #region Function ReleaseAtlBlock

    /// <summary>
    /// Runs DestructBosObject on self and does not free the block.
    /// </summary>
    internal static unsafe void ReleaseAtlBlock(ATL.bos* self)
    {
        DestructBosObject(self);
    }

    #endregion

    #region Function CursorAlignment

    /// <summary>
    /// Returns 16 for any cursor, since self is not read.
    /// </summary>
    internal static unsafe ulong CursorAlignment(BlockCursor* self)
    {
        return 16ul;
    }

    #endregion

    #region Function CursorPointerSize

    /// <summary>
    /// Returns 8, the pointer size, for any cursor.
    /// </summary>
    internal static unsafe ulong CursorPointerSize(BlockCursor* self)
    {
        return 8ul;
    }

    #endregion

    #region Function HasDetachedConcept

    /// <summary>
    /// Checks the same slot that GetDetachedConcept returns and that MoveFromHolder fills.
    /// </summary>
    internal static unsafe bool HasDetachedConcept(std.OnDetachedFieldConceptHolder* self)
    {
        return 0L != *((long*) self);
    }

    #endregion

    #region Function GetDetachedConcept

    /// <summary>
    /// Returns the stored concept pointer without clearing it, so the holder keeps ownership.
    /// </summary>
    internal static unsafe OnDetachedField.OnDetachedFieldConcept* GetDetachedConcept(std.OnDetachedFieldConceptHolder* self)
    {
        return *((OnDetachedField.OnDetachedFieldConcept**) self);
    }

    #endregion

    #region Function DestroyUlBuffer

    internal static unsafe void DestroyUlBuffer(std.UlNativeBuffer* self)
    {
    }

    #endregion

    #region Function DestroyRzBlock

    internal static unsafe void DestroyRzBlock(std.RzNativeBlock* self)
    {
    }

    #endregion

    #region Function DestroyUgBuffer

    internal static unsafe void DestroyUgBuffer(std.UgNativeBuffer* self)
    {
    }

    #endregion

    #region Function DestroyUaBlock

    internal static unsafe void DestroyUaBlock(std.UaNativeBlock* self)
    {
    }

    #endregion

    #region Function MinPointer

    /// <summary>
    /// On a tie _Left is returned, as in MaxPointer. For example, *_Left = 3 and *_Right = 3 gives
    /// _Left.
    /// </summary>
    internal static unsafe ulong* MinPointer(ulong* _Left, ulong* _Right)
    {
        return (*_Right >= *_Left) ? _Left : _Right;
    }

    #endregion

    #region Function ForwardTargetHandle

    internal static unsafe std.NativeTargetHandle* ForwardTargetHandle(std.NativeTargetHandle* _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function ConstructConceptPair

    /// <summary>
    /// Only *_Val2 is stored, in the first slot. _Val1 and tag just select this constructor.
    /// </summary>
    internal static unsafe std.OnDetachedFieldConceptPointerPair* ConstructConceptPair(std.OnDetachedFieldConceptPointerPair* self, std._One_then_variadic_args_t tag, std.NativeTargetHandle* _Val1, OnDetachedField.OnDetachedFieldConcept** _Val2)
    {
        *((OnDetachedField.OnDetachedFieldConcept**) self) = *_Val2;
        return self;
    }

    #endregion

    #region Function ConstructEmptyPair

    /// <summary>
    /// Starts the pair with a null first slot.
    /// </summary>
    internal static unsafe std.btk* ConstructEmptyPair(std.btk* self, std._Zero_then_variadic_args_t tag)
    {
        *((void**) self) = null;
        return self;
    }

    #endregion

    #region Function ForwardChars

    internal static unsafe sbyte* ForwardChars(sbyte* _Ptr)
    {
        return _Ptr;
    }

    #endregion

    #region Function AsIntPointer

    /// <summary>
    /// Retypes _Source's address as an int pointer without reading it.
    /// </summary>
    internal static unsafe int* AsIntPointer(std.btv* _Source)
    {
        return ((int*) _Source);
    }

    #endregion

    #region Function ForwardCharAllocator

    internal static unsafe std.CharAllocator* ForwardCharAllocator(std.CharAllocator* _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function ForwardAllocator

    internal static unsafe std.NativeAllocator* ForwardAllocator(std.NativeAllocator* _Arg)
    {
        return _Arg;
    }

    #endregion

    #region Function PairAsIterator

    /// <summary>
    /// Views the pair's address as an iterator, so the two share their first field.
    /// </summary>
    internal static unsafe std.BthNativeIterator* PairAsIterator(std.OnDetachedFieldConceptPointerPair* self)
    {
        return ((std.BthNativeIterator*) self);
    }

    #endregion

    #region Function PairAsTargetHandle

    /// <summary>
    /// Returns the pair's address as a target handle, the same slot ConstructEmptyPair sets to
    /// null.
    /// </summary>
    internal static unsafe std.NativeTargetHandle* PairAsTargetHandle(std.btk* self)
    {
        return ((std.NativeTargetHandle*) self);
    }

    #endregion
}
