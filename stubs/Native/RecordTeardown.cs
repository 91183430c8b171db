// Stand-in for the host application: the in-place destructors of the annotation-cleanup, custom-field and utility records, and the custom-field data free routine.
// A destructor ends the record and leaves its block allocated for the sized delete or free routine that may follow.

internal unsafe partial class Module1
{
    internal static void RunAnnotationCleanupImageDataDestructor(AnnotationCleanupImageData* p) => NativeObjects.Destruct(p);
    internal static void DestructAnnotationCleanupOptions(AnnotationCleanupOptions* p) => NativeObjects.Destruct(p);
    internal static void RunAnnotationCleanupResultDestructor(AnnotationCleanupResult* p) => NativeObjects.Destruct(p);
    internal static void DestructAnnotationCleanupResultsStore(AnnotationCleanupResultsStore* p) => NativeObjects.Destruct(p);
    internal static void RunAreaBasedLoadBoundaryLineDataAccessorDestructor(AreaBasedLoadBoundaryLineDataAccessor* p) => NativeObjects.Destruct(p);
    internal static void DestructCurveByPointsUtils(CurveByPointsUtils* p) => NativeObjects.Destruct(p);
    internal static void RunCustomFieldDataDestructor(CustomFieldData* p) => NativeObjects.Destruct(p);
    internal static void RunCustomFieldInformationDestructor(CustomFieldInformation* p) => NativeObjects.Destruct(p);
    internal static void RunCustomFieldNecessaryDataDestructor(CustomFieldNecessaryData* p) => NativeObjects.Destruct(p);
    internal static void RunCustomFieldValueDestructor(CustomFieldValue* p) => NativeObjects.Destruct(p);
    internal static void RunCustomFieldGraphicsDestructor(CustomFieldGraphics* p) => NativeObjects.Destruct(p);

    /// <summary>Frees the block of a custom-field data record (its own free routine).</summary>
    internal static void FreeCustomFieldDataBlock(void* p) => NativeObjects.Free(p);
}
