// Stand-in for the host application: option and parameter objects (image placement, multi-reference annotation, tag-by-example, curve-loop validation, image type, annotation cleanup, tolerance), the teardown of browser folder infos, the creation and teardown of analytical client managers, and the calls of a native analytical automation callback.
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

/// <summary>Where an image is placed: a point and which point of the image's box sits on it.</summary>
internal sealed partial class ImagePlacementOptionsState
{
    internal XYZUtils.XYZ Location;
    internal BoxPlacement.Enum PlacementPoint;
}

internal sealed unsafe partial class MultiReferenceAnnotationOptionsState
{
    internal MultiReferenceAnnotationType* AnnotationType;
}

/// <summary>A tolerance: a value with its bounds and the kind of tolerance.</summary>
internal sealed partial class ToleranceParamState
{
    internal double Value;
    internal double Min;
    internal double Max;
    internal ToleranceType.Enum Type;
}

internal unsafe partial class Module1
{
    // ---- ImagePlacementOptions (32-byte block) ----

    internal static ImagePlacementOptions* NewImagePlacementOptions(XYZProxy location, BoxPlacementProxy placementPoint)
    {
        var state = new ImagePlacementOptionsState
        {
            Location = XYZFromProxy(location, "location"),
            PlacementPoint = (BoxPlacement.Enum)(int)placementPoint,
        };
        return (ImagePlacementOptions*)NativeObjects.Create(32, state);
    }

    /// <summary>Default options: at the origin, placed by the image's center.</summary>
    internal static ImagePlacementOptions* NewImagePlacementOptions()
    {
        var state = new ImagePlacementOptionsState { PlacementPoint = (int)BoxPlacementProxy.Center };
        return (ImagePlacementOptions*)NativeObjects.Create(32, state);
    }

    internal static void DiscardImagePlacementOptions(DiscardedObjectsHospice* hospice, ImagePlacementOptions* options) => Discard(hospice, options);

    // ---- MultiReferenceAnnotationOptions (136-byte block) ----

    internal static MultiReferenceAnnotationOptions* NewMultiReferenceAnnotationOptions(MultiReferenceAnnotationTypeProxy multiReferenceAnnotationType)
    {
        MultiReferenceAnnotationType* type = null;
        MultiReferenceAnnotationTypeToNative(multiReferenceAnnotationType, &type, Argument("multiReferenceAnnotationType"));
        var state = new MultiReferenceAnnotationOptionsState { AnnotationType = type };
        return (MultiReferenceAnnotationOptions*)NativeObjects.Create(136, state);
    }

