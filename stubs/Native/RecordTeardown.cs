// Stand-in for the host application: the in-place destructors of the annotation-cleanup, custom-field and utility records, and the custom-field data free routine.
// A destructor ends the record and leaves its block allocated for the sized delete or free routine that may follow.

internal unsafe partial class Module1
{
    internal static void uul(AnnotationCleanupImageData* p) => NativeObjects.Destruct(p);
    internal static void uum(AnnotationCleanupOptions* p) => NativeObjects.Destruct(p);
    internal static void uun(AnnotationCleanupResult* p) => NativeObjects.Destruct(p);
    internal static void uuo(AnnotationCleanupResultsStore* p) => NativeObjects.Destruct(p);
    internal static void uup(AreaBasedLoadBoundaryLineDataAccessor* p) => NativeObjects.Destruct(p);
    internal static void uuy(CurveByPointsUtils* p) => NativeObjects.Destruct(p);
    internal static void uvr(CustomFieldData* p) => NativeObjects.Destruct(p);
    internal static void uvs(CustomFieldInformation* p) => NativeObjects.Destruct(p);
    internal static void uvt(CustomFieldNecessaryData* p) => NativeObjects.Destruct(p);
    internal static void uvu(CustomFieldValue* p) => NativeObjects.Destruct(p);
    internal static void uvw(CustomFieldGraphics* p) => NativeObjects.Destruct(p);

    /// <summary>Frees the block of a custom-field data record (its own free routine).</summary>
    internal static void uvq(void* p) => NativeObjects.Free(p);
}
