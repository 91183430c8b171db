// Stand-in for the host application: its converters between owning slots, value objects and geometry and the proxies of its managed API layer.
// Native to managed: an owning slot hands its object over (the slot is emptied and the proxy owns
// it; an empty slot gives null); a plain pointer is wrapped without being owned, or, for proxies
// that can only own, as a copy. Managed to native: the proxy's object is written, and a null proxy
// follows the conversion option (WriteNullProxy); an object that lies inline in a list is copy-constructed there.
using System;
using System.Collections.Generic;
using System.Reflection;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

/// <summary>The native bridge of a managed analytical automation callback: calls go to that object.</summary>
internal sealed partial class IAnalyticalAutomationCallbackState
{
    internal IAnalyticalAutomationCallbackBase Managed;
}

internal unsafe partial class Module1
{
    private static readonly Func<object, object> s_copyNativeState = typeof(object)
        .GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic)
        .CreateDelegate<Func<object, object>>();

    /// <summary>Copy-constructs a native object into a new block of its size; the copy gets its own copy of
    /// the fields (a state that is only a name is shared: it cannot change). A pointer to nothing live fails
    /// as the host would.</summary>
    private static void* CopyNativeObject(void* source, ulong size)
    {
        return NativeObjects.Create(size, CopyNativeState(NativeObjects.State<object>(source)));
    }

    /// <summary>Copy-constructs a native object into a block the caller holds, such as a vector's slot.</summary>
    private static T* CopyConstructNativeObject<T>(T* self, T* other) where T : unmanaged
    {
        NativeObjects.Construct(self, CopyNativeState(NativeObjects.State<object>(other)));
        return self;
    }

    private static object CopyNativeState(object state) => state is string ? state : s_copyNativeState(state);

    // ---- owning slots: the proxy takes the object over ----

    internal static void ConvertNativeToAngularDimensionGeometryOptions(AngularDimensionGeometryOptionsHandle* nativeObj, ref AngularDimensionGeometryOptionsProxy managedObj)
    {
        var p = ReleaseAngularDimensionGeometryOptions(nativeObj);
        managedObj = p == null ? null : (AngularDimensionGeometryOptionsProxy)AngularDimensionGeometryOptionsProxy_AngularDimensionGeometryOptions_Creator(p, true);
    }

    internal static void ConvertNativeToArcLengthDimensionGeometryOptions(ArcLengthDimensionGeometryOptionsHandle* nativeObj, ref ArcLengthDimensionGeometryOptionsProxy managedObj)
    {
        var p = ReleaseArcLengthDimensionGeometryOptions(nativeObj);
        managedObj = p == null ? null : (ArcLengthDimensionGeometryOptionsProxy)ArcLengthDimensionGeometryOptionsProxy_ArcLengthDimensionGeometryOptions_Creator(p, true);
    }

    internal static void ConvertNativeToDiameterDimensionGeometryOptions(DiameterDimensionGeometryOptionsHandle* nativeObj, ref DiameterDimensionGeometryOptionsProxy managedObj)
    {
        var p = ReleaseDiameterDimensionGeometryOptions(nativeObj);
        managedObj = p == null ? null : (DiameterDimensionGeometryOptionsProxy)DiameterDimensionGeometryOptionsProxy_DiameterDimensionGeometryOptions_Creator(p, true);
    }

    internal static void ConvertNativeToLinearDimensionGeometryOptions(LinearDimensionGeometryOptionsHandle* nativeObj, ref LinearDimensionGeometryOptionsProxy managedObj)
    {
        var p = ReleaseLinearDimensionGeometryOptions(nativeObj);
        managedObj = p == null ? null : new LinearDimensionGeometryOptionsProxy(p, true);
    }

    internal static void ConvertNativeToRadialDimensionGeometryOptions(RadialDimensionGeometryOptionsHandle* nativeObj, ref RadialDimensionGeometryOptionsProxy managedObj)
    {
        var p = ReleaseRadialDimensionGeometryOptions(nativeObj);
        managedObj = p == null ? null : (RadialDimensionGeometryOptionsProxy)RadialDimensionGeometryOptionsProxy_RadialDimensionGeometryOptions_Creator(p, true);
    }

    internal static void ConvertNativeToLeader(LeaderHandle* nativeObj, ref LeaderProxy managedObj)
    {
        var p = ReleaseLeader(nativeObj);
        managedObj = p == null ? null : (LeaderProxy)LeaderProxy_Leader_Creator(p, true);
    }

    internal static void ConvertNativeToInitialColor(NativeOwnedInitialColorPointer* nativeObj, ref InitialColorProxy managedObj)
    {
        var p = ReleaseInitialColor(nativeObj);
        managedObj = p == null ? null : (InitialColorProxy)MapOfProxyCreators.create(p, true);
    }

    internal static void ConvertNativeToInitialIntensity(InitialIntensityHandle* nativeObj, ref InitialIntensityProxy managedObj)
    {
        var p = ReleaseInitialIntensity(nativeObj);
        managedObj = p == null ? null : (InitialIntensityProxy)MapOfProxyCreators.create(p, true);
    }

    internal static void ConvertNativeToLightDistribution(LightDistributionHandle* nativeObj, ref LightDistributionProxy managedObj)
    {
        var p = ReleaseLightDistribution(nativeObj);
        managedObj = p == null ? null : (LightDistributionProxy)MapOfProxyCreators.create(p, true);
    }

    internal static void ConvertNativeToLightShape(NativeOwnedLightShapePointer* nativeObj, ref LightShapeProxy managedObj)
    {
        var p = ReleaseLightShape(nativeObj);
        managedObj = p == null ? null : (LightShapeProxy)MapOfProxyCreators.create(p, true);
    }

    internal static void ConvertNativeToLossFactor(LossFactorHandle* nativeObj, ref LossFactorProxy managedObj)
    {
        var p = TakeLossFactor(nativeObj);
        managedObj = p == null ? null : (LossFactorProxy)MapOfProxyCreators.create(p, true);
    }

    internal static void ConvertNativeToPlane(PlaneHandle* nativeObj, ref PlaneProxy managedObj)
    {
        var p = ReleasePlane(nativeObj);
        managedObj = p == null ? null : new PlaneProxy(p, true);
    }

    internal static void ConvertNativeToPointCollection(PointCollectionHandle* nativeObj, ref PointCollectionProxy managedObj)
    {
        var p = ReleasePointCollection(nativeObj);
        managedObj = p == null ? null : new PointCollectionProxy(p, true);
    }

    internal static void ConvertNativeToModelPath(ModelPathHandle* nativeObj, ref ModelPathProxy managedObj)
    {
        var p = TakeModelPath(nativeObj);
        managedObj = p == null ? null : new ModelPathProxy(p, true);
    }

    internal static void ConvertNativeToGeolocationBase(GeolocationBaseHandle* nativeObj, ref GeolocationBaseProxy managedObj)
    {
        var p = ReleaseGeolocationBase(nativeObj);
        managedObj = p == null ? null : new GeolocationBaseProxy(p, true);
    }

    internal static void ConvertNativeToLinkLoadResult(LinkLoadResultHandle* nativeObj, ref LinkLoadResultProxy managedObj)
    {
        var p = ReleaseLinkLoadResult(nativeObj);
        managedObj = p == null ? null : new LinkLoadResultProxy(p, true);
    }

    internal static void ConvertOwnedNativeToTransform(NativeTransformHandle* nativeObj, ref TransformProxy managedObj)
    {
        var p = TakeTransform(nativeObj);
        managedObj = p == null ? null : new TransformProxy(p, true);
    }

    internal static void ConvertOwnedNativeToReference(PickHandle* nativeObj, ref ReferenceProxy managedObj)
    {
        var p = TakePick(nativeObj);
        managedObj = p == null ? null : new ReferenceProxy(p, true);
    }

    internal static void ConvertNativeToGeometryObject(NativeGeometryHandle* nativeObj, ref GeometryObjectProxy managedObj)
    {
        var p = TakeNode(nativeObj);
        managedObj = p == null ? null : new GeometryObjectProxy(p, true);
    }

    internal static void ConvertNativeToCurveLoop(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj)
    {
        var p = ReleaseCurveLoop(nativeObj);
        managedObj = p == null ? null : new CurveLoopProxy(p, true);
    }

    internal static void ConvertNativeToCurve(OwnedPointer* nativeObj, ref CurveProxy managedObj)
    {
        var p = TakeGCurve(nativeObj);
        managedObj = p == null ? null : new CurveProxy(p, true);
    }

    internal static void ConvertNativeToScheduleItem(ScheduleItemHandle* nativeObj, ref ScheduleItemProxy managedObj)
    {
        var p = ReleaseScheduleItem(nativeObj);
        managedObj = p == null ? null : new ScheduleItemProxy(p, true);
    }

    // ---- plain pointers: wrapped, not owned ----

    internal static void ConvertNativeToCurve(GCurve* nativeObj, ref CurveProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new CurveProxy(nativeObj, false);
    }

    internal static void ConvertNativeToForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ForgeTypeIdProxy(nativeObj, false);
    }

    internal static void ConvertNativeToLinkElementId(HostOrLinkElementId* nativeObj, ref LinkElementIdProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new LinkElementIdProxy(nativeObj, false);
    }

    internal static void ConvertNativeToTableCellStyle(TableCellStyle* nativeObj, ref TableCellStyleProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new TableCellStyleProxy(nativeObj, false);
    }

    internal static void ConvertNativeToTableCellCombinedParameterData(TableCellCombinedParameterData* nativeObj, ref TableCellCombinedParameterDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new TableCellCombinedParameterDataProxy(nativeObj, false);
    }

    internal static void ConvertNativeToSketchPlane(SketchPlane* nativeObj, ref SketchPlaneProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (SketchPlaneProxy)SketchPlaneProxy_SketchPlane_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToScheduleSheetInstance(ScheduleInstance* nativeObj, ref ScheduleSheetInstanceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (ScheduleSheetInstanceProxy)ScheduleSheetInstanceProxy_ScheduleInstance_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToSheetCollection(SheetCollection* nativeObj, ref SheetCollectionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (SheetCollectionProxy)SheetCollectionProxy_SheetCollection_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToSpotDimension(SpotElevation* nativeObj, ref SpotDimensionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (SpotDimensionProxy)SpotDimensionProxy_SpotElevation_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToSpotDimensionType(SpotElevationStyle* nativeObj, ref SpotDimensionTypeProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (SpotDimensionTypeProxy)SpotDimensionTypeProxy_SpotElevationStyle_Creator(nativeObj, false);
    }

    // ---- plain pointers to proxies that can only own: the proxy gets a copy ----

    internal static void ConvertNativeToAnnotationCleanupResult(AnnotationCleanupResult* nativeObj, ref AnnotationCleanupResultProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnnotationCleanupResultProxy((AnnotationCleanupResult*)CopyNativeObject(nativeObj, 32));
    }

    internal static void ConvertNativeToFolderItemInfo(FolderItemInfo* nativeObj, ref FolderItemInfoProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new FolderItemInfoProxy((FolderItemInfo*)CopyNativeObject(nativeObj, 24));
    }

    internal static void ConvertNativeToCustomFieldGraphics(CustomFieldGraphics* nativeObj, ref CustomFieldGraphicsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new CustomFieldGraphicsProxy((CustomFieldGraphics*)CopyNativeObject(nativeObj, 16));
    }

    internal static void ConvertNativeToCustomFieldValue(CustomFieldValue* nativeObj, ref CustomFieldValueProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new CustomFieldValueProxy((CustomFieldValue*)CopyNativeObject(nativeObj, 24));
    }

    internal static void FromNativeAnnotationCleanupImageData(AnnotationCleanupImageData* nativeObj, ref AnnotationCleanupImageDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new AnnotationCleanupImageDataProxy((AnnotationCleanupImageData*)CopyNativeObject(nativeObj, 104));
    }

    internal static void FromNativeViewOrientation3D(ViewOrientation3D* nativeObj, ref ViewOrientation3DProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ViewOrientation3DProxy((ViewOrientation3D*)CopyNativeObject(nativeObj, 72));
    }

    internal static void ConvertNativeToPlanViewRange(PlanViewRange* nativeObj, ref PlanViewRangeProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new PlanViewRangeProxy((PlanViewRange*)CopyNativeObject(nativeObj, 8));
    }

    internal static void ConvertNativeToOrdinateDimensionSetting(OrdinateDimSetting* nativeObj, ref OrdinateDimensionSettingProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new OrdinateDimensionSettingProxy((OrdinateDimSetting*)CopyNativeObject(nativeObj, 32));
    }

    internal static void ConvertNativeToProjectPosition(ProjectPosition* nativeObj, ref ProjectPositionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ProjectPositionProxy((ProjectPosition*)CopyNativeObject(nativeObj, 32));
    }

    internal static void ConvertNativeToCustomFieldInformation(CustomFieldInformation* nativeObj, ref CustomFieldInformationProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new CustomFieldInformationProxy((CustomFieldInformation*)CopyNativeObject(nativeObj, 64));
    }

    internal static void ConvertNativeToCustomFieldNecessaryData(CustomFieldNecessaryData* nativeObj, ref CustomFieldNecessaryDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new CustomFieldNecessaryDataProxy((CustomFieldNecessaryData*)CopyNativeObject(nativeObj, 24));
    }

    internal static void ConvertNativeToSchedulableField(SchedulableField* nativeObj, ref SchedulableFieldProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new SchedulableFieldProxy((SchedulableField*)CopyNativeObject(nativeObj, 24));
    }

    internal static void ConvertNativeToScheduleFilter(ScheduleFilter* nativeObj, ref ScheduleFilterProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ScheduleFilterProxy((ScheduleFilter*)CopyNativeObject(nativeObj, 40));
    }

    internal static void ConvertNativeToScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref ScheduleSortGroupFieldProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new ScheduleSortGroupFieldProxy((ScheduleSortGroupField*)CopyNativeObject(nativeObj, 12));
    }

    // ---- managed to native ----

    internal static void ConvertSphericalLightDistributionToNative(SphericalLightDistributionProxy managedObj, SphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "SphericalLightDistribution"))
        {
            *nativeObj = (SphericalLightDistribution*)managedObj.getNativeObjectAsLightDistribution();
        }
    }

    internal static void ConvertSpotLightDistributionToNative(SpotLightDistributionProxy managedObj, SpotLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "SpotLightDistribution"))
        {
            *nativeObj = (SpotLightDistribution*)managedObj.getNativeObjectAsLightDistribution();
        }
    }

    /// <summary>A callback that wraps a native one gives that object; any other implementation gets a new
    /// native bridge that calls it, once a bridge creator is registered for the interface.</summary>
    internal static void ConvertIAnalyticalAutomationCallbackBaseToNative(IAnalyticalAutomationCallbackBase managedObj, IAnalyticalAutomationCallback** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (WriteNullProxy(managedObj, (void**)nativeObj, convParam, "IAnalyticalAutomationCallback"))
        {
            return;
        }
        if (managedObj is IAnalyticalAutomationCallbackNativeWrapper wrapper)
        {
            *nativeObj = wrapper.getNativeObjectAsIAnalyticalAutomationCallback();
            return;
        }
        MapOfBridgeCreators.get(typeof(IAnalyticalAutomationCallbackBase));
        *nativeObj = (IAnalyticalAutomationCallback*)NativeObjects.Create(8, new IAnalyticalAutomationCallbackState { Managed = managedObj });
    }

    /// <summary>Properties that wrap a native object give that object; any other implementation gets a new
    /// native bridge that calls it (made by the creator registered for the interface).</summary>
    internal static void ToNativeCustomFieldProperties(ICustomFieldPropertiesBase managedObj, ICustomFieldProperties** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (WriteNullProxy(managedObj, (void**)nativeObj, convParam, "ICustomFieldProperties"))
        {
            return;
        }
        *nativeObj = managedObj is ICustomFieldPropertiesNativeWrapper wrapper
            ? wrapper.getNativeObjectAsICustomFieldProperties()
            : NewCustomFieldPropertiesBridge(managedObj);
    }

    /// <summary>A schedule field id travels by value: its integer is written. A null proxy leaves the id
    /// alone where no parameter is given or the option allows it.</summary>
    internal static void ConvertScheduleFieldIdToNative(ScheduleFieldIdProxy managedObj, ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != null)
        {
            *(int*)nativeObj = managedObj.IntegerValue;
            return;
        }
        if (convParam != null && convParam.Option != ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("ScheduleFieldIdProxyTypeConverter", 0, "ScheduleFieldIdProxyTypeConverter::ManagedToNative"), convParam.ArgName);
        }
    }

    // ---- objects that lie inline in a vector: copy constructors ----

    internal static DimensionEqualityLabelFormatting* DimensionEqualityLabelFormatting_DimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* self, DimensionEqualityLabelFormatting* other) => CopyConstructNativeObject(self, other);
    internal static ToleranceParam* ToleranceParam_ToleranceParam(ToleranceParam* self, ToleranceParam* other) => CopyConstructNativeObject(self, other);
    internal static ScheduleFilter* ScheduleFilter_ScheduleFilter(ScheduleFilter* self, ScheduleFilter* other) => CopyConstructNativeObject(self, other);
    internal static ScheduleSortGroupField* ScheduleSortGroupField_ScheduleSortGroupField(ScheduleSortGroupField* self, ScheduleSortGroupField* other) => CopyConstructNativeObject(self, other);
    internal static TableCellCombinedParameterData* TableCellCombinedParameterData_TableCellCombinedParameterData(TableCellCombinedParameterData* self, TableCellCombinedParameterData* other) => CopyConstructNativeObject(self, other);
}
