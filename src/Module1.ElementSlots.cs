/*
 * Converts values between managed proxy objects and their native counterparts in both directions.
 * Read methods fill a managed ref slot from a native pointer, and Write methods store a managed
 * value into native memory, guided by a ManagedProxyToNativeParameter that carries the null rules
 * and argument name. Enum values cross by plain casts. Lists go through the generic ReadNativeList
 * and WriteNativeList, which walk a native vector and call back into the single-value converters
 * for each item. The IsNull predicates test whether a handle's first pointer-sized word is zero,
 * and several Read methods apply the same test to yield null before any converter runs.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;

internal partial class Module1
{
  /// <summary>
  /// Builds a new proxy from the id value read through the pointer. ConvertNativeToElementIdList
  /// calls this once per inline item of a native id list.
  /// </summary>
  internal static unsafe void ReadElementIdProxy(ElementId* nativeObj, ref ElementIdProxy managedObj)
  {
    managedObj = new ElementIdProxy(*nativeObj);
  }

  /// <summary>
  /// Shares its converter with ReadElementIdCollection; the two differ only in the managed
  /// interface the result is stored as. The default set tag only selects the set overload of the
  /// converter.
  /// </summary>
  internal static unsafe void ReadElementIdSet(crs_impl.ImplState* nativeObj, ref ISet<ElementIdProxy> managedObj)
  {
    ConvertNativeToElementIdSet(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
  }

  /// <summary>
  /// Reads the handle's first pointer-sized word and reports true when it is zero. The result is
  /// marshalled as a single byte for native callers. The other IsNull predicates in this class
  /// follow the same pattern.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullPickHandle(PickHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// The native side is a pointer-to-pointer, so the converter stores an object pointer into the
  /// caller's slot rather than copying object contents; the other Write methods taking a double
  /// pointer follow the same shape.
  /// </summary>
  internal static unsafe void WriteViewProxy(ref ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeDBView(managedObj, nativeObj, convParam);
  }

  internal static unsafe void WriteArcProxy(ref ArcProxy managedObj, GArc** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeConstGArc(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Goes through ConvertReferenceListToNative, which writes each reference as an 8-byte Pick
  /// pointer using WritePickReference.
  /// </summary>
  internal static unsafe void WriteReferenceList(ref IList<ReferenceProxy> managedObj, NativePickPointerList* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertReferenceListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
  }

  internal static unsafe void WriteDimensionTypeProxy(ref DimensionTypeProxy managedObj, DimensionStyle** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeDimensionStyle(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The refclass tag selects the overload that wraps an existing native object; the other Read
  /// methods that pass this tag work the same way.
  /// </summary>
  internal static unsafe void ReadAngularDimensionProxy(AngularDim* nativeObj, ref AngularDimensionProxy managedObj)
  {
    ConvertNativeToAngularDimension(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullAngularDimensionGeometryOptionsHandle(AngularDimensionGeometryOptionsHandle* x, void* reserved) => *(nint*) x == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullTransformHandle(NativeTransformHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// Copies the characters that ConvertAStringToChars yields into a new managed string, so later
  /// changes to the native string do not affect the result.
  /// </summary>
  internal static unsafe void ReadNativeString(AString* nativeObj, ref string managedObj)
  {
    managedObj = new string(Module1.ConvertAStringToChars(nativeObj));
  }

  internal static unsafe void ReadTransformProxy(NativeTransform* nativeObj, ref TransformProxy managedObj)
  {
    ConvertNativeToTransform(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// An int has no null case and no ownership to track, so the value is copied straight across in
  /// both directions.
  /// </summary>
  internal static unsafe void ReadInt32(int* nativeObj, ref int managedObj) => managedObj = *nativeObj;

  internal static unsafe void WriteInt32(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = managedObj;
  }

  internal static unsafe void WriteNativeString(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertStringToNative(managedObj, nativeObj, convParam, default(_api_proxytype_tag_astring));
  }

  /// <summary>
  /// The ids lie inline in the vector, so the list is read with a stride of sizeof(ElementId)
  /// through ReadNativeList.
  /// </summary>
  internal static unsafe void ReadElementIdList(NativeIdList* nativeObj, ref IList<ElementIdProxy> managedObj)
  {
    Module1.ConvertNativeToElementIdList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// Replaces the vector's buffer through WriteNativeList, converting each id in place with
  /// ManagedToNativeElementId.
  /// </summary>
  internal static unsafe void WriteElementIdList(ref IList<ElementIdProxy> managedObj, NativeIdList* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertElementIdListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// Carries a map from element id to flag; the map tag selects the dictionary overload of the
  /// converter.
  /// </summary>
  internal static unsafe void ReadElementIdFlagMap(NativeTypes.NativeIdFlagMap* nativeObj, ref IDictionary<ElementIdProxy, bool> managedObj)
  {
    ConvertNativeToIdFlagMap(nativeObj, ref managedObj, default(_api_proxytype_tag_map));
  }

  internal static unsafe void WriteElementIdFlagMap(ref IDictionary<ElementIdProxy, bool> managedObj, NativeTypes.NativeIdFlagMap* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertIdFlagMapToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_map));
  }

  /// <summary>
  /// Stores the native pointer of the element behind the proxy into the caller's slot.
  /// </summary>
  internal static unsafe void WriteElementProxy(ref ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeElement(managedObj, nativeObj, convParam);
  }

  internal static unsafe void ReadAnnotationCleanupImageData(
    AnnotationCleanupImageData* nativeObj,
    ref AnnotationCleanupImageDataProxy managedObj)
  {
    ConvertNativeToCleanupImageData(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// Guid and GUIDvalue are distinct layouts, so the value goes through a converter rather than a
  /// raw copy; ReadGuid performs the reverse step.
  /// </summary>
  internal static unsafe void WriteGuid(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertGuidToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_guidvalue));
  }

  internal static unsafe void ReadGuid(GUIDvalue* nativeObj, ref Guid managedObj)
  {
    ConvertNativeToGuid(nativeObj, ref managedObj, default(_api_proxytype_tag_guidvalue));
  }

  /// <summary>
  /// Delegates to ConvertNativeToAnnotationCleanupResultList, which reads 32-byte items.
  /// </summary>
  internal static unsafe void ReadAnnotationCleanupResults(NativeCleanupResultList* nativeObj, ref IList<AnnotationCleanupResultProxy> managedObj)
  {
    ConvertNativeToAnnotationCleanupResultList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// Delegates to ConvertNativeToXyzList, which builds each point from its three coordinates.
  /// </summary>
  internal static unsafe void ReadXyzList(NativeXyzList* nativeObj, ref IList<XYZProxy> managedObj)
  {
    ConvertNativeToXyzList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadArcLengthDimensionProxy(ArcLengthDim* nativeObj, ref ArcLengthDimensionProxy managedObj)
  {
    ConvertNativeToArcLengthDimension(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullArcLengthDimensionGeometryOptionsHandle(ArcLengthDimensionGeometryOptionsHandle* x, void* reserved) => *(nint*) x == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullAreaBasedLoadBoundaryLineDataAccessorHandle(AreaBasedLoadBoundaryLineDataAccessorHandle* x, void* reserved) => *(nint*) x == 0;

  internal static unsafe void ReadBasePointProxy(BasePoint* nativeObj, ref BasePointProxy managedObj)
  {
    ConvertNativeToBasePoint(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// Unlike the Write methods that pass the proxy by value, this converter receives it by ref
  /// together with a refclass tag.
  /// </summary>
  internal static unsafe void WriteBasicLossFactorProxy(ref BasicLossFactorProxy managedObj, BasicLossFactor** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertBasicLossFactorToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullCurveLoopHandle(CurveLoopHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// Converts a list of curve loops into a native list of pointers; the owner-array-ref tag selects
  /// that overload.
  /// </summary>
  internal static unsafe void WriteCurveLoopList(ref IList<CurveLoopProxy> managedObj, NativeCurveLoopPointerList* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    CurveLoopListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
  }

  internal static unsafe void WriteSketchPlaneProxy(ref SketchPlaneProxy managedObj, SketchPlane** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeSketchPlane(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// The cast keeps the numeric value unchanged, so the native and proxy enums must use the same
  /// numbering. A native value with no matching proxy member passes through as an unnamed value
  /// rather than failing.
  /// </summary>
  internal static unsafe void ReadBrowserOrganizationType(BrowserOrganizationType.Enum* nativeObj, ref BrowserOrganizationTypeProxy managedObj)
  {
    managedObj = (BrowserOrganizationTypeProxy) (*nativeObj);
  }

  internal static unsafe void ReadSortingOrder(SortingOrder.Enum* nativeObj, ref SortingOrderProxy managedObj)
  {
    managedObj = (SortingOrderProxy) (*nativeObj);
  }

  internal static unsafe void ReadFolderItemInfoList(NativeFolderItemInfoList* nativeObj, ref IList<FolderItemInfoProxy> managedObj)
  {
    ConvertFolderItemInfoListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadBrowserOrganizationProxy(BrowserOrganization* nativeObj, ref BrowserOrganizationProxy managedObj)
  {
    ConvertNativeToBrowserOrganization(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteBuildingOperatingDaySchedule(ref BuildingOperatingDayScheduleProxy managedObj, HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertBuildingOperatingDayScheduleToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void ReadBuildingOperatingYearSchedule(BuildingOperatingYearSchedule* nativeObj, ref BuildingOperatingYearScheduleProxy managedObj)
  {
    ConvertNativeToYearSchedule(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// The converter takes the DateTime by value, so the ref argument is first copied into a local.
  /// </summary>
  internal static unsafe void WriteDateTime(ref DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    DateTime dateTime = managedObj;
    ConvertDateTimeToNative(dateTime, nativeObj, convParam, default(_api_proxytype_tag_atime));
  }

  internal static unsafe void ReadBuildingOperatingDaySchedule(HVACLoadScheduleElem* nativeObj, ref BuildingOperatingDayScheduleProxy managedObj)
  {
    ConvertNativeToDaySchedule(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// This is the reverse cast of ReadCurveElementType, and the same numbering rule applies: the
  /// proxy's numeric value is written unchanged into the native slot.
  /// </summary>
  internal static unsafe void WriteCurveElementType(
    ref CurveElementTypeProxy managedObj,
    CurveElementType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (CurveElementType.Enum) managedObj;
  }

  internal static unsafe void ReadCurveElementType(CurveElementType.Enum* nativeObj, ref CurveElementTypeProxy managedObj)
  {
    managedObj = (CurveElementTypeProxy) (*nativeObj);
  }

  /// <summary>
  /// Light shapes go through a converter that takes the proxy by ref with a refclass tag, in the
  /// same way as BasicLossFactorProxy.
  /// </summary>
  internal static unsafe void WriteCircleLightShape(ref CircleLightShapeProxy managedObj, CircleLightShape** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertCircleLightShapeToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void ReadColorFillLegendProxy(ColorFillLegend* nativeObj, ref ColorFillLegendProxy managedObj)
  {
    ConvertNativeToColorFillLegend(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// ValueBuffer holds the doubles, and ConvertDoubleListToNative performs the reverse direction.
  /// </summary>
  internal static unsafe void ReadDoubleList(ValueBuffer* nativeObj, ref IList<double> managedObj)
  {
    ConvertNativeToDoubleList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void WriteDoubleList(ref IList<double> managedObj, ValueBuffer* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertDoubleListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// MEP system classification crosses by a numeric cast in both directions, so both enums must
  /// keep identical values.
  /// </summary>
  internal static unsafe void ReadMepSystemClassification(SystemClassification.Enum* nativeObj, ref MEPSystemClassificationProxy managedObj)
  {
    managedObj = (MEPSystemClassificationProxy) (*nativeObj);
  }

  internal static unsafe void WriteMepSystemClassification(
    ref MEPSystemClassificationProxy managedObj,
    SystemClassification.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (SystemClassification.Enum) managedObj;
  }

  /// <summary>
  /// The read and write sides use separate converters: the read side wraps a native connector
  /// element, and the write side stores the element's pointer.
  /// </summary>
  internal static unsafe void ReadConnectorElementProxy(ConnectorElem* nativeObj, ref ConnectorElementProxy managedObj)
  {
    ConvertNativeToConnectorElement(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteConnectorElementProxy(ref ConnectorElementProxy managedObj, ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertConnectorElementToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void WritePipeSystemType(
    ref PipeSystemTypeProxy managedObj,
    PipeSystemType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (PipeSystemType.Enum) managedObj;
  }

  /// <summary>
  /// WritePickReference is also the per-item writer for ConvertReferenceListToNative, so each list
  /// item follows the list's convParam null rules.
  /// </summary>
  internal static unsafe void WritePickReference(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ToNativeConstPick(managedObj, nativeObj, convParam);
  }

  internal static unsafe void WriteEdgeProxy(ref EdgeProxy managedObj, GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertEdgeToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void WriteDuctSystemType(
    ref DuctSystemTypeProxy managedObj,
    DuctSystemType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (DuctSystemType.Enum) managedObj;
  }

  internal static unsafe void WriteConnectorProfileType(
    ref ConnectorProfileTypeProxy managedObj,
    ConnectorProfileType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (ConnectorProfileType.Enum) managedObj;
  }

  internal static unsafe void WriteElectricalSystemType(
    ref ElectricalSystemTypeProxy managedObj,
    ElectricalSystemType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (ElectricalSystemType.Enum) managedObj;
  }

  /// <summary>
  /// Reads a coordinate-system display element as an internal origin proxy.
  /// </summary>
  internal static unsafe void ReadInternalOriginProxy(CoordinateSystemDisplayElem* nativeObj, ref InternalOriginProxy managedObj)
  {
    ConvertNativeToInternalOrigin(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteCurveElementProxy(ref CurveElementProxy managedObj, CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertCurveElementToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void ReadCurveProjectionType(CurveProjectionType.Enum* nativeObj, ref CurveProjectionTypeProxy managedObj)
  {
    managedObj = (CurveProjectionTypeProxy) (*nativeObj);
  }

  internal static unsafe void WriteCurveProjectionType(
    ref CurveProjectionTypeProxy managedObj,
    CurveProjectionType.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (CurveProjectionType.Enum) managedObj;
  }

  /// <summary>
  /// A zero first word yields null without calling the converter. ConvertReferenceListToManaged
  /// reuses this method per slot, so an empty slot in a native list becomes a null entry rather
  /// than an error.
  /// </summary>
  internal static unsafe void ReadReferenceProxy(PickHandle* nativeObj, ref ReferenceProxy managedObj)
  {
    if (*(nint*) nativeObj == 0)
      managedObj = null;
    else
      ConvertNativeToReference(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
  }

  /// <summary>
  /// The owner-array tag distinguishes this owned list from the pointer list written by
  /// WriteReferenceList.
  /// </summary>
  internal static unsafe void ReadReferenceList(NativeOwnedReferenceList* nativeObj, ref IList<ReferenceProxy> managedObj)
  {
    ConvertReferenceListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
  }

  internal static unsafe void WriteReferencePointProxy(
    ref ReferencePointProxy managedObj,
    ReferencePoint** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    ConvertReferencePointToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Takes the element pointer itself rather than a slot. ConvertNativeToCurveElementList therefore
  /// dereferences each slot before calling in.
  /// </summary>
  internal static unsafe void ReadCurveElementProxy(CurveElem* nativeObj, ref CurveElementProxy managedObj)
  {
    ConvertNativeToCurveElement(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// Same zero-word test as the other predicates, applied to an owned curve pointer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullOwnedCurvePointer(OwnedPointer* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// Uses the same set converter as ReadElementIdSet but stores the result as an ICollection.
  /// </summary>
  internal static unsafe void ReadElementIdCollection(crs_impl.ImplState* nativeObj, ref ICollection<ElementIdProxy> managedObj)
  {
    ConvertNativeToElementIdSet(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
  }

  /// <summary>
  /// Converts through the mutable-curve path. ConvertCurveListToNative uses this method for each
  /// 8-byte slot.
  /// </summary>
  internal static unsafe void WriteCurveProxy(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertCurveToNativeMutable(managedObj, nativeObj, convParam);
  }

  internal static unsafe void WriteCurveList(ref IList<CurveProxy> managedObj, NativeCell* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertCurveListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadCurveElementList(NativeCurveElementList* nativeObj, ref IList<CurveElementProxy> managedObj)
  {
    ConvertNativeToCurveElementList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// As with ReadReferenceProxy, an empty accessor handle maps to null and only a non-empty one is
  /// converted.
  /// </summary>
  internal static unsafe void ReadAreaBasedLoadBoundaryLine(AreaBasedLoadBoundaryLineDataAccessorHandle* nativeObj, ref AreaBasedLoadBoundaryLineDataProxy managedObj)
  {
    if (*(nint*) nativeObj == 0)
      managedObj = null;
    else
      FromNativeAreaBasedLoadBoundaryLineData(nativeObj, ref managedObj);
  }

  internal static unsafe void ReadStorageType(StorageType.Enum* nativeObj, ref StorageTypeProxy managedObj)
  {
    managedObj = (StorageTypeProxy) (*nativeObj);
  }

  internal static unsafe void ReadHorizontalAlignmentStyle(
    HorizontalAlignmentStyle.Enum* nativeObj,
    ref HorizontalAlignmentStyleProxy managedObj)
  {
    managedObj = (HorizontalAlignmentStyleProxy) (*nativeObj);
  }

  internal static unsafe void ReadVerticalAlignmentStyle(
    VerticalAlignmentStyle.Enum* nativeObj,
    ref VerticalAlignmentStyleProxy managedObj)
  {
    managedObj = (VerticalAlignmentStyleProxy) (*nativeObj);
  }

  /// <summary>
  /// An empty handle gives a null properties object rather than an empty one.
  /// </summary>
  internal static unsafe void ReadCustomFieldProperties(NativeCustomFieldPropertiesHandle* nativeObj, ref ICustomFieldPropertiesBase managedObj)
  {
    // The stored address is read once and tested for zero. The handle itself is then passed on;
    // the converter reads the same address out of it.
    nint ptr = *(nint*) nativeObj;
    if (ptr == 0)
      managedObj = null;
    else
      ConvertNativeToCustomFieldProperties(nativeObj, ref managedObj);
  }

  internal static unsafe void WriteCustomFieldProperties(
    ref ICustomFieldPropertiesBase managedObj,
    ICustomFieldProperties** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    // The interface tag selects the converter overload that writes an interface pointer into the
    // slot.
    ConvertCustomFieldPropertiesToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_interface));
  }

  /// <summary>
  /// ConvertNativeToTypeIdList calls this per 8-byte inline item, so the pointer here points into
  /// the vector's buffer.
  /// </summary>
  internal static unsafe void ReadForgeTypeIdProxy(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj)
  {
    ConvertNativeToTypeId(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullCustomFieldDataHandle(CustomFieldDataHandle* x, void* reserved) => *(nint*) x == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullCustomFieldOneRowDataHandle(CustomFieldOneRowDataHandle* x, void* reserved) => *(nint*) x == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullGeometryNodeHandle(NativeGeometryHandle* x, void* reserved) => *(nint*) x == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullScheduleItemHandle(ScheduleItemHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// The Write enum methods are the reverse casts of their Read counterparts and share the rule
  /// that numeric values must match.
  /// </summary>
  internal static unsafe void WriteStorageType(ref StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (StorageType.Enum) managedObj;
  }

  internal static unsafe void WriteHorizontalAlignmentStyle(
    ref HorizontalAlignmentStyleProxy managedObj,
    HorizontalAlignmentStyle.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (HorizontalAlignmentStyle.Enum) managedObj;
  }

  internal static unsafe void WriteVerticalAlignmentStyle(
    ref VerticalAlignmentStyleProxy managedObj,
    VerticalAlignmentStyle.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (VerticalAlignmentStyle.Enum) managedObj;
  }

  /// <summary>
  /// Each id is copied inline into an 8-byte slot; see ConvertTypeIdListToNative.
  /// </summary>
  internal static unsafe void WriteForgeTypeIdList(ref IList<ForgeTypeIdProxy> managedObj, NativeForgeTypeIdList* nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertTypeIdListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadForgeTypeIdList(NativeForgeTypeIdList* nativeObj, ref IList<ForgeTypeIdProxy> managedObj)
  {
    Module1.ConvertNativeToTypeIdList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  /// <summary>
  /// The computation result crosses by numeric cast in both directions.
  /// </summary>
  internal static unsafe void ReadCustomFieldComputationResult(
    CustomFieldValueComputaionResult.Enum* nativeObj,
    ref CustomFieldValueComputaionResultProxy managedObj)
  {
    managedObj = (CustomFieldValueComputaionResultProxy) (*nativeObj);
  }

  internal static unsafe void WriteCustomFieldComputationResult(
    ref CustomFieldValueComputaionResultProxy managedObj,
    CustomFieldValueComputaionResult.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (CustomFieldValueComputaionResult.Enum) managedObj;
  }

  /// <summary>
  /// The owner-array tag marks the native list as one whose items are owned handles.
  /// </summary>
  internal static unsafe void ReadScheduleItemList(NativeOwnedScheduleItemList* nativeObj, ref IList<ScheduleItemProxy> managedObj)
  {
    ProxyScheduleItemList(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
  }

  /// <summary>
  /// Writing uses a plain array of GNode pointers, while reading uses an owned list of geometry
  /// handles, so the two directions work on different native list types.
  /// </summary>
  internal static unsafe void WriteGeometryObjectList(
    ref IList<GeometryObjectProxy> managedObj,
    NativeGeometryObjectList* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    ConvertGeometryObjectListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadGeometryObjectList(NativeOwnedGeometryObjectList* nativeObj, ref IList<GeometryObjectProxy> managedObj)
  {
    ConvertGeometryObjectListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
  }

  /// <summary>
  /// Takes the proxy by ref along with a refclass tag, like the other ref-style converters.
  /// </summary>
  internal static unsafe void WriteCustomInitialColorProxy(ref CustomInitialColorProxy managedObj, CustomInitialColor** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertCustomInitialColorToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullBoundedSpaceHandle(BoundedSpaceHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// Rendering settings have a matching reader and writer for round trips.
  /// </summary>
  internal static unsafe void ReadRenderingSettingsProxy(GRenderSettings* nativeObj, ref RenderingSettingsProxy managedObj)
  {
    ConvertNativeToRenderingSettings(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteRenderingSettingsProxy(ref RenderingSettingsProxy managedObj, GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertRenderingSettingsToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void ReadView3DProxy(DBView3d* nativeObj, ref View3DProxy managedObj)
  {
    ConvertNativeToView3D(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void ReadViewOrientation3DProxy(ViewOrientation3D* nativeObj, ref ViewOrientation3DProxy managedObj)
  {
    ConvertNativeToViewOrientation3D(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteViewOrientation3DProxy(ref ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertViewOrientation3DToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Stores a bounded-space pointer built from the bounding box proxy.
  /// </summary>
  internal static unsafe void WriteBoundingBoxProxy(ref BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertBoundingBoxXYZToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Null mapping happens here, before the owner-tagged converter runs, so that converter only ever
  /// sees a non-empty handle.
  /// </summary>
  internal static unsafe void ReadBoundingBoxProxy(BoundedSpaceHandle* nativeObj, ref BoundingBoxXYZProxy managedObj)
  {
    if (*(nint*) nativeObj == 0)
      managedObj = null;
    else
      BoundingBoxXYZFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
  }

  internal static unsafe void ReadViewDraftingProxy(DBViewAnonDrafting* nativeObj, ref ViewDraftingProxy managedObj)
  {
    ViewDraftingFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// Delegates to ConvertNativeToOwnerString, which checks the owning slot for an empty string
  /// first.
  /// </summary>
  internal static unsafe void ReadOwnerString(NativeOwnerString* nativeObj, ref string managedObj)
  {
    ConvertNativeToOwnerString(nativeObj, ref managedObj, default(_api_proxytype_tag_owner));
  }

  /// <summary>
  /// This is the write counterpart of ReadElementIdCollection, and the set tag selects the
  /// collection overload.
  /// </summary>
  internal static unsafe void WriteElementIdCollection(
    ref ICollection<ElementIdProxy> managedObj,
    crs_impl.ImplState* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    ConvertElementIdCollectionToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_set));
  }

  /// <summary>
  /// The sheet reader takes a drafting-view pointer type.
  /// </summary>
  internal static unsafe void ReadViewSheetProxy(DBViewDrafting* nativeObj, ref ViewSheetProxy managedObj)
  {
    ViewSheetFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WriteViewportProxy(ref ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertViewportToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Sheet duplicate options cross by a numeric cast.
  /// </summary>
  internal static unsafe void WriteSheetDuplicateOption(
    ref SheetDuplicateOptionProxy managedObj,
    SheetDuplicateOption.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (SheetDuplicateOption.Enum) managedObj;
  }

  internal static unsafe void ReadViewPlanProxy(DBViewPlan* nativeObj, ref ViewPlanProxy managedObj)
  {
    ViewPlanFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void ReadPlanViewRangeProxy(PlanViewRange* nativeObj, ref PlanViewRangeProxy managedObj)
  {
    PlanViewRangeFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  internal static unsafe void WritePlanViewRangeProxy(ref PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertPlanViewRangeToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Delegates to ConvertNativeToPlanViewRangeErrorList, which reads enum-sized items.
  /// </summary>
  internal static unsafe void ReadPlanViewRangeErrors(NativePlanViewRangeErrorList* nativeObj, ref IList<PlanViewRangeErrorProxy> managedObj)
  {
    ConvertNativeToPlanViewRangeErrorList(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
  }

  internal static unsafe void ReadUnderlayOrientation(UnderlayOrientation.Enum* nativeObj, ref UnderlayOrientationProxy managedObj)
  {
    managedObj = (UnderlayOrientationProxy) (*nativeObj);
  }

  internal static unsafe void WriteUnderlayOrientation(
    ref UnderlayOrientationProxy managedObj,
    UnderlayOrientation.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (UnderlayOrientation.Enum) managedObj;
  }

  internal static unsafe void WriteImageTypeOptionsProxy(ref ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    ConvertImageTypeOptionsToNative(managedObj, nativeObj, convParam);
  }

  internal static unsafe void ReadImageViewProxy(DBViewRendering* nativeObj, ref ImageViewProxy managedObj)
  {
    ImageViewFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNullScheduleHeightsOnSheetHandle(ScheduleHeightsOnSheetHandle* x, void* reserved) => *(nint*) x == 0;

  /// <summary>
  /// Unlike the handle readers, this method tests the object pointer itself rather than the word it
  /// points to, so a null pointer gives a null proxy without any dereference.
  /// </summary>
  internal static unsafe void ReadScheduleDefinitionProxy(ScheduleSchema* nativeObj, ref ScheduleDefinitionProxy managedObj)
  {
    if ((IntPtr) nativeObj == IntPtr.Zero)
      managedObj = null;
    else
      managedObj = new ScheduleDefinitionProxy(nativeObj, false);
  }

  internal static unsafe void ReadRowHeightOverrideOptions(
    RowHeightOverrideOptions.Enum* nativeObj,
    ref RowHeightOverrideOptionsProxy managedObj)
  {
    managedObj = (RowHeightOverrideOptionsProxy) (*nativeObj);
  }

  internal static unsafe void WriteRowHeightOverrideOptions(
    ref RowHeightOverrideOptionsProxy managedObj,
    RowHeightOverrideOptions.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (RowHeightOverrideOptions.Enum) managedObj;
  }

  internal static unsafe void ReadViewScheduleProxy(DBViewSchedule* nativeObj, ref ViewScheduleProxy managedObj)
  {
    ViewScheduleFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
  }

  /// <summary>
  /// A zero handle word gives null. Only a non-empty handle reaches the converter.
  /// </summary>
  internal static unsafe void ReadScheduleHeightsOnSheet(ScheduleHeightsOnSheetHandle* nativeObj, ref ScheduleHeightsOnSheetProxy managedObj)
  {
    if (*(nint*) nativeObj == 0)
      managedObj = null;
    else
      ConvertNativeToScheduleHeightsOnSheet(nativeObj, ref managedObj);
  }

  internal static unsafe void WriteStripedRowPattern(
    ref StripedRowPatternProxy managedObj,
    StripedRowPattern.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *nativeObj = (StripedRowPattern.Enum) managedObj;
  }

  /// <summary>
  /// A native list is a vector whose first three words are the first element, one past the last
  /// element and one past the reserved space; its items lie itemSize bytes apart. Each item goes
  /// through the element converter of its type; a list written to native gets a new buffer and its
  /// earlier one is freed. A null list follows the converters' null rules: with no convParam the
  /// vector is left as it was, the null-allowed option writes it empty, anything else throws.
  /// </summary>
  internal static unsafe IList<T> ReadNativeList<T>(void* vector, int itemSize, NativeListItemReader<T> read)
  {
    // The returned list is never null: a vector whose first and end words are equal yields an
    // empty list.
    var list = new List<T>();
    // The end address is read once from word 1. Items added to the vector by a reader during the
    // loop would not extend the walk.
    byte* end = (byte*) ((long*) vector)[1];
    // Walks from the first-element word in steps of itemSize. For example, with itemSize 8 and an
    // end 24 bytes past the start, the items at offsets 0, 8 and 16 are read.
    for (byte* item = (byte*) ((long*) vector)[0]; item < end; item += itemSize)
    {
      // Each item starts from default, so a reader that leaves the slot untouched adds default to
      // the list, which is null for reference proxies.
      T managedItem = default;
      read(item, ref managedItem);
      list.Add(managedItem);
    }
    return list;
  }

  internal static unsafe void WriteNativeList<T>(IList<T> managedObj, void* vector, int itemSize, NativeListItemWriter<T> write, ManagedProxyToNativeParameter convParam)
  {
    // A null managed list is handled before any allocation, so every branch that returns or throws
    // leaves the vector untouched.
    if (managedObj == null)
    {
      if (convParam == null)
        return;
      if (convParam.Option != ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("NativeListProxyTypeConverter", 0, "NativeListProxyTypeConverter::ManagedToNative"), convParam.ArgName);
      // Replacing null with an empty array lets the normal path run and produce a zero-length
      // buffer.
      managedObj = Array.Empty<T>();
    }
    // The block is zeroed, so any item a writer does not fill stays as zero bytes. For example, 3
    // items of 8 bytes give a 24-byte zeroed block.
    byte* items = (byte*) AllocateZeroedArray((ulong) managedObj.Count, (ulong) itemSize);
    for (int i = 0; i < managedObj.Count; i++)
    {
      T managedItem = managedObj[i];
      // The writer receives the address of item i, which lies itemSize times i bytes into the new
      // block.
      write(items + itemSize * i, ref managedItem);
    }
    // The old buffer is freed only after every item has been written, so a writer that throws
    // leaves the vector still pointing at its previous contents.
    FreeArrayBlock(*(void**) vector);
    ((long*) vector)[0] = (long) items;
    ((long*) vector)[1] = ((long*) vector)[2] = (long) (items + itemSize * managedObj.Count);
  }

  /// <summary>
  /// Receives the address of one item inside the native buffer and fills the managed slot passed by
  /// ref.
  /// </summary>
  internal unsafe delegate void NativeListItemReader<T>(byte* item, ref T managedItem);

  /// <summary>
  /// Receives the address of one zeroed item slot and the managed value to convert into it.
  /// </summary>
  internal unsafe delegate void NativeListItemWriter<T>(byte* item, ref T managedItem);

  internal static unsafe void ConvertReferenceListToNative(ref IList<ReferenceProxy> managedObj, NativePickPointerList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
  {
    // Each slot is an 8-byte Pick pointer, and the list's convParam is forwarded, so a null
    // reference item follows the same option as the list.
    WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref ReferenceProxy managedItem) => WritePickReference(ref managedItem, (Pick**) item, convParam), convParam);
  }

  internal static unsafe void ConvertNativeToElementIdList(NativeIdList* nativeObj, ref IList<ElementIdProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // The ids are stored inline, so the stride is the native id size and each item pointer is cast
    // straight to ElementId.
    managedObj = ReadNativeList(nativeObj, sizeof(ElementId), (byte* item, ref ElementIdProxy managedItem) => ReadElementIdProxy((ElementId*) item, ref managedItem));
  }

  internal static unsafe void ConvertElementIdListToNative(ref IList<ElementIdProxy> managedObj, NativeIdList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
  {
    WriteNativeList(managedObj, nativeObj, sizeof(ElementId), (byte* item, ref ElementIdProxy managedItem) => ManagedToNativeElementId(ref managedItem, (ElementId*) item, convParam), convParam);
  }

  internal static unsafe void ConvertNativeToAnnotationCleanupResultList(NativeCleanupResultList* nativeObj, ref IList<AnnotationCleanupResultProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // Each cleanup result occupies 32 bytes in the vector.
    managedObj = ReadNativeList(nativeObj, 32, (byte* item, ref AnnotationCleanupResultProxy managedItem) => FromNativeAnnotationCleanupResult((AnnotationCleanupResult*) item, ref managedItem));
  }

  internal static unsafe void ConvertNativeToXyzList(NativeXyzList* nativeObj, ref IList<XYZProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // Each point is built directly from the x, y and z fields of the inline native value, without
    // a separate converter.
    managedObj = ReadNativeList(nativeObj, sizeof(XYZUtils.XYZ), (byte* item, ref XYZProxy managedItem) => managedItem = new XYZProxy(((XYZUtils.XYZ*) item)->x, ((XYZUtils.XYZ*) item)->y, ((XYZUtils.XYZ*) item)->z));
  }

  internal static unsafe void ConvertFolderItemInfoListToManaged(NativeFolderItemInfoList* nativeObj, ref IList<FolderItemInfoProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // Folder item infos are 24 bytes apart in the vector.
    managedObj = ReadNativeList(nativeObj, 24, (byte* item, ref FolderItemInfoProxy managedItem) => ConvertFolderItemInfoToManaged((FolderItemInfo*) item, ref managedItem));
  }

  internal static unsafe void ConvertReferenceListToManaged(NativeOwnedReferenceList* nativeObj, ref IList<ReferenceProxy> managedObj, _api_proxytype_tag_ownerarr tag)
  {
    // Each 8-byte slot is read as a handle. Through ReadReferenceProxy, a zero slot becomes a null
    // list entry.
    managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ReferenceProxy managedItem) => ReadReferenceProxy((PickHandle*) item, ref managedItem));
  }

  internal static unsafe void ConvertCurveListToNative(ref IList<CurveProxy> managedObj, NativeCell* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
  {
    // Each slot receives a curve pointer from WriteCurveProxy.
    WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref CurveProxy managedItem) => WriteCurveProxy(ref managedItem, (GCurve**) item, convParam), convParam);
  }

  internal static unsafe void ConvertNativeToCurveElementList(NativeCurveElementList* nativeObj, ref IList<CurveElementProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // Each slot holds a CurveElem pointer. That pointer is loaded and passed on because
    // ReadCurveElementProxy expects the element pointer, not the slot.
    managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CurveElementProxy managedItem) => ReadCurveElementProxy(*(CurveElem**) item, ref managedItem));
  }

  internal static unsafe void ConvertNativeToTypeIdList(NativeForgeTypeIdList* nativeObj, ref IList<ForgeTypeIdProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // The type ids lie inline, so the slot address itself is handed over as the ForgeTypeId
    // pointer.
    managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ForgeTypeIdProxy managedItem) => ReadForgeTypeIdProxy((ForgeTypeId*) item, ref managedItem));
  }

  internal static unsafe void ConvertGeometryObjectListToNative(ref IList<GeometryObjectProxy> managedObj, NativeGeometryObjectList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
  {
    // Each slot receives a GNode pointer from the geometry converter.
    WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref GeometryObjectProxy managedItem) => ConvertGeometryObjectToNative(managedItem, (GNode**) item, convParam), convParam);
  }

  internal static unsafe void ConvertGeometryObjectListToManaged(NativeOwnedGeometryObjectList* nativeObj, ref IList<GeometryObjectProxy> managedObj, _api_proxytype_tag_ownerarr tag)
  {
    // Each slot is treated as a geometry handle and passed as it is to the reader.
    managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref GeometryObjectProxy managedItem) => ReadGeometryObjectFromNative((NativeGeometryHandle*) item, ref managedItem));
  }

  internal static unsafe void ConvertNativeToPlanViewRangeErrorList(NativePlanViewRangeErrorList* nativeObj, ref IList<PlanViewRangeErrorProxy> managedObj, _api_proxytype_tag_arr tag)
  {
    // The error list stores raw enum values, so the stride is the enum's size.
    managedObj = ReadNativeList(nativeObj, sizeof(PlanViewRangeError.Enum), (byte* item, ref PlanViewRangeErrorProxy managedItem) => ConvertPlanViewRangeErrorToManaged((PlanViewRangeError.Enum*) item, ref managedItem, default(_api_proxytype_tag_enum)));
  }

  /// <summary>
  /// The ids lie inline in the vector, eight bytes each: each one is copied from the id its proxy
  /// gives, and a null proxy where the option allows it leaves a zero id.
  /// </summary>
  internal static unsafe void ConvertTypeIdListToNative(ref IList<ForgeTypeIdProxy> managedObj, NativeForgeTypeIdList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
  {
    WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref ForgeTypeIdProxy managedItem) =>
    {
      // Starting from null lets the test below detect when the converter produced no id.
      ForgeTypeId* typeId = null;
      ToNativeForgeTypeId(managedItem, &typeId, convParam);
      // Copies the id's 8 bytes into the slot. When no id is produced, the slot keeps the zero
      // bytes written by the allocation in WriteNativeList.
      if (typeId != null)
        *(long*) item = *(long*) typeId;
    }, convParam);
  }

  /// <summary>
  /// The owning slot holds the native string: an empty slot gives null, otherwise the characters
  /// are copied as ReadNativeString does and the slot keeps the string.
  /// </summary>
  internal static unsafe void ConvertNativeToOwnerString(NativeOwnerString* nativeObj, ref string managedObj, _api_proxytype_tag_owner tag)
  {
    AString* text = *(AString**) nativeObj;
    if (text == null)
      managedObj = null;
    else
      ReadNativeString(text, ref managedObj);
  }
}
