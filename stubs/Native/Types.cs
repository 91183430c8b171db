// Stand-in for the host application: its native struct types, opaque here (the code uses them by pointer).

internal partial struct AObject { }
internal partial struct ARuntimeClass { }
internal partial struct AString { }
internal partial struct AdvancedGeolocationLinkInfo { }
internal partial struct AdvancedLossFactor { }
internal partial struct AlternateUnits
{
	internal enum Enum { }
}
internal partial struct AnalyticalAutomationClientManager { }
internal partial struct AnalyticalToPhysicalAssociationManager { }
internal partial struct AngularDim { }
internal partial struct AngularDimensionGeometryOptions { }
internal partial struct AngularDimensionGeometryOptionsHandle { }
internal partial struct AnnotationCleanupImageData { }
internal partial struct AnnotationCleanupImageDataHandle { }
internal partial struct AnnotationCleanupOptions { }
internal partial struct AnnotationCleanupResult { }
internal partial struct AnnotationCleanupResultHandle { }
internal partial struct AnnotationCleanupResultsStore { }
internal partial struct AnnotationMultipleAlignmentHelper { }
internal partial struct ArcLengthDim { }
internal partial struct ArcLengthDimensionGeometryOptions { }
internal partial struct ArcLengthDimensionGeometryOptionsHandle { }
internal partial struct AreaBasedLoadBoundaryLineDataAccessor { }
internal partial struct AreaBasedLoadBoundaryLineDataAccessorHandle { }
internal partial struct AuxHandle { }
internal partial struct BasePoint { }
internal partial struct BasicLossFactor { }
internal partial struct BendingDetailPositionOptions
{
	internal enum Enum { }
}
internal partial struct BlendElem { }
internal partial struct BlockCursor { }
internal partial struct BoundaryValidation { }
internal partial struct BoundaryValidationHandle { }
internal partial struct BoundedSpace { }
internal partial struct BoundedSpaceHandle { }
internal partial struct BoxPlacement
{
	internal enum Enum { }
}
internal partial struct BrowserOrganization { }
internal partial struct BrowserOrganizationType
{
	internal enum Enum { }
}
internal partial struct BthNativeIterator { }
internal partial struct BtnNativeIterator { }
internal partial struct BtpNativeIterator { }
internal partial struct BtrNativeIterator { }
internal partial struct BuildingOperatingYearSchedule { }
internal partial struct CDumpContext { }
internal partial struct CallbackWeakHandle { }
internal partial struct CentralFileCommunicationException { }
internal partial struct CentralModelAccessDeniedException { }
internal partial struct CentralModelAlreadyExistsException { }
internal partial struct CentralModelContentionException { }
internal partial struct CentralModelException { }
internal partial struct CentralModelHasNewVersionException { }
internal partial struct CentralModelIncompatibleException { }
internal partial struct CentralModelIncompatibleMergeException { }
internal partial struct CentralModelIncompatibleOverwrittenException { }
internal partial struct CentralModelIncompatibleRelinquishException { }
internal partial struct CentralModelIncompatibleRollbackException { }
internal partial struct CentralModelIncompatibleSTCWithoutSaveException { }
internal partial struct CentralModelIsOldVersionException { }
internal partial struct CentralModelMissingException { }
internal partial struct CentralModelVersionArchivedException { }
internal partial struct CentralModelVersionArchivedOnCheckoutElementsException { }
internal partial struct CentralModelVersionArchivedOnCheckoutWorksetsException { }
internal partial struct CgpNativeObject { }
internal partial struct CguNativeObject { }
internal partial struct CharAllocator { }
internal partial struct CheckoutElementsRequestTooLargeException { }
internal partial struct ChmNativeObject { }
internal partial struct CircleLightShape { }
internal partial struct ClientManagerWeakHandle { }
internal partial struct ColorFillLegend { }
internal partial struct ColorPreset
{
	internal enum Enum { }
}
internal partial struct ConnectorElem { }
internal partial struct ConnectorProfileType
{
	internal enum Enum { }
}
internal partial struct ControlledConstDocAccess { }
internal partial struct CoordinateSystemDisplayElem { }
internal partial struct CopyableHandle { }
internal partial struct CopyableSetHandle { }
internal partial struct CurveByPointsUtils { }
internal partial struct CurveByPointsUtilsHandle { }
internal partial struct CurveElem { }
internal partial struct CurveElementFilter { }
internal partial struct CurveElementType
{
	internal enum Enum { }
}
internal partial struct CurveLoop { }
internal partial struct CurveLoopHandle { }
internal partial struct CurveLoopOpenFlagSettingAccessor { }
internal partial struct CurveProjectionType
{
	internal enum Enum { }
}
internal partial struct CustomFieldData { }
internal partial struct CustomFieldDataHandle { }
internal partial struct CustomFieldGraphics { }
internal partial struct CustomFieldGraphicsHandle { }
internal partial struct CustomFieldInformation { }
internal partial struct CustomFieldInformationHandle { }
internal partial struct CustomFieldNecessaryData { }
internal partial struct CustomFieldNecessaryDataHandle { }
internal partial struct CustomFieldOneRowData { }
internal partial struct CustomFieldOneRowDataHandle { }
internal partial struct CustomFieldValue { }
internal partial struct CustomFieldValueComputaionResult
{
	internal enum Enum { }
}
internal partial struct CustomFieldValueHandle { }
internal partial struct CustomInitialColor { }
internal partial struct DBView { }
internal partial struct DBView3d { }
internal partial struct DBViewAnonDrafting { }
internal partial struct DBViewDrafting { }
internal partial struct DBViewPlan { }
internal partial struct DBViewRendering { }
internal partial struct DGNImportOptions { }
internal partial struct DWGImportOptions { }
internal partial struct DatumEnds
{
	internal enum Enum { }
}
internal partial struct DatumExtentType
{
	internal enum Enum { }
}
internal partial struct DiameterDimensionGeometryOptionsHandle { }
internal partial struct DimSegInfo { }
internal partial struct DimSegValueTextFields { }
internal partial struct DimensionEqualityLabelFormattingHandle { }
internal partial struct DimensionStyleType
{
	internal enum Enum { }
}
internal partial struct DiscardedObjectsHospice
{
	internal partial struct CriticalBlock { }
}
internal partial struct DoubleParameterValue { }
internal partial struct DrawLayer
{
	internal enum Enum { }
}
internal partial struct DuctSystemType
{
	internal enum Enum { }
}
internal partial struct Edge { }
internal partial struct ElectricalSystemType
{
	internal enum Enum { }
}
internal partial struct ElemPick { }
internal partial struct ElemPickList { }
internal partial struct ElementIdPlusIndex { }
internal partial struct ElementIterationOptions { }
internal partial struct ElementType { }
internal partial struct EoaType { }
internal enum Err
{
	Unspecified,
	CentralFileCommunication,
	CentralModelAccessDenied,
	CentralModelContention,
	CentralModelHasNewVersion,
	CentralModelIncompatibleOverwritten,
	CentralModelIsOldVersion,
	CentralModelMissing,
	CheckoutElementsRequestTooLarge,
	ModelAlreadyExists,
	ModelNameBreaksConvention,
	RevitServerCollaborationNotAvailable,
	RevitServerCommunication,
	RevitServerLowDiskSpace,
	RevitServerUnauthenticatedUser,
	RevitServerUnauthorized,
}
internal partial struct ExportColumnHeaders
{
	internal enum Enum { }
}
internal partial struct ExportTextQualifier
{
	internal enum Enum { }
}
internal partial struct ExternalResourceReference { }
internal partial struct ExternalResourceType { }
internal partial struct ExternalServiceId { }
internal partial struct FailureMessage { }
internal partial struct FailureMessageHandle { }
internal partial struct FieldLocation { }
internal partial struct FolderItemInfo { }
internal partial struct FolderItemInfoHandle { }
internal partial struct ForgeTypeId { }
internal partial struct FormatSlot { }
internal partial struct FriendOfDimInfoCollection { }
internal partial struct GArc { }
internal partial struct GCurve { }
internal partial struct GEdge { }
internal partial struct GNode { }
internal partial struct GRenderSettings { }
internal partial struct GRenderSettingsHandle { }
internal partial struct GRepHolder { }
internal partial struct GUIDvalue { }
internal partial struct GcHandleSlot { }
internal partial struct GeolocationBase { }
internal partial struct GeolocationBaseHandle { }
internal partial struct GeolocationError
{
	internal enum Enum { }
}
internal partial struct GeometryOptionsWeakHandle { }
internal partial struct HorizontalAlignmentStyle
{
	internal enum Enum { }
}
internal partial struct HostOrLinkElementId { }
internal partial struct IAnalyticalAutomationCallback { }
internal partial struct ICustomFieldProperties { }
internal partial struct ICustomFieldPropertyBase { }
internal partial struct ImageInstance { }
internal partial struct ImagePlacementOptions { }
internal partial struct ImageSymbol { }
internal partial struct ImageTypeOptions { }
internal partial struct ImageTypeOptionsNative { }
internal partial struct ImageTypeSource
{
	internal enum Enum { }
}
internal partial struct ImageTypeStatus
{
	internal enum Enum { }
}
internal partial struct ImplState { }
internal partial struct ImportInstance { }
internal partial struct ImportOptions3DM { }
internal partial struct ImportPlacement
{
	internal enum Enum { }
}
internal partial struct IndependentTag { }
internal partial struct IndexPlusElementId { }
internal partial struct InitialColor { }
internal partial struct InitialColorHandle { }
internal partial struct NativeOwnedInitialColorPointer { }
internal partial struct InitialFluxIntensity { }
internal partial struct InitialIlluminanceIntensity { }
internal partial struct InitialIntensity { }
internal partial struct InitialIntensityHandle { }
internal partial struct InitialLuminousIntensity { }
internal partial struct InitialWattageIntensity { }
internal partial struct InsertableObj { }
internal partial struct Instance { }
internal partial struct Int64Wrapper { }
internal partial struct LabelType
{
	internal enum Enum { }
}
internal partial struct LeaderEndCondition
{
	internal enum Enum { }
}
internal partial struct LeaderHandle { }
internal partial struct LeaderShape
{
	internal enum Enum { }
}
internal partial struct LeaderStartCondition
{
	internal enum Enum { }
}
internal partial struct LeadersPresentationMode
{
	internal enum Enum { }
}
internal partial struct Level { }
internal partial struct LevelAssociationCell { }
internal partial struct LevelAttributes { }
internal partial struct LightDimmingColor
{
	internal enum Enum { }
}
internal partial struct LightDistribution { }
internal partial struct LightDistributionHandle { }
internal partial struct LightDistributionStyle
{
	internal enum Enum { }
}
internal partial struct LightFamily { }
internal partial struct LightFamilyHandle { }
internal partial struct LightGroupHandle { }
internal partial struct LightGroupManager { }
internal partial struct LightGroupManagerHandle { }
internal partial struct LightGroupProxy { }
internal partial struct LightShape { }
internal partial struct LightShapeHandle { }
internal partial struct NativeOwnedLightShapePointer { }
internal partial struct LightShapeStyle
{
	internal enum Enum { }
}
internal partial struct LightType { }
internal partial struct LightTypeHandle { }
internal partial struct LineAndTextAttrSymbol { }
internal partial struct LineLightShape { }
internal partial struct LinearDimString { }
internal partial struct LinearDimensionGeometryOptions { }
internal partial struct LinearDimensionGeometryOptionsHandle { }
internal partial struct LinkLoadResult { }
internal partial struct LinkLoadResultHandle { }
internal partial struct LossFactor { }
internal partial struct LossFactorHandle { }
internal partial struct ModelPath { }
internal partial struct ModelPathHandle { }
internal partial struct MultiReferenceAnnotation { }
internal partial struct MultiReferenceAnnotationOptions { }
internal partial struct MultiReferenceAnnotationOptionsHandle { }
internal partial struct MultiReferenceAnnotationType { }
internal partial struct NativeAllocator { }
internal partial struct NativeInitialIntensityLink { }
internal partial struct NativeLevelAssociationCellLink { }
internal partial struct NativeBoolHandle { }
internal partial struct NativeBoundaryLineLink { }
internal partial struct NativeCell { }
internal partial struct NativeCleanupOptionsLink { }
internal partial struct NativeCleanupResultList { }
internal partial struct NativeCleanupResultsLink { }
internal partial struct NativeCurveElementList { }
internal partial struct NativeCurveHandle { }
internal partial struct NativeCurveLoopOptionsLink { }
internal partial struct NativeCustomFieldDataLink { }
internal partial struct NativeCustomFieldOneRowDataLink { }
internal partial struct NativeCustomFieldPropertiesHandle { }
internal partial struct NativeCustomFieldPropertiesLink { }
internal partial struct NativeEntryTable { }
internal partial struct NativeFolderItemInfoList { }
internal partial struct NativeForgeTypeIdList { }
internal partial struct NativeGeometryHandle { }
internal partial struct NativeGeometryObjectList { }
internal partial struct NativeGroupHandle { }
internal partial struct OrdinateDimSettingHandle { }
internal partial struct OutlineHandle { }
internal partial struct ParameterValueHandle { }
internal partial struct PickHandle { }
internal partial struct PlanViewRangeHandle { }
internal partial struct PlaneHandle { }
internal partial struct PlaneRefHandle { }
internal partial struct PointCollectionHandle { }
internal partial struct PointRelativeToPointDataHandle { }
internal partial struct ProjectPositionHandle { }
internal partial struct RadialDimensionGeometryOptionsHandle { }
internal partial struct SchedulableFieldHandle { }
internal partial struct ScheduleFilterHandle { }
internal partial struct ScheduleHeightsOnSheetHandle { }
internal partial struct ScheduleItemHandle { }
internal partial struct ScheduleSortGroupFieldHandle { }
internal partial struct SketchPlaneHandle { }
internal partial struct SpecialParameterValueHandle { }
internal partial struct TableCellCombinedParameterDataHandle { }
internal partial struct TableCellStyleHandle { }
internal partial struct ToleranceParamHandle { }
internal partial struct NativeTransformHandle { }
internal partial struct ViewOrientation3DHandle { }
internal partial struct NativeOwnedCurveLoopList { }
internal partial struct NativeOwnedCustomFieldOneRowDataList { }
internal partial struct NativeHandle132 { }
internal partial struct NativeOwnedCurveList { }
internal partial struct NativeOwnedGeometryObjectList { }
internal partial struct NativeOwnedLightGroupList { }
internal partial struct NativeOwnedReferenceList { }
internal partial struct NativeExporterOptionsLink { }
internal partial struct NativeLeaderLink { }
internal partial struct NativeConnectedClientOptionsLink { }
internal partial struct NativeLightDistributionLink { }
internal partial struct NativeIdList { }
internal partial struct NativeLightFamilyLink { }
internal partial struct NativeLightGroupLink { }
internal partial struct NativeLightGroupManagerLink { }
internal partial struct NativeLightTypeLink { }
internal partial struct NativeOwnerString { }
internal partial struct NativePlanViewRangeErrorList { }
internal partial struct NativeProjectBrowserTabLink { }
internal partial struct NativeProjectBrowserTabListHandle { }
internal partial struct NativeOwnedScheduleItemList { }
internal partial struct NativeCurveLoopPointerList { }
internal partial struct NativeCustomFieldOneRowDataPointerList { }
internal partial struct NativeCurvePointerList { }
internal partial struct NativePickPointerList { }
internal partial struct NativeRecordM { }
internal partial struct NativeRecordTable { }
internal partial struct NativeReferenceUtilsLink { }
internal partial struct NativeScheduleFieldLink { }
internal partial struct NativeScheduleHandle { }
internal partial struct NativeScheduleHeightsLink { }
internal partial struct NativeScheduleSchemaLink { }
internal partial struct NativeSortHandle { }
internal partial struct NativeSortKeyHandle { }
internal partial struct NativeStringListHandle { }
internal partial struct NativeTargetHandle { }
internal partial struct NativeTrackedHandle { }
internal partial struct NativeTransform { }
internal partial struct NativeTransformListHandle { }
internal partial struct NativeValueHolder { }
internal partial struct NativeWeakHandle { }
internal partial struct NativeXyzList { }
internal partial struct OBJImportOptions { }
internal partial struct ObjectHandle { }
internal partial struct OptimizeAnnotationsEditModeEnteredEventArgs { }
internal partial struct OptimizeAnnotationsEditModeExitedEventArgs { }
internal partial struct OrdinateDimLineStyle
{
	internal enum Enum { }
}
internal partial struct OrdinateOriginVisibility
{
	internal enum Enum { }
}
internal partial struct OrdinateTextOrientation
{
	internal enum Enum { }
}
internal partial struct OrdinateTextPosition
{
	internal enum Enum { }
}
internal partial struct OutdatedDirectlyOpenedCentralException { }
internal partial struct OutdoorAirFlowStandard
{
	internal enum Enum { }
}
internal partial struct Outline { }
internal partial struct OwnedPointer { }
internal partial struct ParamDef { }
internal partial struct ParamFormatting { }
internal partial struct Path3d { }
internal partial struct PathType
{
	internal enum Enum { }
}
internal partial struct PhotometricWebLightDistribution { }
internal partial struct Pick { }
internal partial struct PipeSystemType
{
	internal enum Enum { }
}
internal partial struct PlanViewPlane
{
	internal enum Enum { }
}
internal partial struct PlanViewRange { }
internal partial struct PlanViewRangeError
{
	internal enum Enum { }
}
internal partial struct PlaneRef { }
internal partial struct PointCloudColorEncoding
{
	internal enum Enum { }
}
internal partial struct PointCloudFilter { }
internal partial struct PointCloudFoundStatus
{
	internal enum Enum { }
}
internal partial struct PointCloudInstance { }
internal partial struct PointCloudType { }
internal partial struct PointCollection { }
internal partial struct PointLightShape { }
internal partial struct PointLocationOnCurve { }
internal partial struct PointOnCurveMeasureFrom
{
	internal enum Enum { }
}
internal partial struct PointOnCurveMeasurementType
{
	internal enum Enum { }
}
internal partial struct PointRelativeToPointData { }
internal partial struct PresetInitialColor { }
internal partial struct PrivateReferenceCount { }
internal partial struct ProjectBrowserTabInfo { }
internal partial struct ProjectBrowserTabType
{
	internal enum Enum { }
}
internal partial struct ProjectInfo { }
internal partial struct ProxyLink { }
internal partial struct ProxyLinkHandleA { }
internal partial struct ProxyLinkHandleB { }
internal partial struct ProxyObject { }
internal partial struct RadialDim { }
internal partial struct RadialDimensionGeometryOptions { }
internal partial struct RectangleLightShape { }
internal partial struct RefPlane { }
internal partial struct ReferenceCount { }
internal partial struct ReferencePoint { }
internal partial struct ReferenceUtils { }
internal partial struct ReferenceableClass
{
	internal partial struct ProxyHolder { }
}
internal partial struct RevisionCloud { }
internal partial struct RevitServerCollaborationNotAvailableNativeException { }
internal partial struct RevitServerCommunicationNativeException { }
internal partial struct RevitServerInternalNativeException { }
internal partial struct RevitServerLowDiskSpaceNativeException { }
internal partial struct RevitServerModelAlreadyExistsNativeException { }
internal partial struct RevitServerModelNameBreaksConventionNativeException { }
internal partial struct RevitServerNativeException { }
internal partial struct RevitServerUnauthenticatedUserNativeException { }
internal partial struct RevitServerUnauthorizedNativeException { }
internal partial struct RevolutionElem { }
internal partial struct RowHeightOverrideOptions
{
	internal enum Enum { }
}
internal partial struct RvtLinkInstance { }
internal partial struct RzBlockTag { }
internal partial struct RzNativeBlock { }
internal partial struct SATImportOptions { }
internal partial struct SKPImportOptions { }
internal partial struct STEPImportOptions { }
internal partial struct STLImportOptions { }
internal partial struct SchedulableField { }
internal partial struct SchedulableFieldListHandle { }
internal partial struct ScheduleFieldDisplayType
{
	internal enum Enum { }
}
internal partial struct ScheduleFieldId { }
internal partial struct ScheduleFieldMultipleValuesDisplayType
{
	internal enum Enum { }
}
internal partial struct ScheduleFieldType
{
	internal enum Enum { }
}
internal partial struct ScheduleFilter { }
internal partial struct ScheduleFilterType
{
	internal enum Enum { }
}
internal partial struct ScheduleHeadingOrientation
{
	internal enum Enum { }
}
internal partial struct ScheduleHorizontalAlignment
{
	internal enum Enum { }
}
internal partial struct ScheduleInstance { }
internal partial struct ScheduleItem { }
internal partial struct ScheduleSchema { }
internal partial struct ScheduleSortGroupField { }
internal partial struct ScheduleSortOrder
{
	/// <summary>
	/// This stub's enumeration declares no members, unlike the Revit ScheduleSortOrder, which names
	/// Ascending and Descending, so values here exist only as integer casts.
	/// </summary>
	internal enum Enum { }
}
internal partial struct ScheduleVerticalAlignment
{
	internal enum Enum { }
}
internal partial struct ScopedBuffer { }
internal partial struct SelectionFilterAction
{
	internal enum Enum { }
}
internal partial struct ServerModelCorruptedException { }
internal partial struct SheetCollection { }
internal partial struct SheetDuplicateOption
{
	internal enum Enum { }
}
internal partial struct Sketch { }
internal partial struct SketchEditScope { }
internal partial struct SketchPlane { }
internal partial struct SortingOrder
{
	internal enum Enum { }
}
internal partial struct SpatialElementCalculationLocation { }
internal partial struct SpatialElementCalculationPoint { }
internal partial struct SpatialElementFromToCalculationPoints { }
internal partial struct SpecialParameterValue { }
internal partial struct SphericalLightDistribution { }
internal partial struct SpotElevationStyle { }
internal partial struct SpotLightDistribution { }
internal partial struct StorageType
{
	internal enum Enum { }
}
internal partial struct StripedRowPattern
{
	internal enum Enum { }
}
internal partial struct SweepElem { }
internal partial struct SweptBlendElem { }
internal partial struct SystemClassification
{
	internal enum Enum { }
}
internal partial struct TableCellCombinedParameterData { }
internal partial struct TableCellStyle { }
internal partial struct TableData { }
internal partial struct TagByExampleEventArgs { }
internal partial struct TagByExampleOptions { }
internal partial struct TagHeadAlignment
{
	internal enum Enum { }
}
internal partial struct TagHeadPositionOptions
{
	internal enum Enum { }
}
internal partial struct TagMode
{
	internal enum Enum { }
}
internal partial struct TagOrientation
{
	internal enum Enum { }
}
internal partial struct Text3dAttrSymbol { }
internal partial struct ThreadSafeReferenceCount { }
internal partial struct ToleranceType
{
	internal enum Enum { }
}
internal partial struct TypeIdSlot { }
internal partial struct UaBlockTag { }
internal partial struct UaNativeBlock { }
internal partial struct UgNativeBuffer { }
internal partial struct UlNativeBuffer { }
internal partial struct UnderlayOrientation
{
	internal enum Enum { }
}
internal partial struct UniformTextFragment { }
internal partial struct ValidateCurveLoopsOptions { }
internal partial struct ValueBuffer { }
internal partial struct VerticalAlignmentStyle
{
	internal enum Enum { }
}
internal partial struct ViewAnchor
{
	internal enum Enum { }
}
internal partial struct ViewOrientation3D { }
internal partial struct Viewport { }
internal partial struct ViewportRotation
{
	internal enum Enum { }
}
internal partial struct _RTL_CRITICAL_SECTION { }
internal partial struct _api_proxytype_tag_acolor { }
internal partial struct _api_proxytype_tag_arr { }
internal partial struct _api_proxytype_tag_astring { }
internal partial struct _api_proxytype_tag_atime { }
internal partial struct _api_proxytype_tag_elementid { }
internal partial struct _api_proxytype_tag_enum { }
internal partial struct _api_proxytype_tag_guid { }
internal partial struct _api_proxytype_tag_guidvalue { }
internal partial struct _api_proxytype_tag_hostorlinkelementid { }
internal partial struct _api_proxytype_tag_implicit { }
internal partial struct _api_proxytype_tag_interface { }
internal partial struct _api_proxytype_tag_map { }
internal partial struct _api_proxytype_tag_owner { }
internal partial struct _api_proxytype_tag_refclass { }
internal partial struct _api_proxytype_tag_ownerarr { }
internal partial struct _api_proxytype_tag_ownerarrref { }
internal partial struct _api_proxytype_tag_schedulefieldid { }
internal partial struct _api_proxytype_tag_set { }
internal partial struct _api_proxytype_tag_uv { }
internal partial struct _api_proxytype_tag_xyz { }
internal partial struct aa
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct DoubleParameterValueHandle { }
internal partial struct ab
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ad
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ae
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct af
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ag
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ah
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ElementIdPlusIndexTreeAllocator { }
internal partial struct IndexPlusElementIdTreeAllocator { }
internal partial struct ai
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct aj
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct GTransformStackHandle { }
internal partial struct akl { }
internal partial struct al
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct DimSegInfoArray { }
internal partial struct an
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ao
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct aq
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct au
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct aw
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ax
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ay
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct az
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct ba
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bc
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bd
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct be
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bg
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bh
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bi
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bk
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bl
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bn
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct bnp { }
internal partial struct bp
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct LightGroupHandleBuffer { }
internal partial struct ScheduleItemHandleBuffer { }
internal partial struct d
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct f
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct g
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct gbXMLSpaceType
{
	internal enum Enum { }
}
internal partial struct i
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct j
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct jd { }
internal partial struct je { }
internal partial struct jg { }
internal partial struct TypeGcHandleSlot { }
internal partial struct k
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct NativeGeometryHandleBuffer { }
internal partial struct l
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct mb { }
internal partial struct md { }
internal partial struct nv { }
internal partial struct tagVARIANT { }
internal partial struct u
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct v
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct w
{
	internal partial struct __clr_placement_new_t { }
}
internal partial struct OwnedCurveBuffer { }
internal partial struct z
{
	internal partial struct __clr_placement_new_t { }
}