    internal static void TearDownMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* options) => NativeObjects.Destruct(options);
    internal static void DiscardMultiReferenceAnnotationOptions(DiscardedObjectsHospice* hospice, MultiReferenceAnnotationOptions* options) => Discard(hospice, options);

    // ---- TagByExampleOptions (an empty, 1-byte object) ----

    internal static TagByExampleOptions* NewTagByExampleOptions()
    {
        return (TagByExampleOptions*)NativeObjects.Create(1, "TagByExampleOptions");
    }

    internal static void DiscardTagByExampleOptions(DiscardedObjectsHospice* hospice, TagByExampleOptions* options) => Discard(hospice, options);

    // ---- ToleranceParam (32-byte block) ----

    internal static ToleranceParam* NewToleranceParam(double value, double min, double max, ToleranceTypeProxy type)
    {
        var state = new ToleranceParamState { Value = value, Min = min, Max = max, Type = (ToleranceType.Enum)(int)type };
        return (ToleranceParam*)NativeObjects.Create(32, state);
    }

    internal static void DiscardToleranceParam(DiscardedObjectsHospice* hospice, ToleranceParam* tolerance) => Discard(hospice, tolerance);

    // ---- IAnalyticalAutomationCallback: a native bridge passes each call to the managed callback it holds ----

    private static IAnalyticalAutomationCallbackBase ManagedCallback(IAnalyticalAutomationCallback* callback)
    {
        return NativeObjects.State<IAnalyticalAutomationCallbackState>(callback).Managed;
    }

    internal static NativeCell* IAnalyticalAutomationCallback_GetComputedReferencesForInPlan(IAnalyticalAutomationCallback* callback, NativeCell* result, ADocument* doc, crs_impl.ImplState* selectedElements, double inPlanTolerance)
    {
        ISet<ElementIdProxy> selected = null;
        ReadElementIdSet(selectedElements, ref selected);
        IList<CurveProxy> curves = ManagedCallback(callback).GetComputedReferencesForInPlan(ManagedDocument(doc), selected, inPlanTolerance);
        WriteCurveList(ref curves, result, null);
        return result;
    }

    internal static bool IAnalyticalAutomationCallback_RunPhysicalToAnalyticalScript(IAnalyticalAutomationCallback* callback, ADocument* doc, crs_impl.ImplState* selectedElements, NativeBoundsHandle* tolerances, bool panelThicknessFromStructuralLayer)
    {
        ISet<ElementIdProxy> selected = null;
        ReadElementIdSet(selectedElements, ref selected);
        IList<ToleranceParamProxy> managedTolerances = null;
        ReadToleranceParamsFromNative(tolerances, ref managedTolerances);
        return ManagedCallback(callback).RunPhysicalToAnalyticalScript(ManagedDocument(doc), selected, managedTolerances, panelThicknessFromStructuralLayer);
    }

    internal static NativeRecordHandle* IAnalyticalAutomationCallback_GetToleranceParams(IAnalyticalAutomationCallback* callback, NativeRecordHandle* result, ADocument* doc, bool* panelThicknessFromStructuralLayer)
    {
        IList<ToleranceParamProxy> tolerances = ManagedCallback(callback).GetToleranceParams(ManagedDocument(doc), out *panelThicknessFromStructuralLayer);
        WriteToleranceParamsToNative(ref tolerances, result, null);
        return result;
    }

    internal static bool IAnalyticalAutomationCallback_IsDynamoRunning(IAnalyticalAutomationCallback* callback)
    {
        return ManagedCallback(callback).IsDynamoRunning();
    }

    internal static void IAnalyticalAutomationCallback_UpdateStatusWindowMessage(IAnalyticalAutomationCallback* callback, AString* msg)
    {
        string message = null;
        ConvertNativeToString(msg, ref message, default(_api_proxytype_tag_astring));
        ManagedCallback(callback).UpdateStatusWindowMessage(message);
    }

    internal static bool IAnalyticalAutomationCallback_IsOperationAborted(IAnalyticalAutomationCallback* callback)
    {
        return ManagedCallback(callback).IsOperationAborted();
    }

    internal static void DestructAnalyticalAutomationCallback(IAnalyticalAutomationCallback* callback) => NativeObjects.Destruct(callback);

    // ---- teardown and hospice hand-over of other option objects ----

    internal static void DestructValidateCurveLoopsOptions(ValidateCurveLoopsOptions* options) => NativeObjects.Destruct(options);
    internal static void DiscardValidateCurveLoopsOptions(DiscardedObjectsHospice* hospice, ValidateCurveLoopsOptions* options) => Discard(hospice, options);

    internal static void destroyImageTypeOptions(ImageTypeOptions* options) => NativeObjects.Destruct(options);
    internal static void discardImageTypeOptions(DiscardedObjectsHospice* hospice, ImageTypeOptions* options) => Discard(hospice, options);

    internal static void TearDownFolderItemInfo(FolderItemInfo* info) => NativeObjects.Destruct(info);
    internal static void DiscardFolderItemInfo(DiscardedObjectsHospice* hospice, FolderItemInfo* info) => Discard(hospice, info);

    internal static void DestructAnalyticalAutomationClientManager(AnalyticalAutomationClientManager* manager) => NativeObjects.Destruct(manager);
    internal static void DiscardAnalyticalAutomationClientManager(DiscardedObjectsHospice* hospice, AnalyticalAutomationClientManager* manager) => Discard(hospice, manager);

    internal static void AnnotationCleanupOptionsDestructor(AnnotationCleanupOptions* options) => NativeObjects.Destruct(options);
    internal static void DiscardAnnotationCleanupOptions(DiscardedObjectsHospice* hospice, AnnotationCleanupOptions* options) => Discard(hospice, options);

    internal static void AnnotationCleanupImageDataDestructor(AnnotationCleanupImageData* data) => NativeObjects.Destruct(data);
    internal static void DiscardAnnotationCleanupImageData(DiscardedObjectsHospice* hospice, AnnotationCleanupImageData* data) => Discard(hospice, data);

    internal static void AnnotationCleanupResultDestructor(AnnotationCleanupResult* result) => NativeObjects.Destruct(result);
    internal static void DiscardAnnotationCleanupResult(DiscardedObjectsHospice* hospice, AnnotationCleanupResult* result) => Discard(hospice, result);

    internal static void AnnotationCleanupResultsStoreDestructor(AnnotationCleanupResultsStore* store) => NativeObjects.Destruct(store);
    internal static void DiscardAnnotationCleanupResultsStore(DiscardedObjectsHospice* hospice, AnnotationCleanupResultsStore* store) => Discard(hospice, store);

    internal static void AreaBasedLoadBoundaryLineDataAccessorDestructor(AreaBasedLoadBoundaryLineDataAccessor* accessor) => NativeObjects.Destruct(accessor);
    internal static void DiscardAreaBasedLoadBoundaryLineDataAccessor(DiscardedObjectsHospice* hospice, AreaBasedLoadBoundaryLineDataAccessor* accessor) => Discard(hospice, accessor);
}
