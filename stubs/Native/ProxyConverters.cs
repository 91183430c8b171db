// Stand-in for the host application: the converters of its managed API layer between single native objects and their proxies.
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;

internal unsafe partial class Module1
{
    // ---- native to managed ----
    // Objects owned by a document (elements, types, settings) are wrapped without ownership through the
    // proxy's creator; a null native object gives a null proxy.

    internal static void ConvertNativeToIndependentTag(IndependentTag* nativeObj, ref IndependentTagProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (IndependentTagProxy)IndependentTagProxy_IndependentTag_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToLevelAssociationData(LevelAssociationCell* nativeObj, ref LevelAssociationDataProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (LevelAssociationDataProxy)LevelAssociationDataProxy_LevelAssociationCell_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToLevel(Level* nativeObj, ref LevelProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (LevelProxy)LevelProxy_Level_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToLinearDimension(LinearDimString* nativeObj, ref LinearDimensionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (LinearDimensionProxy)LinearDimensionProxy_LinearDimString_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToMultiReferenceAnnotationType(MultiReferenceAnnotationType* nativeObj, ref MultiReferenceAnnotationTypeProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (MultiReferenceAnnotationTypeProxy)MultiReferenceAnnotationTypeProxy_MultiReferenceAnnotationType_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToMultiReferenceAnnotation(MultiReferenceAnnotation* nativeObj, ref MultiReferenceAnnotationProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (MultiReferenceAnnotationProxy)MultiReferenceAnnotationProxy_MultiReferenceAnnotation_Creator(nativeObj, false);
    }

    /// <summary>The options proxy always owns its native object: it takes over the options it is given.</summary>
    internal static void ConvertNativeToMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* nativeObj, ref MultiReferenceAnnotationOptionsProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new MultiReferenceAnnotationOptionsProxy(nativeObj);
    }

    internal static void ConvertNativeToInternalDefinition(ParamDef* nativeObj, ref InternalDefinitionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new InternalDefinitionProxy(nativeObj, false);
    }

    internal static void ConvertNativeToPointCloudFilter(PointCloudFilter* nativeObj, ref PointCloudFilterProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new PointCloudFilterProxy(nativeObj, false);
    }

    internal static void ConvertNativeToPointCloudInstance(PointCloudInstance* nativeObj, ref PointCloudInstanceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (PointCloudInstanceProxy)PointCloudInstanceProxy_PointCloudInstance_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToPointCloudType(PointCloudType* nativeObj, ref PointCloudTypeProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (PointCloudTypeProxy)PointCloudTypeProxy_PointCloudType_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToRadialDimension(RadialDim* nativeObj, ref RadialDimensionProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (RadialDimensionProxy)RadialDimensionProxy_RadialDim_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToRevisionCloud(RevisionCloud* nativeObj, ref RevisionCloudProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (RevisionCloudProxy)RevisionCloudProxy_RevisionCloud_Creator(nativeObj, false);
    }

    internal static void ConvertNativeToRevitLinkInstance(RvtLinkInstance* nativeObj, ref RevitLinkInstanceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : (RevitLinkInstanceProxy)RevitLinkInstanceProxy_RvtLinkInstance_Creator(nativeObj, false);
    }

    /// <summary>
    /// A native bridge gives back the managed properties it calls; any other native custom-field-properties
    /// object reaches managed code through the native wrapper, which refers to it without owning it.
    /// </summary>
    internal static void ConvertNativeToICustomFieldPropertiesBase(ICustomFieldPropertyBase* nativeObj, ref ICustomFieldPropertiesBase managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else if (NativeObjects.IsLive(nativeObj) && NativeObjects.State<object>(nativeObj) is ICustomFieldPropertiesState bridge)
        {
            managedObj = bridge.Managed;
        }
        else
        {
            managedObj = new ICustomFieldPropertiesNativeWrapper((ICustomFieldProperties*)nativeObj, false);
        }
    }

    // ---- managed to native ----
    // The slot receives the proxy's own native object, seen as the derived native type.

    internal static void ConvertInitialFluxIntensityToNative(InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "InitialFluxIntensity"))
        {
            *nativeObj = (InitialFluxIntensity*)managedObj.getNativeObjectAsInitialIntensity();
        }
    }

    internal static void ConvertInitialIlluminanceIntensityToNative(InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "InitialIlluminanceIntensity"))
        {
            *nativeObj = (InitialIlluminanceIntensity*)managedObj.getNativeObjectAsInitialIntensity();
        }
    }

    internal static void ConvertInitialLuminousIntensityToNative(InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "InitialLuminousIntensity"))
        {
            *nativeObj = (InitialLuminousIntensity*)managedObj.getNativeObjectAsInitialIntensity();
        }
    }

    internal static void ConvertInitialWattageIntensityToNative(InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "InitialWattageIntensity"))
        {
            *nativeObj = (InitialWattageIntensity*)managedObj.getNativeObjectAsInitialIntensity();
        }
    }

    internal static void ConvertLineLightShapeToNative(LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "LineLightShape"))
        {
            *nativeObj = (LineLightShape*)managedObj.getNativeObjectAsLightShape();
        }
    }

    internal static void ConvertPointLightShapeToNative(PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "PointLightShape"))
        {
            *nativeObj = (PointLightShape*)managedObj.getNativeObjectAsLightShape();
        }
    }

    internal static void ConvertRectangleLightShapeToNative(RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "RectangleLightShape"))
        {
            *nativeObj = (RectangleLightShape*)managedObj.getNativeObjectAsLightShape();
        }
    }

    internal static void ConvertPhotometricWebLightDistributionToNative(PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "PhotometricWebLightDistribution"))
        {
            *nativeObj = (PhotometricWebLightDistribution*)managedObj.getNativeObjectAsLightDistribution();
        }
    }

    internal static void ConvertPresetInitialColorToNative(PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (!WriteNullProxy(managedObj, (void**)nativeObj, convParam, "PresetInitialColor"))
        {
            *nativeObj = (PresetInitialColor*)managedObj.getNativeObjectAsInitialColor();
        }
    }

    /// <summary>
    /// The null rule of the managed-to-native converters; true when the proxy was null. A null proxy leaves
    /// the slot alone when no parameter is given, writes null when the parameter allows it, and fails
    /// otherwise.
    /// </summary>
    private static bool WriteNullProxy(object managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam, string nativeType)
    {
        if (!IsNullValueProxy(managedObj, convParam, nativeType))
        {
            return false;
        }
        if (convParam != null)
        {
            *nativeObj = null;
        }
        return true;
    }
}
