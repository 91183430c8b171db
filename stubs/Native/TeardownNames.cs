// Stand-in for the host application: destructors, free routines and hospice discards that the
// code calls under short names (boundary validation, schedule field, schedule heights, exporter
// and client options, label formatting, plane, disposable handle, exception base, time and view
// element records). Where the same routine also has a descriptive name, the short one forwards to it.

internal unsafe partial class Module1
{
    // ---- destructors: the object ends, its block stays allocated ----

    internal static void wvg(BoundaryValidation* p) => NativeObjects.Destruct(p);
    internal static void vkb(ScheduleField* p) => NativeObjects.Destruct(p);
    internal static void uxb(ScheduleHeightsOnSheet* p) => DestructScheduleHeightsOnSheet(p);
    internal static void uxc(DatasmithRevitExporterOptions* p) => NativeObjects.Destruct(p);
    internal static void uxn(FormaConnectedClientOptions* p) => NativeObjects.Destruct(p);
    internal static void wis(DimensionEqualityLabelFormatting* p) => DestructDimensionEqualityLabelFormatting(p);
    internal static void upi(Plane* p) => DestructPlane(p);
    internal static void slp(std.DisposableHandle* h) => DestructDisposableHandle(h);
    internal static void unf(global::ApplicationException* p) => NativeObjects.Destruct(p);
    internal static void uqz(ATime* p) => NativeObjects.Destruct(p);
    internal static void upd(ViewElemRec* p) => NativeObjects.Destruct(p);

    // ---- free routines: the block goes back to the heap ----

    internal static void uwl(ScheduleField* p) => NativeObjects.Free(p);
    internal static void uug(DimensionEqualityLabelFormatting* p) => FreeDimensionEqualityLabelFormatting(p);
    internal static void uxl(Plane* p) => FreePlane(p);

    // ---- hospice discards ----

    internal static void qtz(DiscardedObjectsHospice* hospice, BoundaryValidation* p) => Discard(hospice, p);
    internal static void rjy(DiscardedObjectsHospice* hospice, ScheduleField* p) => Discard(hospice, p);
}
