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
    /// Iterator equality compares only the first 8 bytes of each iterator, the raw element address,
    /// so two iterators are equal exactly when they point at the same slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldGraphicsIter(std70.cyt *self, std70.cyt *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// Each iterator in this file is a single 64-bit address, and advancing adds the element's byte
    /// size to it. Here the step is 8, one pointer-sized slot per element.
    /// </summary>
    internal static unsafe std70.cyt *AdvanceCustomFieldGraphicsIter(std70.cyt *self )
    {
        *(long *)self += 8;
        return self;
    }

    /// <summary>
    /// The slot address is returned as is, so the result points into the container's storage. It is
    /// valid only while that storage is neither reallocated nor freed.
    /// </summary>
    internal static unsafe CustomFieldGraphics **CurrentCustomFieldGraphics(std70.cyt *self )
    {
        return (CustomFieldGraphics **)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldOneRowIter(std70.cyr *self, std70.cyr *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyr *AdvanceCustomFieldOneRowIter(std70.cyr *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe CustomFieldOneRowDataHandle *CurrentCustomFieldOneRow(std70.cyr *self )
    {
        return (CustomFieldOneRowDataHandle *)*(long *)self;
    }

    /// <summary>
    /// This reads the first 8 bytes of the handle as the element pointer without going through an
    /// iterator.
    /// </summary>
    internal static unsafe CustomFieldOneRowDataHandle *CurrentCustomFieldOneRowFromHandle(NativeEntryTable *self )
    {
        return (CustomFieldOneRowDataHandle *)*(long *)self;
    }

    /// <summary>
    /// The begin position comes from passing the handle's first word to GetBufferBegin. The matching Copy
    /// method below stores that word without any conversion.
    /// </summary>
    internal static unsafe std70.cyr *ConstructCustomFieldOneRowIterFromHandle(NativeEntryTable *self, std70.cyr *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    /// <summary>
    /// This stores the handle's first word unchanged, unlike the Construct variant, which passes it
    /// through GetBufferBegin first.
    /// </summary>
    internal static unsafe std70.cyr *CopyCustomFieldOneRowIter(NativeEntryTable *self, std70.cyr *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCustomFieldValueIter(std70.cys *self, std70.cys *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cys *AdvanceCustomFieldValueIter(std70.cys *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe CustomFieldValue **CurrentCustomFieldValue(std70.cys *self )
    {
        return (CustomFieldValue **)*(long *)self;
    }

    /// <summary>
    /// The source here is a CopyableHandle and the target is a cyt iterator, not a cys iterator.
    /// </summary>
    internal static unsafe std70.cyt *ConstructCustomFieldValueIterFromHandle(CopyableHandle *self, std70.cyt *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyt *CopyCustomFieldValueIter(CopyableHandle *self, std70.cyt *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// The source here is a CopyableSetHandle and the target is a cys iterator, the type that
    /// CustomFieldValue iteration uses above.
    /// </summary>
    internal static unsafe std70.cys *ConstructScheduleFieldIterFromHandle(CopyableSetHandle *self, std70.cys *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cys *CopyScheduleFieldIter(CopyableSetHandle *self, std70.cys *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameToleranceParamIter(std70.cyq *self, std70.cyq *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyq *AdvanceToleranceParamIter(std70.cyq *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe ToleranceParam **CurrentToleranceParam(std70.cyq *self )
    {
        return (ToleranceParam **)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameInlineToleranceParamIter(std70.cyo *self, std70.cyo *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 32 bytes, so each element is stored inline rather than as an 8-byte pointer.
    /// </summary>
    internal static unsafe std70.cyo *AdvanceInlineToleranceParamIter(std70.cyo *self )
    {
        *(long *)self += 32;
        return self;
    }

    /// <summary>
    /// The pointer is cast to ToleranceParam even though this iterator walks 32-byte elements.
    /// </summary>
    internal static unsafe ToleranceParam *CurrentInlineToleranceParam(std70.cyo *self )
    {
        return (ToleranceParam *)*(long *)self;
    }

    /// <summary>
    /// These Release methods have empty bodies, so calling them frees nothing and changes no
    /// memory.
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
        int num;

        // The num flag holds the result of the null test. Only a nonzero pointer reaches the
        // cleanup branch.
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
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleFilterIter(std70.cze *self, std70.cze *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 40 bytes, one inline ScheduleFilter element per step.
    /// </summary>
    internal static unsafe std70.cze *AdvanceScheduleFilterIter(std70.cze *self )
    {
        *(long *)self += 40;
        return self;
    }

    internal static unsafe ScheduleFilter *CurrentScheduleFilter(std70.cze *self )
    {
        return (ScheduleFilter *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleSortGroupFieldIter(std70.czd *self, std70.czd *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 12 bytes, which keeps elements 4-byte aligned but not 8-byte aligned.
    /// </summary>
    internal static unsafe std70.czd *AdvanceScheduleSortGroupFieldIter(std70.czd *self )
    {
        *(long *)self += 12;
        return self;
    }

    internal static unsafe ScheduleSortGroupField *CurrentScheduleSortGroupField(std70.czd *self )
    {
        return (ScheduleSortGroupField *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleFieldIdIter(std70.czc *self, std70.czc *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 4 bytes, one 32-bit element per step.
    /// </summary>
    internal static unsafe std70.czc *AdvanceScheduleFieldIdIter(std70.czc *self )
    {
        *(long *)self += 4;
        return self;
    }

    internal static unsafe ScheduleFieldId *CurrentScheduleFieldId(std70.czc *self )
    {
        return (ScheduleFieldId *)*(long *)self;
    }

    internal static unsafe std70.cze *ConstructScheduleFilterIterFromHandle(NativeGroupHandle *self, std70.cze *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cze *CopyScheduleFilterIter(NativeGroupHandle *self, std70.cze *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.czd *ConstructScheduleSortGroupFieldIterFromHandle(NativeSortKeyHandle *self, std70.czd *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.czd *CopyScheduleSortGroupFieldIter(NativeSortKeyHandle *self, std70.czd *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.czc *ConstructScheduleFieldIdIterFromHandle(NativeSortHandle *self, std70.czc *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.czc *CopyScheduleFieldIdIter(NativeSortHandle *self, std70.czc *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameSchedulableFieldIter(std70.czf *self, std70.czf *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 24 bytes per inline SchedulableField element.
    /// </summary>
    internal static unsafe std70.czf *AdvanceSchedulableFieldIter(std70.czf *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe SchedulableField *CurrentSchedulableField(std70.czf *self )
    {
        return (SchedulableField *)*(long *)self;
    }

    internal static unsafe std70.czf *ConstructSchedulableFieldIterFromHandle(SchedulableFieldListHandle *self, std70.czf *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.czf *CopySchedulableFieldIter(SchedulableFieldListHandle *self, std70.czf *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameTableCellCombinedParameterDataIter(std70.czb *self, std70.czb *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 64 bytes per inline TableCellCombinedParameterData element.
    /// </summary>
    internal static unsafe std70.czb *AdvanceTableCellCombinedParameterDataIter(std70.czb *self )
    {
        *(long *)self += 64;
        return self;
    }

    internal static unsafe TableCellCombinedParameterData *CurrentTableCellCombinedParameterData(std70.czb *self )
    {
        return (TableCellCombinedParameterData *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSamePlanViewRangeErrorIter(std70.cyk *self, std70.cyk *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 4 bytes, matching a 32-bit enum value per element.
    /// </summary>
    internal static unsafe std70.cyk *AdvancePlanViewRangeErrorIter(std70.cyk *self )
    {
        *(long *)self += 4;
        return self;
    }

    internal static unsafe PlanViewRangeError.Enum *CurrentPlanViewRangeError(std70.cyk *self )
    {
        return (PlanViewRangeError.Enum *)*(long *)self;
    }

    internal static unsafe std70.cyk *ConstructPlanViewRangeErrorIterFromHandle(NativePlanViewRangeErrorList *self, std70.cyk *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyk *CopyPlanViewRangeErrorIter(NativePlanViewRangeErrorList *self, std70.cyk *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameScheduleItemHandleIter(std70.cyi *self, std70.cyi *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyi *AdvanceScheduleItemHandleIter(std70.cyi *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe ScheduleItemHandle *CurrentScheduleItemHandle(std70.cyi *self )
    {
        return (ScheduleItemHandle *)*(long *)self;
    }

    internal static unsafe std70.cyi *ConstructScheduleItemHandleIterFromHandle(ScheduleItemHandleBuffer *self, std70.cyi *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyi *CopyScheduleItemHandleIter(ScheduleItemHandleBuffer *self, std70.cyi *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    /// <summary>
    /// This releases an owned CustomFieldOneRowData. A null pointer skips the release, and the slot
    /// is always zeroed afterwards so that releasing it again does nothing.
    /// </summary>
    internal static unsafe void ReleaseCustomFieldOneRow(CustomFieldOneRowDataHandle *self )
    {
        CustomFieldOneRowData *ptr = (CustomFieldOneRowData *)*(long *)self;

        if (ptr != null)
        {
            // DestructCustomFieldOneRowData runs before the block is freed because it still reads through ptr.
            DestructCustomFieldOneRowData(ptr);
            // The 232 passed here is the byte size given to the sized delete for this object.
            delete(ptr, 232uL);
        }

        *(long *)self = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameForgeTypeIdIter(std70.cyh *self, std70.cyh *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyh *AdvanceForgeTypeIdIter(std70.cyh *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe ForgeTypeId *CurrentForgeTypeId(std70.cyh *self )
    {
        return (ForgeTypeId *)*(long *)self;
    }

    internal static unsafe std70.czb *ConstructTableCellIterFromHandle(NativeScheduleHandle *self, std70.czb *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.czb *CopyTableCellIter(NativeScheduleHandle *self, std70.czb *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCurveElemPtrIter(std70.cyg *self, std70.cyg *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyg *AdvanceCurveElemPtrIter(std70.cyg *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe CurveElem **CurrentCurveElemPtr(std70.cyg *self )
    {
        return (CurveElem **)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameGCurveIter(std70.cyp *self, std70.cyp *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyp *AdvanceGCurveIter(std70.cyp *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe GCurve **CurrentGCurve(std70.cyp *self )
    {
        return (GCurve **)*(long *)self;
    }

    internal static unsafe std70.cyg *ConstructCurveElemPtrIterFromHandle(NativeCurveElementList *self, std70.cyg *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyg *CopyCurveElemPtrIter(NativeCurveElementList *self, std70.cyg *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameFolderItemInfoIter(std70.cyd *self, std70.cyd *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 24 bytes per inline FolderItemInfo element.
    /// </summary>
    internal static unsafe std70.cyd *AdvanceFolderItemInfoIter(std70.cyd *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe FolderItemInfo *CurrentFolderItemInfo(std70.cyd *self )
    {
        return (FolderItemInfo *)*(long *)self;
    }

    internal static unsafe std70.cyd *ConstructFolderItemInfoIterFromHandle(NativeFolderItemInfoList *self, std70.cyd *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyd *CopyFolderItemInfoIter(NativeFolderItemInfoList *self, std70.cyd *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameOwnedCurveIter(std70.cyl *self, std70.cyl *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyl *AdvanceOwnedCurveIter(std70.cyl *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe OwnedPointer *CurrentOwnedCurve(std70.cyl *self )
    {
        return (OwnedPointer *)*(long *)self;
    }

    internal static unsafe std70.cyl *ConstructOwnedCurveIterFromHandle(OwnedCurveBuffer *self, std70.cyl *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyl *CopyOwnedCurveIter(OwnedCurveBuffer *self, std70.cyl *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameAnnotationCleanupResultIter(std70.cyb *self, std70.cyb *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 32 bytes per inline AnnotationCleanupResult element.
    /// </summary>
    internal static unsafe std70.cyb *AdvanceAnnotationCleanupResultIter(std70.cyb *self )
    {
        *(long *)self += 32;
        return self;
    }

    internal static unsafe AnnotationCleanupResult *CurrentAnnotationCleanupResult(std70.cyb *self )
    {
        return (AnnotationCleanupResult *)*(long *)self;
    }

    internal static unsafe std70.cyb *ConstructAnnotationCleanupResultIterFromHandle(NativeCleanupResultList *self, std70.cyb *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyb *CopyAnnotationCleanupResultIter(NativeCleanupResultList *self, std70.cyb *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe void ReleaseAnnotationRecord(NativeTypes.dau *self )
    {
    }

    /// <summary>
    /// This follows the same pattern as FreeCurveBuffer, using DestructDgfRecord for teardown. The pointer is
    /// zeroed after the free so that repeated calls do nothing.
    /// </summary>
    internal static unsafe void FreeAnnotationBuffer(NativeTypes.cxo *self )
    {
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

    internal static unsafe void ReleaseDavRecord(NativeTypes.dav *self )
    {
    }

    /// <summary>
    /// Only the first 8 bytes are cleared. The record is returned so calls can be chained.
    /// </summary>
    internal static unsafe NativeTypes.dav *ResetDavRecord(NativeTypes.dav *self )
    {
        *(long *)self = 0;
        return self;
    }

    internal static unsafe void ReleaseCzzRecord(NativeTypes.czz *self )
    {
    }

    internal static unsafe void ReleaseCxpRecord(NativeTypes.cxz *self )
    {
    }

    /// <summary>
    /// This follows the same null-checked teardown as the other buffers, using DestructDaxRecord, then FreeArrayBlock, then
    /// zeroing the pointer.
    /// </summary>
    internal static unsafe void FreeCurveSlotBuffer(NativeTypes.NativeCurveSlot *self )
    {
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
            DestructDaxRecord((std.dax *)ptr);
            FreeArrayBlock((void *)*(long *)self);
            *(long *)self = 0;
        }
    }

    internal static unsafe GLineHandle *CurrentGLineHandleFromHandle(NativeCountHandle *self )
    {
        return (GLineHandle *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSamePickHandleIter(std70.cyf *self, std70.cyf *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyf *AdvancePickHandleIter(std70.cyf *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe PickHandle *CurrentPickHandle(std70.cyf *self )
    {
        return (PickHandle *)*(long *)self;
    }

    internal static unsafe PickHandle *CurrentPickHandleFromHandle(ChmNativeObject *self )
    {
        return (PickHandle *)*(long *)self;
    }

    internal static unsafe std70.cyf *ConstructPickHandleIterFromHandle(ChmNativeObject *self, std70.cyf *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyf *CopyPickHandleIter(ChmNativeObject *self, std70.cyf *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameDimensionEqualityLabelFormattingIter(std70.cym *self, std70.cym *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 80 bytes per inline DimensionEqualityLabelFormatting element.
    /// </summary>
    internal static unsafe std70.cym *AdvanceDimensionEqualityLabelFormattingIter(std70.cym *self )
    {
        *(long *)self += 80;
        return self;
    }

    internal static unsafe DimensionEqualityLabelFormatting *CurrentDimensionEqualityLabelFormatting(std70.cym *self )
    {
        return (DimensionEqualityLabelFormatting *)*(long *)self;
    }

    internal static unsafe std70.cym *ConstructDimensionEqualityLabelFormattingIterFromHandle(NativeDimensionEqualityHandle *self, std70.cym *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cym *CopyDimensionEqualityLabelFormattingIter(NativeDimensionEqualityHandle *self, std70.cym *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameCurveLoopHandleIter(std70.cyn *self, std70.cyn *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyn *AdvanceCurveLoopHandleIter(std70.cyn *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe CurveLoopHandle *CurrentCurveLoopHandle(std70.cyn *self )
    {
        return (CurveLoopHandle *)*(long *)self;
    }

    internal static unsafe CurveLoopHandle *CurrentCurveLoopHandleFromHandle(NativeRecordTable *self )
    {
        return (CurveLoopHandle *)*(long *)self;
    }

    internal static unsafe std70.cyn *ConstructCurveLoopHandleIterFromHandle(NativeRecordTable *self, std70.cyn *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyn *CopyCurveLoopHandleIter(NativeRecordTable *self, std70.cyn *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe void ReleaseDawRecord(NativeTypes.daw *self )
    {
    }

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
    /// The types are a ForgeTypeId list and the cyh iterator, which steps
    /// 8 bytes at a time.
    /// </summary>
    internal static unsafe std70.cyh *ConstructForgeTypeIdIterFromHandle(NativeForgeTypeIdList *self, std70.cyh *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyh *CopyForgeTypeIdIter(NativeForgeTypeIdList *self, std70.cyh *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameElementIdIter(std70.cxy *self, std70.cxy *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cxy *AdvanceElementIdIter(std70.cxy *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe ElementId *CurrentElementId(std70.cxy *self )
    {
        return (ElementId *)*(long *)self;
    }

    /// <summary>
    /// Only the node pointer is stored. The list argument is accepted but never read.
    /// </summary>
    internal static unsafe std.ane *SetPointerNode(std.ane *self, std.ny *_Pnode, std.nu *_Plist )
    {
        *(long *)self = (long)_Pnode;
        return self;
    }

    internal static unsafe std70.cyq *ConstructToleranceParamIterFromHandle(NativeBoundsHandle *self, std70.cyq *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyq *CopyToleranceParamIter(NativeBoundsHandle *self, std70.cyq *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.cyo *ConstructInlineToleranceParamIterFromHandle(NativeRecordHandle *self, std70.cyo *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyo *CopyInlineToleranceParamIter(NativeRecordHandle *self, std70.cyo *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.cyp *ConstructGCurveIterFromHandle(NativeCell *self, std70.cyp *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyp *CopyGCurveIter(NativeCell *self, std70.cyp *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameGeometryHandleIter(std70.cyj *self, std70.cyj *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyj *AdvanceGeometryHandleIter(std70.cyj *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe NativeGeometryHandle *CurrentGeometryHandle(std70.cyj *self )
    {
        return (NativeGeometryHandle *)*(long *)self;
    }

    internal static unsafe std70.cyj *ConstructGeometryHandleIterFromHandle(NativeGeometryHandleBuffer *self, std70.cyj *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyj *CopyGeometryHandleIter(NativeGeometryHandleBuffer *self, std70.cyj *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameDoubleIter(std70.cye *self, std70.cye *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cye *AdvanceDoubleIter(std70.cye *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe double *CurrentDouble(std70.cye *self )
    {
        return (double *)*(long *)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameAStringIter(std70.cyx *self, std70.cyx *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    internal static unsafe std70.cyx *AdvanceAStringIter(std70.cyx *self )
    {
        *(long *)self += 8;
        return self;
    }

    internal static unsafe AString *CurrentAString(std70.cyx *self )
    {
        return (AString *)*(long *)self;
    }

    internal static unsafe std70.cyx *ConstructAStringIterFromHandle(NativeStringListHandle *self, std70.cyx *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyx *CopyAStringIter(NativeStringListHandle *self, std70.cyx *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.cxy *ConstructElementIdIterFromHandle(NativeIdList *self, std70.cxy *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cxy *CopyElementIdIter(NativeIdList *self, std70.cxy *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsSameXYZIter(std70.cyc *self, std70.cyc *_Right )
    {
        return *(long *)self == *(long *)_Right;
    }

    /// <summary>
    /// The stride is 24 bytes, one inline XYZ per element.
    /// </summary>
    internal static unsafe std70.cyc *AdvanceXYZIter(std70.cyc *self )
    {
        *(long *)self += 24;
        return self;
    }

    internal static unsafe XYZUtils.XYZ *CurrentXYZ(std70.cyc *self )
    {
        return (XYZUtils.XYZ *)*(long *)self;
    }

    internal static unsafe std70.cyc *ConstructXYZIterFromHandle(NativeXyzList *self, std70.cyc *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cyc *CopyXYZIter(NativeXyzList *self, std70.cyc *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

    internal static unsafe std70.cye *ConstructDoubleIterFromHandle(ValueBuffer *self, std70.cye *target )
    {
        *(long *)target = GetBufferBegin(*(long *)self);
        return target;
    }

    internal static unsafe std70.cye *CopyDoubleIter(ValueBuffer *self, std70.cye *target )
    {
        *(long *)target = *(long *)self;
        return target;
    }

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
        DestructCurveLoop(self);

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

        // The same address is returned even after it has been freed, so the caller must not
        // dereference it when bit 1 was set.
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
        managedObj = ReadNativeList(nativeObj, 8, (byte *slot, ref Autodesk.Revit.Proxy.DB.ScheduleItemProxy managedItem) =>
            ProxyScheduleItem((ScheduleItemHandle *)slot, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    internal static unsafe void ProxyCurve(OwnedPointer *nativeObj, ref Autodesk.Revit.Proxy.DB.CurveProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToCurve(nativeObj, ref managedObj);
    }

    internal static unsafe void ProxyCurveLoop(CurveLoopHandle *nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToCurveLoop(nativeObj, ref managedObj);
    }

    internal static unsafe void ProxyToleranceParam(ToleranceParam *nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ToleranceParamProxy managedObj, _api_proxytype_tag_refclass proxyTag )
    {
        ConvertNativeToToleranceParam(nativeObj, ref managedObj);
    }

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

    internal static unsafe std.ajh *PassThroughAjh(std.ajh *_Arg )
    {
        return _Arg;
    }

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

    internal static unsafe void DeallocateDbhRecord(NativeTypes.dbh *_Al, std.dbi *_Ptr )
    {
        DestructDbaBuffer((std.dba *)_Ptr);
    }

    internal static unsafe void DeallocateDbnRecord(NativeTypes.dbn *_Al, std.dbo *_Ptr )
    {
        DestructDczBuffer((std.dcz *)_Ptr);
    }

    internal static unsafe void DeallocateDbqRecord(NativeTypes.dbq *_Al, std.dbr *_Ptr )
    {
        DestructDdoRecord((std.ddo *)_Ptr);
    }

    internal static unsafe void DeallocateDciRecord(NativeTypes.dci *_Al, std.dcj *_Ptr )
    {
        DestructDgfRecord((std.dgf *)_Ptr);
    }

    internal static unsafe void DeallocateDclRecord(NativeTypes.dcl *_Al, std.dcm *_Ptr )
    {
        DestructDaxRecord((std.dax *)_Ptr);
    }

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

    internal static unsafe void FreeBecArray(NativeTypes.bec *_Al, std.bdy *_Ptr, ulong _Count )
    {
        FreeArrayBlock(_Ptr);
    }

    /// <summary>
    /// The second argument to AllocateZeroedArray is 16. For example, with _Count set to 3 the call is AllocateZeroedArray(3, 16).
    /// </summary>
    internal static unsafe std.bdy *AllocateBdyArray(NativeTypes.bec *_Al, ulong _Count )
    {
        return (std.bdy *)AllocateZeroedArray(_Count, 16uL);
    }

    internal static unsafe ElementId *PassThroughElementId3(ElementId *_Val )
    {
        return _Val;
    }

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

    internal static unsafe NativeTypes.bec *CastBdxToBec(NativeTypes.bdx *self )
    {
        return (NativeTypes.bec *)self;
    }

    internal static unsafe std.bdy **CastBdxToBdyPtr(NativeTypes.bdx *self )
    {
        return (std.bdy **)self;
    }

    /// <summary>
    /// This reports whether the first word is nonzero, meaning the slot holds a pointer.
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
    /// The count is in 8-byte units, so count = 5 moves 40 bytes. Because memmove is used, the
    /// source and destination may overlap. The flag is not used.
    /// </summary>
    internal static unsafe void MoveMemory(void *toObj, void *fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unusedFlag )
    {
        memmove(toObj, fromObj, count * 8);
    }

    /// <summary>
    /// The GCurve address is stored in the handle's first word without taking ownership of it.
    /// </summary>
    internal static unsafe NativeCurveHandle *SetCurveHandlePointer(NativeCurveHandle *self, GCurve *value )
    {
        *(long *)self = (long)value;
        return self;
    }

    internal static unsafe NativeTypes.dbh *CastSlotHandleToDbh(NativeTypes.NativeSlotHandle *self )
    {
        return (NativeTypes.dbh *)self;
    }

    internal static unsafe std.dbi **CastSlotHandleToDbiPtr(NativeTypes.NativeSlotHandle *self )
    {
        return (std.dbi **)self;
    }

    /// <summary>
    /// This reads the slot's first word as the dbi pointer, which is null when the slot is empty.
    /// </summary>
    internal static unsafe std.dbi *CurrentSlotHandleDbi(NativeTypes.NativeSlotHandle *self )
    {
        return (std.dbi *)*(long *)self;
    }
}
#pragma warning restore 1591
