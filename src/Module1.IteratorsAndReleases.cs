/*
 * Walks and tears down native buffers by treating each handle and iterator as a single 64-bit word
 * read from its address. Iterators are built from a handle's first word, either passed through
 * GetBufferBegin (Construct methods) or stored unchanged (Copy methods). A loop then compares the
 * iterator with an end iterator through IsSame, reads the element address through Current, and
 * moves forward with Advance by a fixed byte stride for each element type. The Free...Buffer
 * methods and ReleaseCustomFieldOneRow check that word for zero, run the matching Destruct routine
 * before freeing, and zero the word afterwards. The Proxy methods pass native items to Convert
 * routines that fill managed proxies.
 */
using System;
using System.Runtime.InteropServices;
using std;
using std70;

using __size_type = System.UInt64;
using __pd64_t = System.Int64;
using _off_t = System.Int64;
using __off64_t = System.Int64;
using __ssize_t = System.Int64;
using __intptr_t = System.Int64;
using IUnknownVtbl = Autodesk.Revit.Proxy.IUnknownVtbl;
using static Module1;
using Autodesk.Revit.DB.Structure;

#pragma warning disable 1591

internal partial class Module1
{
    /// <summary>
    /// The U1 marshalling returns the result as a single byte. Equality compares only the raw
    /// addresses held in the two first words, so the end iterator must be reachable from the start
    /// in whole 8-byte steps or a loop never stops.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldGraphicsIter(std70.CustomFieldGraphicsPointerListIterator *self, std70.CustomFieldGraphicsPointerListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Moves the stored address forward by one 8-byte pointer slot in place and returns the same
    /// iterator so calls can be chained. Starting at address A, three calls leave A + 24.
    /// </summary>
    internal static unsafe std70.CustomFieldGraphicsPointerListIterator *AdvanceCustomFieldGraphicsIter(std70.CustomFieldGraphicsPointerListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Returns the stored address reinterpreted as a pointer to the current slot, so the caller
    /// dereferences once to reach the CustomFieldGraphics pointer. Nothing here checks the address
    /// against the end, so compare with IsSame before calling.
    /// </summary>
    internal static unsafe CustomFieldGraphics **CurrentCustomFieldGraphics(std70.CustomFieldGraphicsPointerListIterator *self )
    {
        return (CustomFieldGraphics **)*(long *)self;
    }

    /// <summary>
    /// This uses the same address-only comparison, here over slots of CustomFieldOneRowDataHandle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldOneRowIter(std70.CustomFieldOneRowDataHandleListIterator *self, std70.CustomFieldOneRowDataHandleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The 8-byte stride fits a handle that is one 64-bit word, which is how
    /// ReleaseCustomFieldOneRow reads it when it treats the whole handle as one pointer.
    /// </summary>
    internal static unsafe std70.CustomFieldOneRowDataHandleListIterator *AdvanceCustomFieldOneRowIter(std70.CustomFieldOneRowDataHandleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Yields the handle slot in place rather than a copy, so passing the result to
    /// ReleaseCustomFieldOneRow frees that row's data and zeroes the slot inside the buffer itself.
    /// </summary>
    internal static unsafe CustomFieldOneRowDataHandle *CurrentCustomFieldOneRow(std70.CustomFieldOneRowDataHandleListIterator *self )
    {
        return (CustomFieldOneRowDataHandle *)*(long *)self;
    }

    /// <summary>
    /// Reads the table's first word directly as a handle address without GetBufferBegin, so the
    /// result is the same address that CopyCustomFieldOneRowIter would store.
    /// </summary>
    internal static unsafe CustomFieldOneRowDataHandle *CurrentCustomFieldOneRowFromHandle(NativeEntryTable *self )
    {
        return (CustomFieldOneRowDataHandle *)*(long *)self;
    }

    /// <summary>
    /// The begin position comes from passing the handle's first word to GetBufferBegin. The matching Copy
    /// method below stores that word without any conversion.
    /// </summary>
    internal static unsafe std70.CustomFieldOneRowDataHandleListIterator *ConstructCustomFieldOneRowIterFromHandle(NativeEntryTable *self, std70.CustomFieldOneRowDataHandleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        // Returning target lets a freshly built iterator go straight into an expression, such as
        // the first argument of IsSameCustomFieldOneRowIter.
        return target;
    }

    /// <summary>
    /// This stores the handle's first word unchanged, unlike the Construct variant, which passes it
    /// through GetBufferBegin first.
    /// </summary>
    internal static unsafe std70.CustomFieldOneRowDataHandleListIterator *CopyCustomFieldOneRowIter(NativeEntryTable *self, std70.CustomFieldOneRowDataHandleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This uses the same address-only comparison, for the CustomFieldValue pointer list.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldValueIter(std70.CustomFieldValuePointerListIterator *self, std70.CustomFieldValuePointerListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Moves 8 bytes, one CustomFieldValue pointer per step. From A, after two calls the iterator
    /// points at A + 16, the third slot.
    /// </summary>
    internal static unsafe std70.CustomFieldValuePointerListIterator *AdvanceCustomFieldValueIter(std70.CustomFieldValuePointerListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Gives a pointer to the slot, not the value. Dereference it once for the CustomFieldValue
    /// pointer and twice for the object.
    /// </summary>
    internal static unsafe CustomFieldValue **CurrentCustomFieldValue(std70.CustomFieldValuePointerListIterator *self )
    {
        return (CustomFieldValue **)*(long *)self;
    }

    /// <summary>
    /// The source here is a CopyableHandle and the target is a CustomFieldGraphicsPointerListIterator.
    /// </summary>
    internal static unsafe std70.CustomFieldGraphicsPointerListIterator *ConstructCustomFieldGraphicsIterFromHandle(CopyableHandle *self, std70.CustomFieldGraphicsPointerListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    /// <summary>
    /// A loop over a CopyableHandle buffer may start from this method or from the Construct method
    /// above. However, the two iterators given to IsSameCustomFieldGraphicsIter must hold addresses
    /// within the same buffer, or the loop never ends.
    /// </summary>
    internal static unsafe std70.CustomFieldGraphicsPointerListIterator *CopyCustomFieldGraphicsIter(CopyableHandle *self, std70.CustomFieldGraphicsPointerListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The source here is a CopyableSetHandle and the target is a CustomFieldValuePointerListIterator, the type that
    /// CustomFieldValue iteration uses above.
    /// </summary>
    internal static unsafe std70.CustomFieldValuePointerListIterator *ConstructCustomFieldValueIterFromHandle(CopyableSetHandle *self, std70.CustomFieldValuePointerListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    /// <summary>
    /// Only the first word of the CopyableSetHandle is read, and it is stored as is, with no
    /// GetBufferBegin step.
    /// </summary>
    internal static unsafe std70.CustomFieldValuePointerListIterator *CopyCustomFieldValueIter(CopyableSetHandle *self, std70.CustomFieldValuePointerListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This compares addresses in the ToleranceParam pointer list, where each slot holds a pointer
    /// rather than the record itself.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameToleranceParamIter(std70.ToleranceParamPointerListIterator *self, std70.ToleranceParamPointerListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// 8 bytes per pointer slot. Do not mix this with InlineToleranceParamListIterator, whose
    /// records are 32 bytes wide.
    /// </summary>
    internal static unsafe std70.ToleranceParamPointerListIterator *AdvanceToleranceParamIter(std70.ToleranceParamPointerListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Returns a ToleranceParam pointer-to-pointer, one level more indirection than
    /// CurrentInlineToleranceParam.
    /// </summary>
    internal static unsafe ToleranceParam **CurrentToleranceParam(std70.ToleranceParamPointerListIterator *self )
    {
        return (ToleranceParam **)*(long *)self;
    }

    /// <summary>
    /// This iterator walks ToleranceParam records stored directly in the buffer, so its addresses
    /// advance by record size rather than pointer size.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameInlineToleranceParamIter(std70.InlineToleranceParamListIterator *self, std70.InlineToleranceParamListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 32 bytes per inline record. From A, the third record (index 2) starts at A + 64, and a
    /// three-record list ends at A + 96.
    /// </summary>
    internal static unsafe std70.InlineToleranceParamListIterator *AdvanceInlineToleranceParamIter(std70.InlineToleranceParamListIterator *self )
    {
        *(long *)self += 32;
        return self;
    }

    /// <summary>
    /// Points straight at the inline record, so changes made through the result change the buffer's
    /// own copy.
    /// </summary>
    internal static unsafe ToleranceParam *CurrentInlineToleranceParam(std70.InlineToleranceParamListIterator *self )
    {
        return (ToleranceParam *)*(long *)self;
    }

    /// <summary>
    /// The body is empty, so a call leaves *self and anything it refers to untouched.
    /// </summary>
    internal static unsafe void ReleaseCurveRecord(NativeTypes.dag *self )
    {
    }

    internal static unsafe void ReleaseCurveLoopRecord(NativeTypes.czx *self )
    {
    }

    internal static unsafe void ReleaseCurveElemRecord(NativeTypes.cyu *self )
    {
    }

    /// <summary>
    /// A zero first word means the buffer is already empty, and nothing happens. Otherwise the
    /// contents are torn down with DestructDdoRecord, the block is freed with FreeArrayBlock, and the word is zeroed so that
    /// a second call does nothing.
    /// </summary>
    internal static unsafe void FreeCurveBuffer(NativeTypes.cwf *self )
    {
        ulong _Temp = (ulong)(*(long *)self);
        // num only records the outcome of the zero test on _Temp, and the second if acts on it.
        int num;

        if (_Temp == 0uL)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        if (num != 0)
        {
            ulong ptr = _Temp;
            // Teardown must come before the block is freed, because DestructDdoRecord still reads through this
            // pointer.
            DestructDdoRecord((std.ddo *)ptr);
            // Once this returns, *self no longer holds the freed address. Any copy of the word
            // taken earlier, for example by an iterator, still holds the old address.
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    /// <summary>
    /// This is the same address comparison, for ScheduleFilter records stored inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleFilterIter(std70.ScheduleFilterListIterator *self, std70.ScheduleFilterListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 40 bytes per filter. From A, the filter at index 3 starts at A + 120, and a list of 3
    /// ends at A + 120.
    /// </summary>
    internal static unsafe std70.ScheduleFilterListIterator *AdvanceScheduleFilterIter(std70.ScheduleFilterListIterator *self )
    {
        *(long *)self += 40;
        return self;
    }

    /// <summary>
    /// The result points into the buffer at the current filter record, with no copy made.
    /// </summary>
    internal static unsafe ScheduleFilter *CurrentScheduleFilter(std70.ScheduleFilterListIterator *self )
    {
        return (ScheduleFilter *)*(long *)self;
    }

    /// <summary>
    /// This is the same address comparison, for 12-byte ScheduleSortGroupField records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleSortGroupFieldIter(std70.ScheduleSortGroupFieldListIterator *self, std70.ScheduleSortGroupFieldListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride of 12 is not a multiple of 8, so elements sit at A, A + 12 and A + 24. The end
    /// address must be exactly A + 12 × count for IsSame to stop the loop.
    /// </summary>
    internal static unsafe std70.ScheduleSortGroupFieldListIterator *AdvanceScheduleSortGroupFieldIter(std70.ScheduleSortGroupFieldListIterator *self )
    {
        *(long *)self += 12;
        return self;
    }

    /// <summary>
    /// Returns the record address as is. With a 12-byte stride, every second record starts at an
    /// address that is not a multiple of 8.
    /// </summary>
    internal static unsafe ScheduleSortGroupField *CurrentScheduleSortGroupField(std70.ScheduleSortGroupFieldListIterator *self )
    {
        return (ScheduleSortGroupField *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleFieldIdIter(std70.ScheduleFieldIdListIterator *self, std70.ScheduleFieldIdListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 4 bytes per ScheduleFieldId. From A, five calls give A + 20.
    /// </summary>
    internal static unsafe std70.ScheduleFieldIdListIterator *AdvanceScheduleFieldIdIter(std70.ScheduleFieldIdListIterator *self )
    {
        *(long *)self += 4;
        return self;
    }

    /// <summary>
    /// Points at the 4-byte id inside the buffer.
    /// </summary>
    internal static unsafe ScheduleFieldId *CurrentScheduleFieldId(std70.ScheduleFieldIdListIterator *self )
    {
        return (ScheduleFieldId *)*(long *)self;
    }

    /// <summary>
    /// The handle is a NativeGroupHandle while the iterator walks ScheduleFilter records. Only the
    /// handle's first word is read, and it is passed to GetBufferBegin.
    /// </summary>
    internal static unsafe std70.ScheduleFilterListIterator *ConstructScheduleFilterIterFromHandle(NativeGroupHandle *self, std70.ScheduleFilterListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    /// <summary>
    /// This stores the NativeGroupHandle word unchanged.
    /// </summary>
    internal static unsafe std70.ScheduleFilterListIterator *CopyScheduleFilterIter(NativeGroupHandle *self, std70.ScheduleFilterListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The begin position for the 12-byte ScheduleSortGroupField walk comes from GetBufferBegin
    /// applied to the NativeSortKeyHandle word.
    /// </summary>
    internal static unsafe std70.ScheduleSortGroupFieldListIterator *ConstructScheduleSortGroupFieldIterFromHandle(NativeSortKeyHandle *self, std70.ScheduleSortGroupFieldListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ScheduleSortGroupFieldListIterator *CopyScheduleSortGroupFieldIter(NativeSortKeyHandle *self, std70.ScheduleSortGroupFieldListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The begin position for the 4-byte ScheduleFieldId walk comes from GetBufferBegin applied to
    /// the NativeSortHandle word.
    /// </summary>
    internal static unsafe std70.ScheduleFieldIdListIterator *ConstructScheduleFieldIdIterFromHandle(NativeSortHandle *self, std70.ScheduleFieldIdListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ScheduleFieldIdListIterator *CopyScheduleFieldIdIter(NativeSortHandle *self, std70.ScheduleFieldIdListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for SchedulableField records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameSchedulableFieldIter(std70.SchedulableFieldListIterator *self, std70.SchedulableFieldListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 24 bytes per SchedulableField. A list of 4 starting at A ends at A + 96.
    /// </summary>
    internal static unsafe std70.SchedulableFieldListIterator *AdvanceSchedulableFieldIter(std70.SchedulableFieldListIterator *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe SchedulableField *CurrentSchedulableField(std70.SchedulableFieldListIterator *self )
    {
        return (SchedulableField *)*(long *)self;
    }

    /// <summary>
    /// Builds the SchedulableField begin iterator by passing the SchedulableFieldListHandle word
    /// through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.SchedulableFieldListIterator *ConstructSchedulableFieldIterFromHandle(SchedulableFieldListHandle *self, std70.SchedulableFieldListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.SchedulableFieldListIterator *CopySchedulableFieldIter(SchedulableFieldListHandle *self, std70.SchedulableFieldListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for TableCellCombinedParameterData records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameTableCellCombinedParameterDataIter(std70.TableCellCombinedParameterDataListIterator *self, std70.TableCellCombinedParameterDataListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 64 bytes per record. From A, a 3-record list ends at A + 192.
    /// </summary>
    internal static unsafe std70.TableCellCombinedParameterDataListIterator *AdvanceTableCellCombinedParameterDataIter(std70.TableCellCombinedParameterDataListIterator *self )
    {
        *(long *)self += 64;
        return self;
    }

    internal static unsafe TableCellCombinedParameterData *CurrentTableCellCombinedParameterData(std70.TableCellCombinedParameterDataListIterator *self )
    {
        return (TableCellCombinedParameterData *)*(long *)self;
    }

    /// <summary>
    /// This is the same address comparison, over 4-byte PlanViewRangeError.Enum values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSamePlanViewRangeErrorIter(std70.PlanViewRangeErrorListIterator *self, std70.PlanViewRangeErrorListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 4 bytes per enum value. From A, the value at index 2 is at A + 8.
    /// </summary>
    internal static unsafe std70.PlanViewRangeErrorListIterator *AdvancePlanViewRangeErrorIter(std70.PlanViewRangeErrorListIterator *self )
    {
        *(long *)self += 4;
        return self;
    }

    /// <summary>
    /// Returns a pointer to the enum value in the buffer. Dereference it to read the error.
    /// </summary>
    internal static unsafe PlanViewRangeError.Enum *CurrentPlanViewRangeError(std70.PlanViewRangeErrorListIterator *self )
    {
        return (PlanViewRangeError.Enum *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the PlanViewRangeError walk comes from the
    /// NativePlanViewRangeErrorList word passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.PlanViewRangeErrorListIterator *ConstructPlanViewRangeErrorIterFromHandle(NativePlanViewRangeErrorList *self, std70.PlanViewRangeErrorListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.PlanViewRangeErrorListIterator *CopyPlanViewRangeErrorIter(NativePlanViewRangeErrorList *self, std70.PlanViewRangeErrorListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte ScheduleItemHandle slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleItemHandleIter(std70.ScheduleItemHandleListIterator *self, std70.ScheduleItemHandleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The 8-byte step matches the slot width of 8 that ProxyScheduleItemList hands to
    /// ReadNativeList for the same element type.
    /// </summary>
    internal static unsafe std70.ScheduleItemHandleListIterator *AdvanceScheduleItemHandleIter(std70.ScheduleItemHandleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// The returned slot can be passed directly as the nativeObj of ProxyScheduleItem.
    /// </summary>
    internal static unsafe ScheduleItemHandle *CurrentScheduleItemHandle(std70.ScheduleItemHandleListIterator *self )
    {
        return (ScheduleItemHandle *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the ScheduleItemHandle walk comes from the ScheduleItemHandleBuffer
    /// word passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.ScheduleItemHandleListIterator *ConstructScheduleItemHandleIterFromHandle(ScheduleItemHandleBuffer *self, std70.ScheduleItemHandleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ScheduleItemHandleListIterator *CopyScheduleItemHandleIter(ScheduleItemHandleBuffer *self, std70.ScheduleItemHandleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The handle's first word is taken as the owned CustomFieldOneRowData address. A non-null one
    /// is torn down and handed to the sized delete with 232 bytes.
    /// </summary>
    internal static unsafe void ReleaseCustomFieldOneRow(CustomFieldOneRowDataHandle *self )
    {
        CustomFieldOneRowData *ptr = (CustomFieldOneRowData *)*(long *)self;

        // Zeroing happens after this if, so it also runs for a null handle. A second call
        // therefore finds null, skips the delete and only writes zero again.
        if (ptr != null)
        {
            // DestructCustomFieldOneRowData runs before the block is freed because it still reads through ptr.
            DestructCustomFieldOneRowData(ptr);
            delete(ptr, 232uL);
        }

        *(long *)self = 0;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte ForgeTypeId slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameForgeTypeIdIter(std70.ForgeTypeIdListIterator *self, std70.ForgeTypeIdListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.ForgeTypeIdListIterator *AdvanceForgeTypeIdIter(std70.ForgeTypeIdListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Points at the ForgeTypeId slot inside the buffer.
    /// </summary>
    internal static unsafe ForgeTypeId *CurrentForgeTypeId(std70.ForgeTypeIdListIterator *self )
    {
        return (ForgeTypeId *)*(long *)self;
    }

    /// <summary>
    /// The handle is a NativeScheduleHandle while the iterator walks 64-byte
    /// TableCellCombinedParameterData records. Only its first word is read.
    /// </summary>
    internal static unsafe std70.TableCellCombinedParameterDataListIterator *ConstructTableCellIterFromHandle(NativeScheduleHandle *self, std70.TableCellCombinedParameterDataListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.TableCellCombinedParameterDataListIterator *CopyTableCellIter(NativeScheduleHandle *self, std70.TableCellCombinedParameterDataListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over a list of CurveElem pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCurveElemPtrIter(std70.CurveElemPointerListIterator *self, std70.CurveElemPointerListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Moves one 8-byte CurveElem pointer slot per call.
    /// </summary>
    internal static unsafe std70.CurveElemPointerListIterator *AdvanceCurveElemPtrIter(std70.CurveElemPointerListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe CurveElem **CurrentCurveElemPtr(std70.CurveElemPointerListIterator *self )
    {
        return (CurveElem **)*(long *)self;
    }

    /// <summary>
    /// This is the same address comparison, over a list of GCurve pointers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameGCurveIter(std70.GCurvePointerListIterator *self, std70.GCurvePointerListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.GCurvePointerListIterator *AdvanceGCurveIter(std70.GCurvePointerListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Returns a GCurve pointer-to-pointer. The slot holds the GCurve address that
    /// PassThroughGCurvePtr also carries at this level of indirection.
    /// </summary>
    internal static unsafe GCurve **CurrentGCurve(std70.GCurvePointerListIterator *self )
    {
        return (GCurve **)*(long *)self;
    }

    /// <summary>
    /// The begin position for the CurveElem pointer walk comes from the NativeCurveElementList word
    /// passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.CurveElemPointerListIterator *ConstructCurveElemPtrIterFromHandle(NativeCurveElementList *self, std70.CurveElemPointerListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.CurveElemPointerListIterator *CopyCurveElemPtrIter(NativeCurveElementList *self, std70.CurveElemPointerListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for FolderItemInfo records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameFolderItemInfoIter(std70.FolderItemInfoListIterator *self, std70.FolderItemInfoListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 24 bytes per FolderItemInfo. From A, the record at index 5 is at A + 120.
    /// </summary>
    internal static unsafe std70.FolderItemInfoListIterator *AdvanceFolderItemInfoIter(std70.FolderItemInfoListIterator *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe FolderItemInfo *CurrentFolderItemInfo(std70.FolderItemInfoListIterator *self )
    {
        return (FolderItemInfo *)*(long *)self;
    }

    internal static unsafe std70.FolderItemInfoListIterator *ConstructFolderItemInfoIterFromHandle(NativeFolderItemInfoList *self, std70.FolderItemInfoListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.FolderItemInfoListIterator *CopyFolderItemInfoIter(NativeFolderItemInfoList *self, std70.FolderItemInfoListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over OwnedPointer slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameOwnedCurveIter(std70.OwnedCurveListIterator *self, std70.OwnedCurveListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.OwnedCurveListIterator *AdvanceOwnedCurveIter(std70.OwnedCurveListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// The OwnedPointer slot returned here is the nativeObj type that ProxyCurve accepts.
    /// </summary>
    internal static unsafe OwnedPointer *CurrentOwnedCurve(std70.OwnedCurveListIterator *self )
    {
        return (OwnedPointer *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the OwnedPointer walk comes from the OwnedCurveBuffer word passed
    /// through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.OwnedCurveListIterator *ConstructOwnedCurveIterFromHandle(OwnedCurveBuffer *self, std70.OwnedCurveListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.OwnedCurveListIterator *CopyOwnedCurveIter(OwnedCurveBuffer *self, std70.OwnedCurveListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for AnnotationCleanupResult records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameAnnotationCleanupResultIter(std70.AnnotationCleanupResultListIterator *self, std70.AnnotationCleanupResultListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 32 bytes per result. From A, a list of 2 ends at A + 64.
    /// </summary>
    internal static unsafe std70.AnnotationCleanupResultListIterator *AdvanceAnnotationCleanupResultIter(std70.AnnotationCleanupResultListIterator *self )
    {
        *(long *)self += 32;
        return self;
    }

    internal static unsafe AnnotationCleanupResult *CurrentAnnotationCleanupResult(std70.AnnotationCleanupResultListIterator *self )
    {
        return (AnnotationCleanupResult *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the AnnotationCleanupResult walk comes from the
    /// NativeCleanupResultList word passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.AnnotationCleanupResultListIterator *ConstructAnnotationCleanupResultIterFromHandle(NativeCleanupResultList *self, std70.AnnotationCleanupResultListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.AnnotationCleanupResultListIterator *CopyAnnotationCleanupResultIter(NativeCleanupResultList *self, std70.AnnotationCleanupResultListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The body is empty, so a call has no effect.
    /// </summary>
    internal static unsafe void ReleaseAnnotationRecord(NativeTypes.dau *self )
    {
    }

    /// <summary>
    /// This follows the same pattern as FreeCurveBuffer, using DestructDgfRecord for teardown. The pointer is
    /// zeroed after the free so that repeated calls do nothing.
    /// </summary>
    internal static unsafe void FreeAnnotationBuffer(NativeTypes.cxo *self )
    {
        // The same DestructDgfRecord and FreeArrayBlock calls also appear split across
        // DeallocateDciRecord and FreeDciArray below. This method does both steps on one block and
        // adds the zero check and the reset.
        ulong _Temp = (ulong)(*(long *)self);
        int num;

        if (_Temp == 0uL)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        if (num != 0)
        {
            ulong ptr = _Temp;
            DestructDgfRecord((std.dgf *)ptr);
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    /// <summary>
    /// The body is empty, so a call has no effect.
    /// </summary>
    internal static unsafe void ReleaseDavRecord(NativeTypes.dav *self )
    {
    }

    /// <summary>
    /// Clears only the first 8 bytes and frees nothing. Any block that word referred to is not
    /// released by this call. The record is returned so the reset can be used inside an expression.
    /// </summary>
    internal static unsafe NativeTypes.dav *ResetDavRecord(NativeTypes.dav *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe void ReleaseCzzRecord(NativeTypes.czz *self )
    {
    }

    internal static unsafe void ReleaseCxzRecord(NativeTypes.cxz *self )
    {
    }

    /// <summary>
    /// This follows the same null-checked teardown as the other buffers, using DestructDaxRecord, then FreeArrayBlock, then
    /// zeroing the pointer.
    /// </summary>
    internal static unsafe void FreeCurveSlotBuffer(NativeTypes.NativeCurveSlot *self )
    {
        // This matches the split pair DeallocateDclRecord and FreeDclArray, which use the same
        // DestructDaxRecord and FreeArrayBlock calls.
        ulong _Temp = (ulong)(*(long *)self);
        int num;

        if (_Temp == 0uL)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        if (num != 0)
        {
            ulong ptr = _Temp;
            // DestructDaxRecord receives the block's base address, and the next line gives the
            // same word to FreeArrayBlock.
            DestructDaxRecord((std.dax *)ptr);
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    /// <summary>
    /// Reads the NativeCountHandle's first word directly as a GLineHandle address, with no
    /// GetBufferBegin step and no null check.
    /// </summary>
    internal static unsafe GLineHandle *CurrentGLineHandleFromHandle(NativeCountHandle *self )
    {
        return (GLineHandle *)*(long *)self;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte PickHandle slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSamePickHandleIter(std70.PickHandleListIterator *self, std70.PickHandleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.PickHandleListIterator *AdvancePickHandleIter(std70.PickHandleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe PickHandle *CurrentPickHandle(std70.PickHandleListIterator *self )
    {
        return (PickHandle *)*(long *)self;
    }

    /// <summary>
    /// Reads the ChmNativeObject's first word as is, so the result equals the address stored by
    /// CopyPickHandleIter.
    /// </summary>
    internal static unsafe PickHandle *CurrentPickHandleFromHandle(ChmNativeObject *self )
    {
        return (PickHandle *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the PickHandle walk comes from the ChmNativeObject word passed
    /// through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.PickHandleListIterator *ConstructPickHandleIterFromHandle(ChmNativeObject *self, std70.PickHandleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.PickHandleListIterator *CopyPickHandleIter(ChmNativeObject *self, std70.PickHandleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for DimensionEqualityLabelFormatting records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameDimensionEqualityLabelFormattingIter(std70.DimensionEqualityLabelFormattingListIterator *self, std70.DimensionEqualityLabelFormattingListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 80 bytes per record. From A, a 2-record list ends at A + 160.
    /// </summary>
    internal static unsafe std70.DimensionEqualityLabelFormattingListIterator *AdvanceDimensionEqualityLabelFormattingIter(std70.DimensionEqualityLabelFormattingListIterator *self )
    {
        *(long *)self += 80;
        return self;
    }

    internal static unsafe DimensionEqualityLabelFormatting *CurrentDimensionEqualityLabelFormatting(std70.DimensionEqualityLabelFormattingListIterator *self )
    {
        return (DimensionEqualityLabelFormatting *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the 80-byte walk comes from the NativeDimensionEqualityHandle word
    /// passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.DimensionEqualityLabelFormattingListIterator *ConstructDimensionEqualityLabelFormattingIterFromHandle(NativeDimensionEqualityHandle *self, std70.DimensionEqualityLabelFormattingListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.DimensionEqualityLabelFormattingListIterator *CopyDimensionEqualityLabelFormattingIter(NativeDimensionEqualityHandle *self, std70.DimensionEqualityLabelFormattingListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte CurveLoopHandle slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCurveLoopHandleIter(std70.CurveLoopHandleListIterator *self, std70.CurveLoopHandleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.CurveLoopHandleListIterator *AdvanceCurveLoopHandleIter(std70.CurveLoopHandleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// The returned slot is the nativeObj type that ProxyCurveLoop accepts.
    /// </summary>
    internal static unsafe CurveLoopHandle *CurrentCurveLoopHandle(std70.CurveLoopHandleListIterator *self )
    {
        return (CurveLoopHandle *)*(long *)self;
    }

    /// <summary>
    /// Reads the NativeRecordTable's first word unchanged, giving the same address as
    /// CopyCurveLoopHandleIter.
    /// </summary>
    internal static unsafe CurveLoopHandle *CurrentCurveLoopHandleFromHandle(NativeRecordTable *self )
    {
        return (CurveLoopHandle *)*(long *)self;
    }

    internal static unsafe std70.CurveLoopHandleListIterator *ConstructCurveLoopHandleIterFromHandle(NativeRecordTable *self, std70.CurveLoopHandleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.CurveLoopHandleListIterator *CopyCurveLoopHandleIter(NativeRecordTable *self, std70.CurveLoopHandleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe void ReleaseDawRecord(NativeTypes.daw *self )
    {
    }

    /// <summary>
    /// Like ResetDavRecord, this only zeroes the first word and releases nothing.
    /// </summary>
    internal static unsafe NativeTypes.daw *ResetDawRecord(NativeTypes.daw *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe void ReleaseCzsRecord(NativeTypes.czs *self )
    {
    }

    internal static unsafe void ReleaseCzaRecord(NativeTypes.cza *self )
    {
    }

    /// <summary>
    /// This is the same null-checked teardown again, using DestructDejRecord, then FreeArrayBlock, then zeroing the pointer.
    /// </summary>
    internal static unsafe void FreeViewSlotBuffer(NativeTypes.NativeViewSlot *self )
    {
        // This matches DeallocateDcoRecord and FreeDcoArray, which use the same DestructDejRecord
        // and FreeArrayBlock calls as two separate steps.
        ulong _Temp = (ulong)(*(long *)self);
        int num;

        if (_Temp == 0uL)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        if (num != 0)
        {
            ulong ptr = _Temp;
            DestructDejRecord((std.dej *)ptr);
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    /// <summary>
    /// The types are a ForgeTypeId list and the ForgeTypeIdListIterator, which steps
    /// 8 bytes at a time.
    /// </summary>
    internal static unsafe std70.ForgeTypeIdListIterator *ConstructForgeTypeIdIterFromHandle(NativeForgeTypeIdList *self, std70.ForgeTypeIdListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ForgeTypeIdListIterator *CopyForgeTypeIdIter(NativeForgeTypeIdList *self, std70.ForgeTypeIdListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte ElementId slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameElementIdIter(std70.ElementIdListIterator *self, std70.ElementIdListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.ElementIdListIterator *AdvanceElementIdIter(std70.ElementIdListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Points at the ElementId in the buffer, the same pointer type that PassThroughElementId3
    /// returns unchanged.
    /// </summary>
    internal static unsafe ElementId *CurrentElementId(std70.ElementIdListIterator *self )
    {
        return (ElementId *)*(long *)self;
    }

    /// <summary>
    /// Stores only the node address. _Plist is not read, so self keeps no record of which list the
    /// node belongs to.
    /// </summary>
    internal static unsafe std.ane *SetPointerNode(std.ane *self, std.ny *_Pnode, std.nu *_Plist )
    {
        *(long *)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// The handle is a NativeBoundsHandle. Its first word, passed through GetBufferBegin, gives the
    /// start of an 8-byte ToleranceParam pointer list.
    /// </summary>
    internal static unsafe std70.ToleranceParamPointerListIterator *ConstructToleranceParamIterFromHandle(NativeBoundsHandle *self, std70.ToleranceParamPointerListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ToleranceParamPointerListIterator *CopyToleranceParamIter(NativeBoundsHandle *self, std70.ToleranceParamPointerListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The handle is a NativeRecordHandle, and the iterator it builds walks inline ToleranceParam
    /// records 32 bytes apart.
    /// </summary>
    internal static unsafe std70.InlineToleranceParamListIterator *ConstructInlineToleranceParamIterFromHandle(NativeRecordHandle *self, std70.InlineToleranceParamListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.InlineToleranceParamListIterator *CopyInlineToleranceParamIter(NativeRecordHandle *self, std70.InlineToleranceParamListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The handle is a NativeCell, and its first word, passed through GetBufferBegin, starts the
    /// GCurve pointer walk.
    /// </summary>
    internal static unsafe std70.GCurvePointerListIterator *ConstructGCurveIterFromHandle(NativeCell *self, std70.GCurvePointerListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.GCurvePointerListIterator *CopyGCurveIter(NativeCell *self, std70.GCurvePointerListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over NativeGeometryHandle slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameGeometryHandleIter(std70.NativeGeometryHandleListIterator *self, std70.NativeGeometryHandleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps one 8-byte NativeGeometryHandle slot per call.
    /// </summary>
    internal static unsafe std70.NativeGeometryHandleListIterator *AdvanceGeometryHandleIter(std70.NativeGeometryHandleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe NativeGeometryHandle *CurrentGeometryHandle(std70.NativeGeometryHandleListIterator *self )
    {
        return (NativeGeometryHandle *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the NativeGeometryHandle walk comes from the
    /// NativeGeometryHandleBuffer word passed through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.NativeGeometryHandleListIterator *ConstructGeometryHandleIterFromHandle(NativeGeometryHandleBuffer *self, std70.NativeGeometryHandleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.NativeGeometryHandleListIterator *CopyGeometryHandleIter(NativeGeometryHandleBuffer *self, std70.NativeGeometryHandleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, over a buffer of doubles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameDoubleIter(std70.DoubleListIterator *self, std70.DoubleListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 8 bytes, one double per call. From A, the value at index 4 is at A + 32.
    /// </summary>
    internal static unsafe std70.DoubleListIterator *AdvanceDoubleIter(std70.DoubleListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// Points at the double inside the buffer, so writing through the result changes the stored
    /// value.
    /// </summary>
    internal static unsafe double *CurrentDouble(std70.DoubleListIterator *self )
    {
        return (double *)*(long *)self;
    }

    /// <summary>
    /// This is the same address comparison, over 8-byte AString slots.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameAStringIter(std70.AStringListIterator *self, std70.AStringListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.AStringListIterator *AdvanceAStringIter(std70.AStringListIterator *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe AString *CurrentAString(std70.AStringListIterator *self )
    {
        return (AString *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the AString walk comes from the NativeStringListHandle word passed
    /// through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.AStringListIterator *ConstructAStringIterFromHandle(NativeStringListHandle *self, std70.AStringListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.AStringListIterator *CopyAStringIter(NativeStringListHandle *self, std70.AStringListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The begin position for the ElementId walk comes from the NativeIdList word passed through
    /// GetBufferBegin.
    /// </summary>
    internal static unsafe std70.ElementIdListIterator *ConstructElementIdIterFromHandle(NativeIdList *self, std70.ElementIdListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.ElementIdListIterator *CopyElementIdIter(NativeIdList *self, std70.ElementIdListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This is the same address comparison, for XYZUtils.XYZ records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameXYZIter(std70.XYZListIterator *self, std70.XYZListIterator *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Steps 24 bytes per point. From A, a list of 3 points ends at A + 72.
    /// </summary>
    internal static unsafe std70.XYZListIterator *AdvanceXYZIter(std70.XYZListIterator *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe XYZUtils.XYZ *CurrentXYZ(std70.XYZListIterator *self )
    {
        return (XYZUtils.XYZ *)*(long *)self;
    }

    /// <summary>
    /// The begin position for the 24-byte point walk comes from the NativeXyzList word passed
    /// through GetBufferBegin.
    /// </summary>
    internal static unsafe std70.XYZListIterator *ConstructXYZIterFromHandle(NativeXyzList *self, std70.XYZListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.XYZListIterator *CopyXYZIter(NativeXyzList *self, std70.XYZListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The handle is a ValueBuffer, and its first word, passed through GetBufferBegin, starts the
    /// 8-byte double walk.
    /// </summary>
    internal static unsafe std70.DoubleListIterator *ConstructDoubleIterFromHandle(ValueBuffer *self, std70.DoubleListIterator *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.DoubleListIterator *CopyDoubleIter(ValueBuffer *self, std70.DoubleListIterator *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This and the Reset methods after it write zero into the first word only, free nothing, and
    /// return the same record.
    /// </summary>
    internal static unsafe std.cgf *ResetCgfRecord(std.cgf *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe std.cgg *ResetCggRecord(std.cgg *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe std.cgc *ResetCgcRecord(std.cgc *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe std.cgh *ResetCghRecord(std.cgh *self )
    {
        *(long *)self = 0;
        return self;
    }

    /// <summary>
    /// DestructCurveLoop always runs. Bit 1 of flags controls whether the memory is also freed: if bit 4 is clear
    /// it goes to FreeCurveLoop, and if bit 4 is set it goes to the sized delete with 40 bytes. With flags
    /// equal to 0, the object is torn down but its memory stays allocated.
    /// </summary>
    internal static unsafe void *DestroyCurveLoopRecord(CurveLoop *self, uint flags )
    {
        // Teardown runs first and unconditionally, so the later release steps only hand back
        // memory whose contents have already been destroyed.
        DestructCurveLoop(self);

        // Examples of the flag values: flags 1 goes to FreeCurveLoop, flags 5 goes to the 40-byte
        // sized delete, and flags 4 releases nothing because the test on value 1 fails first.
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FreeCurveLoop(self);
            }
            else
            {
                delete(self, 40uL);
            }
        }

        // self is returned even after its memory has been released. In that case the result is
        // only an address and must not be dereferenced.
        return self;
    }

    internal static unsafe std.cgj *ResetCgjRecord(std.cgj *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe std.cgi *ResetCgiRecord(std.cgi *self )
    {
        *(long *)self = 0;
        return self;
    }

    /// <summary>
    /// The proxyTag argument only selects this overload and is never read. The conversion itself is
    /// done by ConvertNativeToScheduleItem.
    /// </summary>
    internal static unsafe void ProxyScheduleItem(ScheduleItemHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleItemProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToScheduleItem(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Each owning slot of the vector hands its item over to a new proxy through ProxyScheduleItem.
    /// </summary>
    internal static unsafe void ProxyScheduleItemList(NativeOwnedScheduleItemList *nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleItemProxy> managedObj, _api_proxytype_tag_ownerarr proxyTag )
    {
        // managedObj is replaced by the list that ReadNativeList returns. The lambda reads each
        // 8-byte slot address as a ScheduleItemHandle and passes a default tag, which
        // ProxyScheduleItem never reads.
        managedObj = ReadNativeList(nativeObj, 8, (byte *slot, ref Autodesk.Revit.Proxy.DB.ScheduleItemProxy managedItem) =>
            ProxyScheduleItem((ScheduleItemHandle *)slot, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The tag is not read here either. The OwnedPointer slot, as CurrentOwnedCurve yields it, goes
    /// directly to ConvertNativeToCurve.
    /// </summary>
    internal static unsafe void ProxyCurve(OwnedPointer *nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToCurve(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This forwards a CurveLoopHandle slot, such as one from CurrentCurveLoopHandle, to
    /// ConvertNativeToCurveLoop. The tag is not read.
    /// </summary>
    internal static unsafe void ProxyCurveLoop(CurveLoopHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToCurveLoop(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This forwards an inline ToleranceParam record, such as one from CurrentInlineToleranceParam,
    /// to ConvertNativeToToleranceParam. The tag is not read.
    /// </summary>
    internal static unsafe void ProxyToleranceParam(ToleranceParam *nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ToleranceParamProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToToleranceParam(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This forwards a CustomFieldOneRowDataHandle slot to ConvertNativeToCustomFieldOneRowData.
    /// The tag is not read.
    /// </summary>
    internal static unsafe void ProxyCustomFieldOneRow(CustomFieldOneRowDataHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToCustomFieldOneRowData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Only the state argument is used, and it is handed to DestructNhObject. The record pointer is ignored.
    /// </summary>
    internal static unsafe void ReleaseNgRecord(NativeTypes.ng *self, std.nh *state )
    {
        DestructNhObject(state);
    }

    /// <summary>
    /// Returns its argument unchanged. The other PassThrough methods below do the same at their own
    /// pointer levels.
    /// </summary>
    internal static unsafe std.ajh *PassThroughAjh(std.ajh *_Arg )
    {
        return _Arg;
    }

    /// <summary>
    /// Runs DestructBdyRecord on one element and releases no memory, and _Al is not read.
    /// FreeBecArray releases the block in a separate call, so every element must be destroyed
    /// before it.
    /// </summary>
    internal static unsafe void DeallocateBecRecord(NativeTypes.bec *_Al, std.bdy *_Ptr )
    {
        DestructBdyRecord(_Ptr);
    }

    internal static unsafe CustomFieldGraphics ***PassThroughCustomFieldGraphicsPtr(CustomFieldGraphics ***_Arg )
    {
        return _Arg;
    }

    internal static unsafe CustomFieldValue ***PassThroughCustomFieldValuePtr(CustomFieldValue ***_Arg )
    {
        return _Arg;
    }

    internal static unsafe std.EmptyHandle *PassThroughEmptyHandle(std.EmptyHandle *self )
    {
        return self;
    }

    internal static unsafe ToleranceParam ***PassThroughToleranceParamPtr(ToleranceParam ***_Arg )
    {
        return _Arg;
    }

    internal static unsafe GCurve ***PassThroughGCurvePtr(GCurve ***_Arg )
    {
        return _Arg;
    }

    /// <summary>
    /// The element pointer is reinterpreted as std.dba before DestructDbaBuffer runs. The memory
    /// itself is released separately, through FreeDbhArray.
    /// </summary>
    internal static unsafe void DeallocateDbhRecord(NativeTypes.dbh *_Al, std.dbi *_Ptr )
    {
        DestructDbaBuffer((std.dba *)_Ptr);
    }

    /// <summary>
    /// The element pointer is reinterpreted as std.dcz for DestructDczBuffer. FreeDbnArray is the
    /// matching release step.
    /// </summary>
    internal static unsafe void DeallocateDbnRecord(NativeTypes.dbn *_Al, std.dbo *_Ptr )
    {
        DestructDczBuffer((std.dcz *)_Ptr);
    }

    /// <summary>
    /// This uses the same DestructDdoRecord teardown that FreeCurveBuffer runs before
    /// FreeArrayBlock. Here, only the teardown half takes place.
    /// </summary>
    internal static unsafe void DeallocateDbqRecord(NativeTypes.dbq *_Al, std.dbr *_Ptr )
    {
        DestructDdoRecord((std.ddo *)_Ptr);
    }

    /// <summary>
    /// This uses the same DestructDgfRecord teardown as FreeAnnotationBuffer. FreeDciArray supplies
    /// the separate release step.
    /// </summary>
    internal static unsafe void DeallocateDciRecord(NativeTypes.dci *_Al, std.dcj *_Ptr )
    {
        DestructDgfRecord((std.dgf *)_Ptr);
    }

    /// <summary>
    /// This uses the same DestructDaxRecord teardown as FreeCurveSlotBuffer. FreeDclArray supplies
    /// the separate release step.
    /// </summary>
    internal static unsafe void DeallocateDclRecord(NativeTypes.dcl *_Al, std.dcm *_Ptr )
    {
        DestructDaxRecord((std.dax *)_Ptr);
    }

    /// <summary>
    /// This uses the same DestructDejRecord teardown as FreeViewSlotBuffer. FreeDcoArray supplies
    /// the separate release step.
    /// </summary>
    internal static unsafe void DeallocateDcoRecord(NativeTypes.dco *_Al, std.dcp *_Ptr )
    {
        DestructDejRecord((std.dej *)_Ptr);
    }

    /// <summary>
    /// _Count is ignored because FreeArrayBlock frees the whole block from its base address alone.
    /// </summary>
    internal static unsafe void FreeDcoArray(NativeTypes.dco *_Al, std.dcp *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    /// <summary>
    /// DeallocateDclRecord must run on the elements first, because after this call the block's
    /// memory is no longer there to tear down.
    /// </summary>
    internal static unsafe void FreeDclArray(NativeTypes.dcl *_Al, std.dcm *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    internal static unsafe void FreeDciArray(NativeTypes.dci *_Al, std.dcj *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    internal static unsafe void FreeDbqArray(NativeTypes.dbq *_Al, std.dbr *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    internal static unsafe void FreeDbnArray(NativeTypes.dbn *_Al, std.dbo *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    internal static unsafe void FreeDbhArray(NativeTypes.dbh *_Al, std.dbi *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    /// <summary>
    /// Blocks from AllocateBdyArray come back here, since both take a bec first argument and a bdy
    /// pointer. _Al and _Count are not read.
    /// </summary>
    internal static unsafe void FreeBecArray(NativeTypes.bec *_Al, std.bdy *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    /// <summary>
    /// The second argument to AllocateZeroedArray is 16. For example, with _Count set to 3 the call is AllocateZeroedArray(3, 16).
    /// </summary>
    internal static unsafe std.bdy *AllocateBdyArray(NativeTypes.bec *_Al, ulong _Count )
    {
        // Pair with FreeBecArray, and run DeallocateBecRecord on any element that was built before
        // the block is released.
        return (std.bdy *)AllocateZeroedArray(_Count, 16uL);
    }

    internal static unsafe ElementId *PassThroughElementId3(ElementId *_Val )
    {
        return _Val;
    }

    /// <summary>
    /// This and the Release methods down to ReleaseCzyRecord have empty bodies, so calling them has
    /// no effect.
    /// </summary>
    internal static unsafe void ReleaseDcsRecord(NativeTypes.dcs *self )
    {
    }

    internal static unsafe void ReleaseCzrRecord(NativeTypes.czr *self )
    {
    }

    internal static unsafe void ReleaseDctRecord(NativeTypes.dct *self )
    {
    }

    internal static unsafe void ReleaseDcuRecord(NativeTypes.dcu *self )
    {
    }

    internal static unsafe void ReleaseCzuRecord(NativeTypes.czu *self )
    {
    }

    internal static unsafe void ReleaseDcvRecord(NativeTypes.dcv *self )
    {
    }

    internal static unsafe void ReleaseCzwRecord(NativeTypes.czw *self )
    {
    }

    internal static unsafe void ReleaseDcwRecord(NativeTypes.dcw *self )
    {
    }

    internal static unsafe void ReleaseCzyRecord(NativeTypes.czy *self )
    {
    }

    /// <summary>
    /// Both this cast and CastBdxToBdyPtr return self's address unchanged. The record is viewed as
    /// a bec here and as a slot holding a bdy pointer there.
    /// </summary>
    internal static unsafe NativeTypes.bec *CastBdxToBec(NativeTypes.bdx *self )
    {
        return (NativeTypes.bec *)self;
    }

    internal static unsafe std.bdy **CastBdxToBdyPtr(NativeTypes.bdx *self )
    {
        return (std.bdy **)self;
    }

    /// <summary>
    /// True exactly when the first word is non-zero, meaning the bdy pointer reached through
    /// CastBdxToBdyPtr is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBdxValue(NativeTypes.bdx *self )
    {
        int num;
        if (*(long *)self == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        return num != 0;
    }

    /// <summary>
    /// count is measured in 8-byte units, so count 5 moves 40 bytes. memmove keeps the result
    /// correct when the source and destination ranges overlap. unusedFlag is not read.
    /// </summary>
    internal static unsafe void MoveMemory(void *toObj, void *fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unusedFlag )
    {
        memmove(toObj, fromObj, count * 8);
    }

    /// <summary>
    /// The old first word is overwritten without being read or released. Whatever it referred to is
    /// left as it was.
    /// </summary>
    internal static unsafe NativeCurveHandle *SetCurveHandlePointer(NativeCurveHandle *self, GCurve *value )
    {
        *(long *)self = (long)value;
        return self;
    }

    /// <summary>
    /// Returns self's address unchanged, viewed as a dbh, the same type that DeallocateDbhRecord
    /// and FreeDbhArray take as their first argument.
    /// </summary>
    internal static unsafe NativeTypes.dbh *CastSlotHandleToDbh(NativeTypes.NativeSlotHandle *self )
    {
        return (NativeTypes.dbh *)self;
    }

    internal static unsafe std.dbi **CastSlotHandleToDbiPtr(NativeTypes.NativeSlotHandle *self )
    {
        return (std.dbi **)self;
    }

    /// <summary>
    /// Reads the word that CastSlotHandleToDbiPtr exposes as a pointer slot, giving the current dbi
    /// address with no null check.
    /// </summary>
    internal static unsafe std.dbi *CurrentSlotHandleDbi(NativeTypes.NativeSlotHandle *self )
    {
        return (std.dbi *)*(long *)self;
    }
}
#pragma warning restore 1591
