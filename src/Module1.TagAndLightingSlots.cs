/*
 * Copies values between managed proxy objects and native memory for tags, leaders, lighting,
 * dimensions, point clouds, schedule fields and related types. Enum values cross as a raw 32-bit
 * int in either direction, with no range check. Handle types count as null when their first eight
 * bytes are zero, and each IsNull predicate applies the same test its matching reader uses before
 * that reader calls a converter. Object and collection conversions forward to converter routines,
 * and collections pass a default tag value that marks the kind of collection. Calls share no
 * state, so each stands alone.
 */
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;
using System.Collections.Generic;

internal partial class Module1 {
/// <summary>
/// Reinterprets the four bytes at the pointer as an int and casts it to the proxy enum. No range
/// check is made, so a native value with no matching proxy member arrives as an unnamed enum value
/// rather than an error.
/// </summary>
internal static unsafe void ReadTagHeadAlignment(TagHeadAlignment.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy managedObj)
{
    // For example, if the native slot holds 3, the proxy receives the member whose value is 3, or
    // (TagHeadAlignmentProxy)3 if no member has that value.
    managedObj = (Autodesk.Revit.Proxy.DB.TagHeadAlignmentProxy)(*((int*)nativeObj));
}

/// <summary>
/// This reader and the writer below use the same int conversion, so a value that is read and then
/// written back keeps its exact number.
/// </summary>
internal static unsafe void ReadTagOrientation(TagOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.TagOrientationProxy)(*((int*)nativeObj));
}

/// <summary>
/// Stores the proxy's numeric value in the first four bytes of the native slot. convParam only
/// matches the signature shared with the object writers and is not used here.
/// </summary>
internal static unsafe void WriteTagOrientation(ref Autodesk.Revit.Proxy.DB.TagOrientationProxy managedObj, TagOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Uses the same int reinterpretation as the other enum readers. Only the numbers must agree
/// between the native and proxy enums, not the names.
/// </summary>
internal static unsafe void ReadLeaderEndCondition(LeaderEndCondition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy)(*((int*)nativeObj));
}

