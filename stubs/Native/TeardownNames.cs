// Stand-in for the host application: destructors, free routines and hospice discards that the
// code calls under short names (boundary validation, schedule field, schedule heights, exporter
// and client options, label formatting, plane, disposable handle, exception base, time and view
// element records). Where the same routine also has a descriptive name, the short one forwards to it.

internal unsafe partial class Module1
{
    // ---- destructors: the object ends, its block stays allocated ----

    internal static void DestructBoundaryValidation(BoundaryValidation* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleField(ScheduleField* p) => NativeObjects.Destruct(p);
    internal static void RunScheduleHeightsOnSheetDestructor(ScheduleHeightsOnSheet* p) => DestructScheduleHeightsOnSheet(p);
    internal static void DestructDatasmithExporterOptions(DatasmithRevitExporterOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructFormaConnectedClientOptions(FormaConnectedClientOptions* p) => NativeObjects.Destruct(p);
    internal static void RunDimensionEqualityLabelFormattingDestructor(DimensionEqualityLabelFormatting* p) => DestructDimensionEqualityLabelFormatting(p);
    internal static void RunPlaneDestructor(Plane* p) => DestructPlane(p);
    internal static void RunDisposableHandleDestructor(std.DisposableHandle* h) => DestructDisposableHandle(h);
    internal static void DestructApplicationException(global::ApplicationException* p) => NativeObjects.Destruct(p);
    internal static void DestructATime(ATime* p) => NativeObjects.Destruct(p);
    internal static void DestructViewElemRec(ViewElemRec* p) => NativeObjects.Destruct(p);

    // ---- free routines: the block goes back to the heap ----

    internal static void FreeScheduleField(ScheduleField* p) => NativeObjects.Free(p);
    internal static void FreeDimensionEqualityLabelFormattingBlock(DimensionEqualityLabelFormatting* p) => FreeDimensionEqualityLabelFormatting(p);
    internal static void FreePlaneBlock(Plane* p) => FreePlane(p);

    // ---- hospice discards ----

    internal static void DiscardBoundaryValidation(DiscardedObjectsHospice* hospice, BoundaryValidation* p) => Discard(hospice, p);
    internal static void DiscardScheduleField(DiscardedObjectsHospice* hospice, ScheduleField* p) => Discard(hospice, p);
}
