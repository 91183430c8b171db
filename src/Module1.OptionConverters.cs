internal partial class Module1
{
    /// <summary>
    /// The tag argument is never read; only its type takes part in choosing this signature among
    /// the overloads. All the work happens in ImportInstanceNativeToManaged, which gets the same
    /// pointer and the caller's proxy variable by ref.
    /// </summary>
    internal static unsafe void ImportInstanceToManaged(ImportInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ImportInstanceNativeToManaged(nativeObj, ref managedObj);
    }
    /// <summary>
    /// A null native pointer gives a null proxy. Any other pointer is wrapped in a new
    /// ImportInstanceProxy with false as the second constructor argument. Because of the new
    /// expression, two calls with the same pointer give two distinct wrapper objects.
    /// </summary>
    internal static unsafe void ImportInstanceNativeToManaged(ImportInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportInstanceProxy managedObj)
    {
        managedObj = nativeObj == null ? null : new Autodesk.Revit.Proxy.DB.ImportInstanceProxy(nativeObj, false);
    }
    /// <summary>
    /// The managed proxy comes in by ref but is handed on without ref, so the overload called here
    /// cannot reassign the caller's proxy variable. The native result can come back only through
    /// the DGNImportOptions** argument or convParam. The tag is not read.
    /// </summary>
    internal static unsafe void DgnImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        // Three arguments select a different overload of the same name, not this four-parameter
        // method, so this is not a recursive call.
        DgnImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same forwarding shape as the DGN wrapper: the proxy goes on by value, the OBJImportOptions**
    /// target and convParam go on unchanged, and the tag is dropped.
    /// </summary>
    internal static unsafe void ObjImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ObjImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Forwards the SAT proxy and the native out-pointer to the three-argument overload; nothing is
    /// checked or changed here, including a null proxy.
    /// </summary>
    internal static unsafe void SatImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        SatImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// SKP counterpart of the wrappers above; the tag only selects this overload and is not passed
    /// on.
    /// </summary>
    internal static unsafe void SkpImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        SkpImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// STL counterpart; the call below resolves by argument count, so it lands in the
    /// three-parameter overload rather than here.
    /// </summary>
    internal static unsafe void StlImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        StlImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// This wrapper calls ImportOptions3dmToNative, whose name differs from this method's only in
    /// the case of "dm". C# names are case-sensitive, so it is a separate method, not a call back
    /// into this one.
    /// </summary>
    internal static unsafe void ImportOptions3DmToNative(ref Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ImportOptions3dmToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// STEP counterpart of the import-option wrappers; the proxy is handed on by value and the tag
    /// is discarded.
    /// </summary>
    internal static unsafe void StepImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        StepImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reads the four bytes at nativeObj as an int and casts them to the proxy enum. The cast
    /// checks nothing, so a native value of 7 becomes (TagHeadAlignmentProxy)7 whether or not the
    /// proxy names a member with that value.
    /// </summary>
    internal static unsafe void TagHeadAlignmentFromNative(TagHeadAlignment.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy managedObj, _api_proxytype_tag_enum tag)
    {
        // The read relies on the native enum being stored in four bytes and on nativeObj pointing
        // at readable storage.
        managedObj = (Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Same int reinterpretation as TagHeadAlignmentFromNative; any integer the native side holds
    /// passes through unvalidated.
    /// </summary>
    internal static unsafe void TagOrientationFromNative(TagOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.TagOrientationProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the proxy's underlying integer into the four bytes at nativeObj. Nothing is
    /// allocated, so the caller must supply existing writable storage. convParam and the tag are
    /// not read.
    /// </summary>
    internal static unsafe void TagOrientationToNative(ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj, TagOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Paired with LeaderEndConditionToNative below; both use the raw integer, so a value read and
    /// written back keeps the same number, for example 1 in and 1 out.
    /// </summary>
    internal static unsafe void LeaderEndConditionFromNative(LeaderEndCondition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Mirror of the read above: the proxy enum's integer is stored unchanged, with no range check
    /// against the native enum.
    /// </summary>
    internal static unsafe void LeaderEndConditionToNative(ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj, LeaderEndCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Raw-integer read for the leader start condition; it matches LeaderStartConditionToNative
    /// below, so round trips preserve the value.
    /// </summary>
    internal static unsafe void LeaderStartConditionFromNative(LeaderStartCondition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Stores the start condition's integer at nativeObj; convParam is not used for enum
    /// conversions.
    /// </summary>
    internal static unsafe void LeaderStartConditionToNative(ref Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy managedObj, LeaderStartCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Presentation mode is read as a plain int cast, like the other enum readers in this class.
    /// </summary>
    internal static unsafe void LeadersPresentationModeFromNative(LeadersPresentationMode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the presentation mode integer back; this relies on the proxy and native enums sharing
    /// numbering.
    /// </summary>
    internal static unsafe void LeadersPresentationModeToNative(ref Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj, LeadersPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Only the managed-to-native direction is provided here for TagMode; it writes the proxy's
    /// integer into existing storage.
    /// </summary>
    internal static unsafe void TagModeToNative(ref Autodesk.Revit.Proxy.DB.TagModeProxy managedObj, TagMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The pointer is passed on as given to ConvertNativeToIndependentTag. Unlike
    /// ImportInstanceNativeToManaged, this method makes no null test of its own.
    /// </summary>
    internal static unsafe void IndependentTagToManaged(IndependentTag* nativeObj, ref Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToIndependentTag(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Enum read by int reinterpretation; an out-of-range native value becomes an unnamed proxy
    /// value, not an error.
    /// </summary>
    internal static unsafe void TagHeadPositionOptionsFromNative(TagHeadPositionOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Same four-byte read and unchecked cast, for bending detail position options.
    /// </summary>
    internal static unsafe void BendingDetailPositionOptionsFromNative(BendingDetailPositionOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Owner-handle pattern: the handle itself is dereferenced, so nativeObj must point at valid
    /// handle storage even when the handle is empty. Its first eight bytes, read as a long, decide
    /// emptiness.
    /// </summary>
    internal static unsafe void InitialColorFromNative(NativeOwnedInitialColorPointer* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, _api_proxytype_tag_owner tag)
    {
        // A zero in those eight bytes marks an empty handle. The proxy becomes null and
        // ConvertNativeToInitialColor is not called.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // For any nonzero value, the handle's address is handed to the converter, not the long
            // that was read.
            ConvertNativeToInitialColor(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// The flux intensity proxy goes by value to ConvertInitialFluxIntensityToNative, together with
    /// the InitialFluxIntensity** target and convParam.
    /// </summary>
    internal static unsafe void InitialFluxIntensityToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertInitialFluxIntensityToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Illuminance counterpart of the flux wrapper: the tag is dropped and the other three
    /// arguments pass through unchanged.
    /// </summary>
    internal static unsafe void InitialIlluminanceIntensityToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertInitialIlluminanceIntensityToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Empty-handle test as in InitialColorFromNative: the first eight bytes equal to zero give a
    /// null proxy.
    /// </summary>
    internal static unsafe void InitialIntensityFromNative(InitialIntensityHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Reached only for a nonzero handle; the handle address goes to
            // ConvertNativeToInitialIntensity.
            ConvertNativeToInitialIntensity(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Luminous intensity wrapper; like the other intensity wrappers, it does no null test and
    /// forwards straight through.
    /// </summary>
    internal static unsafe void InitialLuminousIntensityToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertInitialLuminousIntensityToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Wattage intensity wrapper, forwarding the proxy by value so the caller's ref variable stays
    /// as it was.
    /// </summary>
    internal static unsafe void InitialWattageIntensityToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertInitialWattageIntensityToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Leader shape is read as a raw int and cast; no conversion back to native is defined in this
    /// class.
    /// </summary>
    internal static unsafe void LeaderShapeFromNative(LeaderShape.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderShapeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LeaderShapeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// The native type here is LevelAssociationCell, not a type named after the proxy. The pointer
    /// goes unchanged to ConvertNativeToLevelAssociationData.
    /// </summary>
    internal static unsafe void LevelAssociationDataToManaged(LevelAssociationCell* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToLevelAssociationData(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Forwards the Level pointer and the caller's proxy variable by ref, so the converter can set
    /// the caller's variable directly.
    /// </summary>
    internal static unsafe void LevelToManaged(Level* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToLevel(nativeObj, ref managedObj);
    }
    /// <summary>
    /// An empty light distribution handle (first eight bytes zero) yields null; otherwise
    /// ConvertNativeToLightDistribution receives the handle address.
    /// </summary>
    internal static unsafe void LightDistributionFromNative(LightDistributionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertNativeToLightDistribution(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Same emptiness test as the other owner handles, applied to LightFamilyHandle.
    /// </summary>
    internal static unsafe void LightFamilyFromNative(LightFamilyHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // This two-argument call resolves to another overload of LightFamilyFromNative, not
            // back into this three-parameter method, so there is no recursion. It runs only for a
            // nonzero handle.
            LightFamilyFromNative(nativeObj, ref managedObj);
        }
    }
    internal static unsafe void LightShapeStyleFromNative(LightShapeStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy)(*(int*)nativeObj);
    }
    internal static unsafe void LightShapeStyleToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj, LightShapeStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    internal static unsafe void LightDistributionStyleFromNative(LightDistributionStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy)(*(int*)nativeObj);
    }
    internal static unsafe void LightDistributionStyleToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj, LightDistributionStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Light type follows the owner-handle rule: a zero first field gives null.
    /// </summary>
    internal static unsafe void LightTypeFromNative(LightTypeHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Two arguments pick a different overload, so this line does not recurse into the
            // tag-taking method.
            LightTypeFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Light group manager handle: the same zero test on the first eight bytes, then delegation for
    /// nonzero handles.
    /// </summary>
    internal static unsafe void LightGroupManagerFromNative(LightGroupManagerHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Resolves to the two-parameter LightGroupManagerFromNative overload; the tag is not
            // passed on.
            LightGroupManagerFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Light group handle conversion with the same null-on-zero rule.
    /// </summary>
    internal static unsafe void LightGroupFromNative(LightGroupHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Calls the two-argument overload of the same name, reached only after the handle is
            // known to be nonzero.
            LightGroupFromNative(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// NativeOwnedLightShapePointer is tested like the other handles: eight zero bytes at its start
    /// give a null proxy.
    /// </summary>
    internal static unsafe void LightShapeFromNative(NativeOwnedLightShapePointer* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // A nonzero pointer value sends the handle address to ConvertNativeToLightShape.
            ConvertNativeToLightShape(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Dimming color is read as a raw int and cast to the proxy enum, unchecked.
    /// </summary>
    internal static unsafe void LightDimmingColorFromNative(LightDimmingColor.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the dimming color's integer into the caller's four-byte native slot.
    /// </summary>
    internal static unsafe void LightDimmingColorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj, LightDimmingColor.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Three arguments select the non-ref overload of LightShapeToNative; the proxy is copied as a
    /// reference, so reassigning it inside the callee does not reach the caller.
    /// </summary>
    internal static unsafe void LightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, LightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        LightShapeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Same forwarding for light distributions; the LightDistribution** target lets the callee hand
    /// a native object back.
    /// </summary>
    internal static unsafe void LightDistributionToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        LightDistributionToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Initial color goes to its three-argument overload; the tag only disambiguates this
    /// signature.
    /// </summary>
    internal static unsafe void InitialColorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, InitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        InitialColorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Initial intensity counterpart of the wrapper above, with no null test at this level.
    /// </summary>
    internal static unsafe void InitialIntensityToNative(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        InitialIntensityToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Loss factor handle: a zero first field gives null, and any other value is converted by
    /// ConvertNativeToLossFactor.
    /// </summary>
    internal static unsafe void LossFactorFromNative(LossFactorHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertNativeToLossFactor(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Forwards the loss factor proxy by value, together with the LossFactor** target and
    /// convParam.
    /// </summary>
    internal static unsafe void LossFactorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, LossFactor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        LossFactorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The line light shape goes to ConvertLineLightShapeToNative, a differently named converter
    /// from the generic LightShapeToNative above.
    /// </summary>
    internal static unsafe void LineLightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertLineLightShapeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The native type for linear dimensions is LinearDimString; the pointer is forwarded without a
    /// null test.
    /// </summary>
    internal static unsafe void LinearDimensionToManaged(LinearDimString* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToLinearDimension(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The same-named call below takes three arguments and no ref, so it is a separate overload,
    /// not recursion.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationTypeToNative(ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        MultiReferenceAnnotationTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// The native annotation type pointer goes to ConvertNativeToMultiReferenceAnnotationType along
    /// with the caller's proxy by ref.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationTypeToManaged(MultiReferenceAnnotationType* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToMultiReferenceAnnotationType(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Writes the dimension style type's integer; only this direction is provided here.
    /// </summary>
    internal static unsafe void DimensionStyleTypeToNative(ref Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy managedObj, DimensionStyleType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Forwards annotation options to their three-argument overload; the result returns through the
    /// MultiReferenceAnnotationOptions** argument, not through managedObj.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationOptionsToNative(ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        MultiReferenceAnnotationOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Plain forwarding of the annotation pointer; null handling is not done at this level.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationToManaged(MultiReferenceAnnotation* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToMultiReferenceAnnotation(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The reverse direction of MultiReferenceAnnotationOptionsToNative, with the proxy set through
    /// ref by the converter.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationOptionsToManaged(MultiReferenceAnnotationOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToMultiReferenceAnnotationOptions(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Maps the native OrdinateDimLineStyle enum, whose name is shorter than the proxy's, by raw
    /// integer.
    /// </summary>
    internal static unsafe void OrdinateDimensionLineStyleFromNative(OrdinateDimLineStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the line style integer back into the OrdinateDimLineStyle slot.
    /// </summary>
    internal static unsafe void OrdinateDimensionLineStyleToNative(ref Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj, OrdinateDimLineStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Unchecked int cast for ordinate text orientation.
    /// </summary>
    internal static unsafe void OrdinateTextOrientationFromNative(OrdinateTextOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Stores the orientation integer; paired with the reader above, so values round-trip
    /// unchanged.
    /// </summary>
    internal static unsafe void OrdinateTextOrientationToNative(ref Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj, OrdinateTextOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Ordinate text position read, with any native integer accepted.
    /// </summary>
    internal static unsafe void OrdinateTextPositionFromNative(OrdinateTextPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the text position integer into existing native storage.
    /// </summary>
    internal static unsafe void OrdinateTextPositionToNative(ref Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj, OrdinateTextPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Origin visibility read by reinterpreting four bytes as int.
    /// </summary>
    internal static unsafe void OrdinateOriginVisibilityFromNative(OrdinateOriginVisibility.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the origin visibility integer; convParam is unused.
    /// </summary>
    internal static unsafe void OrdinateOriginVisibilityToNative(ref Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj, OrdinateOriginVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// InternalDefinition maps to the native ParamDef type; conversion goes through
    /// ManagedToNativeParamDef, with the proxy handed on by value.
    /// </summary>
    internal static unsafe void InternalDefinitionToNative(ref Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeParamDef(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reverse direction from a ParamDef pointer; ConvertNativeToInternalDefinition receives the
    /// caller's proxy variable by ref.
    /// </summary>
    internal static unsafe void InternalDefinitionToManaged(ParamDef* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToInternalDefinition(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Photometric web distribution wrapper; it drops the tag and forwards the other three
    /// arguments.
    /// </summary>
    internal static unsafe void PhotometricWebLightDistributionToNative(ref Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertPhotometricWebLightDistributionToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Plan view plane is only written to native here: its raw integer goes into the four bytes at
    /// nativeObj.
    /// </summary>
    internal static unsafe void PlanViewPlaneToNative(ref Autodesk.Revit.Proxy.DB.PlanViewPlaneProxy managedObj, PlanViewPlane.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Selection filter action read as an unchecked int cast.
    /// </summary>
    internal static unsafe void SelectionFilterActionFromNative(SelectionFilterAction.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the selection filter action's integer; it mirrors the reader above.
    /// </summary>
    internal static unsafe void SelectionFilterActionToNative(ref Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj, SelectionFilterAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Forwards the PointCloudFilter pointer unchanged to ConvertNativeToPointCloudFilter.
    /// </summary>
    internal static unsafe void PointCloudFilterToManaged(PointCloudFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToPointCloudFilter(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Managed-to-native filter conversion goes through ManagedToNativePointCloudFilter, with the
    /// proxy passed without ref.
    /// </summary>
    internal static unsafe void PointCloudFilterToNative(ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ManagedToNativePointCloudFilter(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Point cloud instance pointer forwarded to its converter, with no null test here.
    /// </summary>
    internal static unsafe void PointCloudInstanceToManaged(PointCloudInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToPointCloudInstance(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The handle type for point collections is PointCollectionHandle. Its layout is assumed to begin
    /// with the 8-byte value tested below, the same as the named handles.
    /// </summary>
    internal static unsafe void PointCollectionFromNative(PointCollectionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCollectionProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            // An empty collection handle yields null, and no PointCollectionProxy is built.
            managedObj = null;
        }
        else
        {
            // Only a nonzero handle reaches ConvertNativeToPointCollection, which receives the
            // handle's address.
            ConvertNativeToPointCollection(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Color encoding read as raw int; only the native-to-managed direction appears here.
    /// </summary>
    internal static unsafe void PointCloudColorEncodingFromNative(PointCloudColorEncoding.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Found status read by the same unchecked cast.
    /// </summary>
    internal static unsafe void PointCloudFoundStatusFromNative(PointCloudFoundStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// PointCloudType pointer forwarded to ConvertNativeToPointCloudType.
    /// </summary>
    internal static unsafe void PointCloudTypeToManaged(PointCloudType* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToPointCloudType(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Model path handle: eight zero bytes at its start give a null proxy.
    /// </summary>
    internal static unsafe void ModelPathFromNative(ModelPathHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // For a nonzero handle, the handle address goes to ConvertNativeToModelPath.
            ConvertNativeToModelPath(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Point light shape uses its own converter, ConvertPointLightShapeToNative, and forwards the
    /// proxy by value.
    /// </summary>
    internal static unsafe void PointLightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertPointLightShapeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Writes the measurement type integer into native storage.
    /// </summary>
    internal static unsafe void PointOnCurveMeasurementTypeToNative(ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj, PointOnCurveMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The name ends in "FromToNative" because the enum itself is called PointOnCurveMeasureFrom;
    /// this writes that enum's integer.
    /// </summary>
    internal static unsafe void PointOnCurveMeasureFromToNative(ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj, PointOnCurveMeasureFrom.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Reads the measurement type back with an unchecked cast; paired with the writer above.
    /// </summary>
    internal static unsafe void PointOnCurveMeasurementTypeFromNative(PointOnCurveMeasurementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// "FromFromNative" is the reading direction for PointOnCurveMeasureFrom, the counterpart of
    /// the writer above.
    /// </summary>
    internal static unsafe void PointOnCurveMeasureFromFromNative(PointOnCurveMeasureFrom.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the color preset integer; ColorPresetFromNative below reads it back.
    /// </summary>
    internal static unsafe void ColorPresetToNative(ref Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj, ColorPreset.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// The preset initial color proxy goes to ConvertPresetInitialColorToNative with the
    /// PresetInitialColor** target.
    /// </summary>
    internal static unsafe void PresetInitialColorToNative(ref Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertPresetInitialColorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reads a color preset by raw int cast, the reverse of ColorPresetToNative.
    /// </summary>
    internal static unsafe void ColorPresetFromNative(ColorPreset.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Project browser tab type read as an unchecked int cast.
    /// </summary>
    internal static unsafe void ProjectBrowserTabTypeFromNative(ProjectBrowserTabType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Writes the tab type's integer into existing native storage.
    /// </summary>
    internal static unsafe void ProjectBrowserTabTypeToNative(ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy managedObj, ProjectBrowserTabType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Unlike most refclass readers here, this one tests the pointer itself instead of forwarding
    /// it.
    /// </summary>
    internal static unsafe void ProjectBrowserTabInfoToManaged(ProjectBrowserTabInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            // A null pointer gives a null proxy, so no wrapper is built around address zero.
            managedObj = null;
        }
        else
        {
            // Each non-null pointer gets a new ProjectBrowserTabInfoProxy with false as the second
            // argument, the same form ImportInstanceNativeToManaged uses.
            managedObj = new Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy(nativeObj, false);
        }
    }
    /// <summary>
    /// The native type is RadialDim; the pointer goes unchanged to ConvertNativeToRadialDimension.
    /// </summary>
    internal static unsafe void RadialDimensionToManaged(RadialDim* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToRadialDimension(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Rectangle light shape wrapper, forwarding to ConvertRectangleLightShapeToNative.
    /// </summary>
    internal static unsafe void RectangleLightShapeToNative(ref Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertRectangleLightShapeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Plane conversion follows the owner-handle rule. PlaneHandle must begin with the 8-byte
    /// value that marks an empty handle.
    /// </summary>
    internal static unsafe void PlaneFromNative(PlaneHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Reached only when that first value is nonzero; ConvertNativeToPlane receives the
            // handle address.
            ConvertNativeToPlane(nativeObj, ref managedObj);
        }
    }
    /// <summary>
    /// Forwards the revision cloud pointer and the proxy ref unchanged.
    /// </summary>
    internal static unsafe void RevisionCloudToManaged(RevisionCloud* nativeObj, ref Autodesk.Revit.Proxy.DB.RevisionCloudProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToRevisionCloud(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The native link instance type is RvtLinkInstance; its pointer is forwarded without a null
    /// test.
    /// </summary>
    internal static unsafe void RevitLinkInstanceToManaged(RvtLinkInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToRevitLinkInstance(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Writes the import placement integer into the four-byte native slot.
    /// </summary>
    internal static unsafe void ImportPlacementToNative(ref Autodesk.Revit.Proxy.DB.ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Writes the schedule field type's integer; as with the other enum writers, the caller must
    /// supply the storage and no range check is made.
    /// </summary>
    internal static unsafe void ScheduleFieldTypeToNative(ref Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj, ScheduleFieldType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }
}