/// <summary>
/// The unchecked cast means that if the proxy enum's underlying type were wider than int, the high
/// bits would be dropped rather than an OverflowException being thrown in a checked build.
/// </summary>
internal static unsafe void WriteLeaderEndCondition(ref Autodesk.Revit.Proxy.DB.LeaderEndConditionProxy managedObj, LeaderEndCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the leader start condition with the same four-byte int conversion as the end condition
/// above.
/// </summary>
internal static unsafe void ReadLeaderStartCondition(LeaderStartCondition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes exactly four bytes and leaves any bytes after the slot untouched.
/// </summary>
internal static unsafe void WriteLeaderStartCondition(ref Autodesk.Revit.Proxy.DB.LeaderStartConditionProxy managedObj, LeaderStartCondition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Casts the native int to the presentation-mode proxy without validation.
/// </summary>
internal static unsafe void ReadLeadersPresentationMode(LeadersPresentationMode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Pairs with the reader above, so a read followed by a write keeps the same number.
/// </summary>
internal static unsafe void WriteLeadersPresentationMode(ref Autodesk.Revit.Proxy.DB.LeadersPresentationModeProxy managedObj, LeadersPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// This file has only a writer for tag mode, and it overwrites just the first four bytes at the
/// pointer.
/// </summary>
internal static unsafe void WriteTagMode(ref Autodesk.Revit.Proxy.DB.TagModeProxy managedObj, TagMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Delegates the whole conversion. Unlike the handle readers, it makes no zero test here, so how a
/// null pointer is handled depends entirely on the converter.
/// </summary>
internal static unsafe void ReadIndependentTag(IndependentTag* nativeObj, ref Autodesk.Revit.Proxy.DB.IndependentTagProxy managedObj)
{
    ConvertNativeToIndependentTag(nativeObj, ref managedObj);
}

/// <summary>
/// The result is an ICollection rather than an IList. The default set-tag value carries no data of
/// its own, and its type marks this as a set conversion, unlike the array and map conversions
/// elsewhere in this file.
/// </summary>
internal static unsafe void ReadLinkElementIds(crs_impl.NativeLinkElementIdListHandle* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.LinkElementIdProxy> managedObj)
{
    ConvertNativeToLinkElementIdSet(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
}

/// <summary>
/// Follows the same set-tag pattern as the link element ids above, filling an ICollection of
/// element proxies.
/// </summary>
internal static unsafe void ReadElements(crs_impl.NativeElementListHandle* nativeObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementProxy> managedObj)
{
    ConvertNativeToElementSet(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
}

/// <summary>
/// Read-only enum conversion: the int at the pointer becomes the proxy value as it stands.
/// </summary>
internal static unsafe void ReadTagHeadPositionOptions(TagHeadPositionOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.TagHeadPositionOptionsProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads the bending detail option through the same int cast. Its proxy type sits in the DB
/// namespace, not in Lighting or PointClouds.
/// </summary>
internal static unsafe void ReadBendingDetailPositionOptions(BendingDetailPositionOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.BendingDetailPositionOptionsProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reports null when the first eight bytes of the handle are zero. The reserved pointer is never
/// read, and the test matches the one inside ReadInitialColor, so both agree on what counts as
/// null.
/// </summary>
internal static unsafe bool IsNullInitialColorHandle(NativeOwnedInitialColorPointer* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// A zero handle yields a null proxy without calling the converter. Any other value is passed to
/// the converter, which fills managedObj.
/// </summary>
internal static unsafe void ReadInitialColor(NativeOwnedInitialColorPointer* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj)
{
    // Because managedObj is a ref parameter, a zero handle overwrites whatever proxy the caller
    // passed in with null.
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToInitialColor(nativeObj, ref managedObj);
}

/// <summary>
/// The target is a pointer to a native pointer, so the converter can store or replace the native
/// pointer itself rather than writing into an existing object. convParam is forwarded unchanged.
/// </summary>
internal static unsafe void WriteInitialFluxIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy managedObj, InitialFluxIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertInitialFluxIntensityToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Follows the same double-pointer pattern as the flux writer, with convParam passed straight
/// through.
/// </summary>
internal static unsafe void WriteInitialIlluminanceIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy managedObj, InitialIlluminanceIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertInitialIlluminanceIntensityToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Applies the first-word zero test to the intensity handle, and ReadInitialIntensity repeats this
/// test before converting.
/// </summary>
internal static unsafe bool IsNullInitialIntensityHandle(InitialIntensityHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// The zero check runs before the converter is called, so the converter only ever sees a handle
/// whose first word is nonzero.
/// </summary>
internal static unsafe void ReadInitialIntensity(InitialIntensityHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToInitialIntensity(nativeObj, ref managedObj);
}

/// <summary>
/// Passes the proxy by value to the converter, so the caller's variable is never reassigned even
/// though it is taken by ref.
/// </summary>
internal static unsafe void WriteInitialLuminousIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy managedObj, InitialLuminousIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertInitialLuminousIntensityToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Follows the same forwarding pattern as the luminous intensity writer, with the native slot taken
/// as a pointer to a pointer.
/// </summary>
internal static unsafe void WriteInitialWattageIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy managedObj, InitialWattageIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertInitialWattageIntensityToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Leader shape is read only in this file; the raw int becomes the proxy value.
/// </summary>
internal static unsafe void ReadLeaderShape(LeaderShape.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LeaderShapeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.LeaderShapeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads from a LevelAssociationCell pointer and makes no null test before converting.
/// </summary>
internal static unsafe void ReadLevelAssociationData(LevelAssociationCell* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy managedObj)
{
    ConvertNativeToLevelAssociationData(nativeObj, ref managedObj);
}

/// <summary>
/// Forwards the level pointer directly to the converter, with no zero test.
/// </summary>
internal static unsafe void ReadLevel(Level* nativeObj, ref Autodesk.Revit.Proxy.DB.LevelProxy managedObj)
{
    ConvertNativeToLevel(nativeObj, ref managedObj);
}

/// <summary>
/// Treats a distribution handle as null exactly when its first eight bytes are zero.
/// </summary>
internal static unsafe bool IsNullLightDistributionHandle(LightDistributionHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// The zero check runs first; only a handle with a nonzero first word reaches the converter.
/// </summary>
internal static unsafe void ReadLightDistribution(LightDistributionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToLightDistribution(nativeObj, ref managedObj);
}

/// <summary>
/// Uses the same first-word zero test as every other handle predicate in this file; the reserved
/// pointer is never read.
/// </summary>
internal static unsafe bool IsNullLightFamilyHandle(LightFamilyHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// Applies the same zero test to light type handles, which ReadLightType also uses.
/// </summary>
internal static unsafe bool IsNullLightTypeHandle(LightTypeHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// The call is named LightFamilyFromNative rather than ConvertNativeTo..., but the contract is the
/// same: it is reached only for a nonzero handle.
/// </summary>
internal static unsafe void ReadLightFamily(LightFamilyHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        LightFamilyFromNative(nativeObj, ref managedObj);
}

/// <summary>
/// Shape style is read through the same raw int cast as the other enum readers.
/// </summary>
internal static unsafe void ReadLightShapeStyle(LightShapeStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the style's number into the four-byte native slot. convParam is not used.
/// </summary>
internal static unsafe void WriteLightShapeStyle(
    ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeStyleProxy managedObj,
    LightShapeStyle.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the distribution style as an int and casts it without a range check.
/// </summary>
internal static unsafe void ReadLightDistributionStyle(LightDistributionStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy)(*((int*)nativeObj));
}

/// <summary>
/// Mirrors the reader above, so the distribution style round-trips as the same int.
/// </summary>
internal static unsafe void WriteLightDistributionStyle(
    ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionStyleProxy managedObj,
    LightDistributionStyle.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// A zero first word gives null. Otherwise LightTypeFromNative fills the proxy.
/// </summary>
internal static unsafe void ReadLightType(LightTypeHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        LightTypeFromNative(nativeObj, ref managedObj);
}

/// <summary>
/// Returns the zero test for group manager handles, matching the check in ReadLightGroupManager.
/// </summary>
internal static unsafe bool IsNullLightGroupManagerHandle(LightGroupManagerHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// Returns the same zero test for single light group handles.
/// </summary>
internal static unsafe bool IsNullLightGroupHandle(LightGroupHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// This reader and the predicate above both test the first eight bytes, so a handle the predicate
/// calls null always reads as a null proxy.
/// </summary>
internal static unsafe void ReadLightGroupManager(LightGroupManagerHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        LightGroupManagerFromNative(nativeObj, ref managedObj);
}

/// <summary>
/// A zero handle maps to null; any other handle goes to LightGroupFromNative.
/// </summary>
internal static unsafe void ReadLightGroup(LightGroupHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        LightGroupFromNative(nativeObj, ref managedObj);
}

/// <summary>
/// Makes no zero test at this level. The owner-array tag marks this list conversion apart from the
/// plain array tag used for string lists and tab types.
/// </summary>
internal static unsafe void ReadLightGroups(NativeOwnedLightGroupList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy> managedObj)
{
    ConvertNativeToLightGroupList(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
}

/// <summary>
/// The owned light shape pointer counts as null when its first eight bytes are zero.
/// </summary>
internal static unsafe bool IsNullLightShapeHandle(NativeOwnedLightShapePointer* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// A null proxy results from a zero first word; otherwise the converter builds the shape proxy.
/// </summary>
internal static unsafe void ReadLightShape(NativeOwnedLightShapePointer* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToLightShape(nativeObj, ref managedObj);
}

/// <summary>
/// Shares the first-word zero test with ReadLossFactor further down.
/// </summary>
internal static unsafe bool IsNullLossFactorHandle(LossFactorHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// Dimming color crosses as an int cast to the proxy enum.
/// </summary>
internal static unsafe void ReadLightDimmingColor(LightDimmingColor.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the dimming color's number, which pairs with the reader above.
/// </summary>
internal static unsafe void WriteLightDimmingColor(
    ref Autodesk.Revit.Proxy.DB.Lighting.LightDimmingColorProxy managedObj,
    LightDimmingColor.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// The read side takes a NativeOwnedLightShapePointer, but this write side targets a LightShape**,
/// so the two directions use different native types.
/// </summary>
internal static unsafe void WriteLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, LightShape** nativeObj, ManagedProxyToNativeParameter convParam)
{
    LightShapeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Unlike the reader, this writer makes no null check and passes managedObj to the converter as
/// given, null included.
/// </summary>
internal static unsafe void WriteLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
{
    LightDistributionToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Forwards the color proxy and convParam; the native slot is a pointer to a pointer that the
/// converter may set.
/// </summary>
internal static unsafe void WriteInitialColor(ref Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, InitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
{
    InitialColorToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Writes the base intensity type. Its specific forms have their own writers above.
/// </summary>
internal static unsafe void WriteInitialIntensity(ref Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam)
{
    InitialIntensityToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// A zero handle yields null, and any other handle is converted.
/// </summary>
internal static unsafe void ReadLossFactor(LossFactorHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToLossFactor(nativeObj, ref managedObj);
}

/// <summary>
/// Writes through a LossFactor** rather than the LossFactorHandle the reader uses.
/// </summary>
internal static unsafe void WriteLossFactor(ref Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, LossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
{
    LossFactorToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// The line shape writer follows the same double-pointer forwarding as the other shape writers.
/// </summary>
internal static unsafe void WriteLineLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy managedObj, LineLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertLineLightShapeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// The native type is LinearDimString, and the proxy is the linear dimension. No null test is made
/// before conversion.
/// </summary>
internal static unsafe void ReadLinearDimension(LinearDimString* nativeObj, ref Autodesk.Revit.Proxy.DB.LinearDimensionProxy managedObj)
{
    ConvertNativeToLinearDimension(nativeObj, ref managedObj);
}

/// <summary>
/// Writes the annotation type by forwarding to MultiReferenceAnnotationTypeToNative.
/// </summary>
internal static unsafe void WriteMultiReferenceAnnotationType(ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam)
{
    MultiReferenceAnnotationTypeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// The reader takes a single pointer and the writer above takes a double pointer, so reads look at
/// an existing object while writes supply the pointer.
/// </summary>
internal static unsafe void ReadMultiReferenceAnnotationType(MultiReferenceAnnotationType* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj)
{
    ConvertNativeToMultiReferenceAnnotationType(nativeObj, ref managedObj);
}

/// <summary>
/// Dimension style type is written only, as a four-byte int.
/// </summary>
internal static unsafe void WriteDimensionStyleType(ref Autodesk.Revit.Proxy.DB.DimensionStyleTypeProxy managedObj, DimensionStyleType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Forwards the options proxy, with convParam, to MultiReferenceAnnotationOptionsToNative.
/// </summary>
internal static unsafe void WriteMultiReferenceAnnotationOptions(ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam)
{
    MultiReferenceAnnotationOptionsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads the annotation by delegating to its converter, with no zero test.
/// </summary>
internal static unsafe void ReadMultiReferenceAnnotation(MultiReferenceAnnotation* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationProxy managedObj)
{
    ConvertNativeToMultiReferenceAnnotation(nativeObj, ref managedObj);
}

/// <summary>
/// Reading options takes a plain pointer, which differs from the double pointer the options writer
/// uses.
/// </summary>
internal static unsafe void ReadMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj)
{
    ConvertNativeToMultiReferenceAnnotationOptions(nativeObj, ref managedObj);
}

/// <summary>
/// The native enum OrdinateDimLineStyle maps onto OrdinateDimensionLineStyleProxy by number only.
/// </summary>
internal static unsafe void ReadOrdinateDimensionLineStyle(OrdinateDimLineStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy)(*((int*)nativeObj));
}

/// <summary>
/// Stores the line style's int. Any value outside the native enum's range is written as it stands.
/// </summary>
internal static unsafe void WriteOrdinateDimensionLineStyle(
    ref Autodesk.Revit.Proxy.DB.OrdinateDimensionLineStyleProxy managedObj,
    OrdinateDimLineStyle.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the text orientation through the same int reinterpretation.
/// </summary>
internal static unsafe void ReadOrdinateTextOrientation(OrdinateTextOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the text orientation, which round-trips with the reader above.
/// </summary>
internal static unsafe void WriteOrdinateTextOrientation(
    ref Autodesk.Revit.Proxy.DB.OrdinateTextOrientationProxy managedObj,
    OrdinateTextOrientation.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the text position as an int and casts it to the proxy.
/// </summary>
internal static unsafe void ReadOrdinateTextPosition(OrdinateTextPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the text position as four bytes and ignores convParam.
/// </summary>
internal static unsafe void WriteOrdinateTextPosition(
    ref Autodesk.Revit.Proxy.DB.OrdinateTextPositionProxy managedObj,
    OrdinateTextPosition.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the origin visibility as a raw int, with no validation.
/// </summary>
internal static unsafe void ReadOrdinateOriginVisibility(OrdinateOriginVisibility.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the origin visibility, which pairs with the reader above.
/// </summary>
internal static unsafe void WriteOrdinateOriginVisibility(ref Autodesk.Revit.Proxy.DB.OrdinateOriginVisibilityProxy managedObj, OrdinateOriginVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// The native side is ParamDef, and ManagedToNativeParamDef does all the work.
/// </summary>
internal static unsafe void WriteInternalDefinition(ref Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ManagedToNativeParamDef(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads a ParamDef pointer into the internal-definition proxy, with no null test here.
/// </summary>
internal static unsafe void ReadInternalDefinition(ParamDef* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj)
{
    ConvertNativeToInternalDefinition(nativeObj, ref managedObj);
}

/// <summary>
/// Forwards the photometric web distribution to its own converter rather than to the general
/// distribution writer.
/// </summary>
internal static unsafe void WritePhotometricWebLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy managedObj, PhotometricWebLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertPhotometricWebLightDistributionToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Plan view plane is written only, as an int in the first four bytes.
/// </summary>
internal static unsafe void WritePlanViewPlane(ref Autodesk.Revit.Proxy.DB.PlanViewPlaneProxy managedObj, PlanViewPlane.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// The point collection uses the PointCollectionHandle type but follows the same rule: zero in
/// the first word means null.
/// </summary>
internal static unsafe bool IsNullPointCollectionHandle(PointCollectionHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// Selection filter action crosses as a raw int, with no range check.
/// </summary>
internal static unsafe void ReadSelectionFilterAction(SelectionFilterAction.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the action's number, which pairs with the reader above.
/// </summary>
internal static unsafe void WriteSelectionFilterAction(ref Autodesk.Revit.Proxy.DB.SelectionFilterActionProxy managedObj, SelectionFilterAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Passes the plain array tag, the same one the tab-type list uses, to the string list converter.
/// </summary>
internal static unsafe void ReadStringList(NativeStringListHandle* nativeObj, ref System.Collections.Generic.IList<string> managedObj)
{
    ConvertNativeToStringList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
}

/// <summary>
/// Makes no zero test; the converter receives the filter pointer as it is.
/// </summary>
internal static unsafe void ReadPointCloudFilter(PointCloudFilter* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj)
{
    ConvertNativeToPointCloudFilter(nativeObj, ref managedObj);
}

/// <summary>
/// The writer goes through ManagedToNativePointCloudFilter and passes convParam on.
/// </summary>
internal static unsafe void WritePointCloudFilter(ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudFilterProxy managedObj, PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ManagedToNativePointCloudFilter(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads the point cloud instance by delegating to its converter.
/// </summary>
internal static unsafe void ReadPointCloudInstance(PointCloudInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy managedObj)
{
    ConvertNativeToPointCloudInstance(nativeObj, ref managedObj);
}

/// <summary>
/// A zero first word gives null, as with the other handle readers.
/// </summary>
internal static unsafe void ReadPointCollection(PointCollectionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCollectionProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToPointCollection(nativeObj, ref managedObj);
}

/// <summary>
/// The model path handle counts as null when its first eight bytes are zero, which is the same test
/// ReadModelPath uses.
/// </summary>
internal static unsafe bool IsNullModelPathHandle(ModelPathHandle* x, void* reserved)
{
    return (*(long*)x == 0);
}

/// <summary>
/// Reads the color encoding as an int cast into the PointClouds proxy enum.
/// </summary>
internal static unsafe void ReadPointCloudColorEncoding(PointCloudColorEncoding.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorEncodingProxy)(*((int*)nativeObj));
}

/// <summary>
/// The found status proxy lives in the DB namespace, but the cast works the same way.
/// </summary>
internal static unsafe void ReadPointCloudFoundStatus(PointCloudFoundStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.PointCloudFoundStatusProxy)(*((int*)nativeObj));
}

/// <summary>
/// Forwards the point cloud type pointer to its converter, with no null check.
/// </summary>
internal static unsafe void ReadPointCloudType(PointCloudType* nativeObj, ref Autodesk.Revit.Proxy.DB.PointCloudTypeProxy managedObj)
{
    ConvertNativeToPointCloudType(nativeObj, ref managedObj);
}

/// <summary>
/// A zero model path handle yields null; any other handle is converted.
/// </summary>
internal static unsafe void ReadModelPath(ModelPathHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToModelPath(nativeObj, ref managedObj);
}

/// <summary>
/// Point light shapes go to ConvertPointLightShapeToNative, with the usual double pointer as
/// target.
/// </summary>
internal static unsafe void WritePointLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy managedObj, PointLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertPointLightShapeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Measurement type is written as four bytes; convParam is not used.
/// </summary>
internal static unsafe void WritePointOnCurveMeasurementType(ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj, PointOnCurveMeasurementType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Measure-from is written the same way as the measurement type above.
/// </summary>
internal static unsafe void WritePointOnCurveMeasureFrom(ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj, PointOnCurveMeasureFrom.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the measurement type back through the matching int cast.
/// </summary>
internal static unsafe void ReadPointOnCurveMeasurementType(PointOnCurveMeasurementType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.PointOnCurveMeasurementTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads measure-from, which round-trips with its writer.
/// </summary>
internal static unsafe void ReadPointOnCurveMeasureFrom(PointOnCurveMeasureFrom.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.PointOnCurveMeasureFromProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the color preset's number into the native enum slot.
/// </summary>
internal static unsafe void WriteColorPreset(
    ref Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj,
    ColorPreset.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// The preset color object, as opposed to the preset enum, goes through its own converter.
/// </summary>
internal static unsafe void WritePresetInitialColor(ref Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy managedObj, PresetInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertPresetInitialColorToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads the color preset as an int cast into the Lighting proxy enum.
/// </summary>
internal static unsafe void ReadColorPreset(ColorPreset.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy)(*((int*)nativeObj));
}

/// <summary>
/// Reads the tab type as a raw int.
/// </summary>
internal static unsafe void ReadProjectBrowserTabType(ProjectBrowserTabType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// Writes the tab type, which pairs with the reader above.
/// </summary>
internal static unsafe void WriteProjectBrowserTabType(
    ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy managedObj,
    ProjectBrowserTabType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Uses the array tag, as the string list reader does, to fill an IList of tab types.
/// </summary>
internal static unsafe void ReadProjectBrowserTabTypes(NativeProjectBrowserTabListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ProjectBrowserTabTypeProxy> managedObj)
{
    ConvertNativeToProjectBrowserTabTypeList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
}

/// <summary>
/// Unlike the handle readers, this tests the pointer itself and not the word it points to. A
/// non-null pointer whose contents are zero therefore still produces a proxy.
/// </summary>
internal static unsafe void ReadProjectBrowserTabInfo(ProjectBrowserTabInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy managedObj)
{
    if (nativeObj == null)
        managedObj = null;
    else
        managedObj = new Autodesk.Revit.Proxy.DB.ProjectBrowserTabInfoProxy(nativeObj, false);
}

/// <summary>
/// Radial dimensions come from a RadialDim pointer, with no null test.
/// </summary>
internal static unsafe void ReadRadialDimension(RadialDim* nativeObj, ref Autodesk.Revit.Proxy.DB.RadialDimensionProxy managedObj)
{
    ConvertNativeToRadialDimension(nativeObj, ref managedObj);
}

/// <summary>
/// Rectangle light shapes are written through their own converter.
/// </summary>
internal static unsafe void WriteRectangleLightShape(ref Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy managedObj, RectangleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertRectangleLightShapeToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// A plane handle whose first eight bytes are zero maps to null.
/// </summary>
internal static unsafe void ReadPlane(PlaneHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToPlane(nativeObj, ref managedObj);
}

/// <summary>
/// The dictionary goes to the converter by ref, unlike the single-object writers, which pass by
/// value. The converter can therefore reassign the caller's variable. A map tag marks the
/// conversion.
/// </summary>
internal static unsafe void WriteDimensionMap(ref System.Collections.Generic.IDictionary<int, int> managedObj, NativeTypes.NativeDimensionMapHandle* nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertDimensionMapToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_map));
}

/// <summary>
/// Fills a dictionary keyed by element id proxies with int values, using the map tag.
/// </summary>
internal static unsafe void ReadElementIdMap(NativeTypes.NativeElementIdMapHandle* nativeObj, ref System.Collections.Generic.IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, int> managedObj)
{
    ConvertNativeToElementIdMap(nativeObj, ref managedObj, default(_api_proxytype_tag_map));
}

/// <summary>
/// Passes the curve list by ref with the owner-array-ref tag, so the converter may replace the
/// caller's list reference.
/// </summary>
internal static unsafe void WriteCurveList(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveProxy> managedObj, NativeCurvePointerList* nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertCurveArrayToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
}

/// <summary>
/// Forwards the revision cloud pointer directly to its converter.
/// </summary>
internal static unsafe void ReadRevisionCloud(RevisionCloud* nativeObj, ref Autodesk.Revit.Proxy.DB.RevisionCloudProxy managedObj)
{
    ConvertNativeToRevisionCloud(nativeObj, ref managedObj);
}

/// <summary>
/// The native type is RvtLinkInstance, and the proxy is RevitLinkInstanceProxy.
/// </summary>
internal static unsafe void ReadRevitLinkInstance(RvtLinkInstance* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkInstanceProxy managedObj)
{
    ConvertNativeToRevitLinkInstance(nativeObj, ref managedObj);
}

/// <summary>
/// Import placement is written only, as a four-byte int.
/// </summary>
internal static unsafe void WriteImportPlacement(ref Autodesk.Revit.Proxy.DB.ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Writes the schedule field type's number; convParam is not used.
/// </summary>
internal static unsafe void WriteScheduleFieldType(ref Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj, ScheduleFieldType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
    *((int*)nativeObj) = unchecked((int)(managedObj));
}

/// <summary>
/// Reads the field type back with the matching int cast.
/// </summary>
internal static unsafe void ReadScheduleFieldType(ScheduleFieldType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy)(*((int*)nativeObj));
}

/// <summary>
/// A zero custom field handle gives null; otherwise the converter fills the proxy.
/// </summary>
internal static unsafe void ReadCustomFieldData(CustomFieldDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj)
{
    if ((*(long*)nativeObj) == 0)
        managedObj = null;
    else
        ConvertNativeToCustomFieldData(nativeObj, ref managedObj);
}

/// <summary>
/// Builds the proxy from a plain int value rather than by calling a converter.
/// </summary>
internal static unsafe void ReadScheduleFieldId(ScheduleFieldId* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj)
{
    // Reads only the first four bytes. For example, a field id holding 12 becomes new
    // ScheduleFieldIdProxy(12).
    int h = (*(int*)nativeObj);
    managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy(h);
}

/// <summary>
/// The vector holds its ids inline, 4 bytes apart; each one is read by the overload above.
/// </summary>
internal static unsafe void ReadScheduleFieldId(NativeSortHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy> managedObj, _api_proxytype_tag_arr tag)
{
    // The 4 passed here matches the four bytes the single-id reader takes from each item. The cast
    // to ScheduleFieldId* selects that overload, and the tag parameter is never read.
    managedObj = ReadNativeList(nativeObj, 4, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedItem) =>
        ReadScheduleFieldId((ScheduleFieldId*)item, ref managedItem));
}

/// <summary>
/// A single id is written by ConvertScheduleFieldIdToNative into an existing slot, not through a
/// double pointer.
/// </summary>
internal static unsafe void WriteScheduleFieldId(ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj, ScheduleFieldId* nativeObj, ManagedProxyToNativeParameter convParam)
{
    ConvertScheduleFieldIdToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// The vector gets a new buffer in which the overload above writes each id, 4 bytes apart; its earlier
/// buffer is freed.
/// </summary>
internal static unsafe void WriteScheduleFieldId(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy> managedObj, NativeSortHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
{
    // The same convParam goes both to each item's write and to WriteNativeList. The tag parameter
    // is unused and only sets this signature apart from the single-id overload.
    WriteNativeList(managedObj, nativeObj, 4, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedItem) =>
        WriteScheduleFieldId(ref managedItem, (ScheduleFieldId*)item, convParam), convParam);
}

/// <summary>
/// Reads the display type as a raw int cast into the proxy enum, with no range check.
/// </summary>
internal static unsafe void ReadScheduleFieldDisplayType(ScheduleFieldDisplayType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy managedObj)
{
    managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy)(*((int*)nativeObj));
}
}
