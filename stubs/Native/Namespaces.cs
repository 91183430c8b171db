// Stand-in for the host application: its native struct types, opaque here (the code uses them by pointer).

namespace ATL
{
	internal partial struct ATLImplementationDetails
	{
		internal partial struct CAtlStringMgrStaticInitializer { }
	}
	internal partial struct CAtlReleaseManagedClassFactories { }
	internal partial struct CAtlStringMgr { }
	internal partial struct CComBSTR { }
	internal partial struct CComCriticalSection { }
	internal partial struct CComVariant { }
	internal partial struct CFileTimeSpan { }
	internal partial struct CHandle { }
	internal partial struct CNilStringData { }
	internal partial struct IAtlStringMgr { }
	internal partial struct AtlWideString { }
	internal partial struct bos { }
}

namespace NativeTypes
{
	internal partial struct CoreSlotQ { }
	internal partial struct CoreSlotW { }
	internal partial struct NativeAlignmentHandle { }
	internal partial struct NativeCurveLoopHandle { }
	internal partial struct NativeCurveSlot { }
	internal partial struct NativeDimensionMapHandle { }
	internal partial struct NativeElementIdMapHandle { }
	internal partial struct NativeIdFlagMap { }
	internal partial struct NativeMappedHandle { }
	internal partial struct NativeSlotHandle { }
	internal partial struct NativeViewSlot { }
	internal partial struct IndexPlusElementIdTreeContainerSlot { }
	internal partial struct ElementIdPlusIndexTreeContainerSlot { }
	internal partial struct agz { }
	internal partial struct aha { }
	internal partial struct ElementIdPlusIndexTreeContainerAllocator { }
	internal partial struct IndexPlusElementIdTreeContainerAllocator { }
	internal partial struct ahs { }
	internal partial struct aht { }
	internal partial struct aly { }
	internal partial struct bdx { }
	internal partial struct bec { }
	internal partial struct cvw { }
	internal partial struct cwf { }
	internal partial struct cxo { }
	internal partial struct cxz { }
	internal partial struct cyu { }
	internal partial struct cyv { }
	internal partial struct cza { }
	internal partial struct czr { }
	internal partial struct czs { }
	internal partial struct czu { }
	internal partial struct czv { }
	internal partial struct czw { }
	internal partial struct czx { }
	internal partial struct czy { }
	internal partial struct czz { }
	internal partial struct dab { }
	internal partial struct dac { }
	internal partial struct dae { }
	internal partial struct dag { }
	internal partial struct dau { }
	internal partial struct dav { }
	internal partial struct daw { }
	internal partial struct dbh { }
	internal partial struct dbn { }
	internal partial struct dbq { }
	internal partial struct dci { }
	internal partial struct dcl { }
	internal partial struct dco { }
	internal partial struct dcs { }
	internal partial struct dct { }
	internal partial struct dcu { }
	internal partial struct dcv { }
	internal partial struct dcw { }
	internal partial struct my { }
	internal partial struct ng { }
}

namespace crs_impl
{
	internal partial struct ImplState { }
	internal partial struct NativeElementListHandle { }
	internal partial struct NativeLinkElementIdListHandle { }
}

namespace std
{
	internal partial struct BthNativeIterator { }
	internal partial struct CharAllocator { }
	internal partial struct EmptyHandle { }
	internal partial struct NativeAllocator { }
	internal partial struct NativeAnswer { }
	internal partial struct NativeHandle { }
	internal partial struct NativeIterator { }
	internal partial struct NativeNode { }
	internal partial struct NativeObjectDescriptor { }
	internal partial struct NativeStdObject { }
	internal partial struct NativeTargetHandle { }
	internal partial struct NativeValue { }
	internal partial struct NativeValueHolder { }
	internal partial struct RzNativeBlock { }
	internal partial struct UaNativeBlock { }
	internal partial struct UgNativeBuffer { }
	internal partial struct UlNativeBuffer { }
	internal partial struct _Container_base0 { }
	internal partial struct _Fake_allocator { }
	internal partial struct _Fake_proxy_ptr_impl { }
	internal partial struct _Iterator_base12 { }
	internal partial struct _Nontrivial_dummy_type { }
	internal partial struct _One_then_variadic_args_t { }
	internal partial struct _Stop_state { }
	internal partial struct _Zero_then_variadic_args_t { }
	internal partial struct ElementIdPlusIndexTree { }
	internal partial struct ElementIdPlusIndexTreeContainer { }
	internal partial struct IndexPlusElementIdTree { }
	internal partial struct IndexPlusElementIdTreeContainer { }
	internal partial struct ElementIdPlusIndexTreeNode { }
	internal partial struct ElementIdPlusIndexTreeHeadAndSize { }
	internal partial struct IndexPlusElementIdTreeNode { }
	internal partial struct IndexPlusElementIdTreeHeadAndSize { }
	internal partial struct aic { }
	internal partial struct aid { }
	internal partial struct aif { }
	internal partial struct aig { }
	internal partial struct ain { }
	internal partial struct aio { }
	internal partial struct ajh { }
	internal partial struct ane { }
	internal partial struct ass { }
	internal partial struct bdy { }
	internal partial struct OnDetachedFieldConceptHolder { }
	internal partial struct AtomicStopStateCount { }
	internal partial struct OnDetachedFieldConceptPointerPair { }
	internal partial struct btk { }
	internal partial struct btv { }
	internal partial struct cgc { }
	internal partial struct cgf { }
	internal partial struct cgg { }
	internal partial struct cgh { }
	internal partial struct cgi { }
	internal partial struct cgj { }
	internal partial struct cya { }
	internal partial struct cyz { }
	internal partial struct dax { }
	internal partial struct dba { }
	internal partial struct dbi { }
	internal partial struct dbo { }
	internal partial struct dbr { }
	internal partial struct dcj { }
	internal partial struct dcm { }
	internal partial struct dcp { }
	internal partial struct dcz { }
	internal partial struct ddo { }
	internal partial struct dej { }
	internal partial struct dgf { }
	/// <summary>
	/// Only memory_order_relaxed is declared here, unlike the C++ standard library's
	/// std::memory_order, which also names memory_order_consume, memory_order_acquire,
	/// memory_order_release, memory_order_acq_rel and memory_order_seq_cst.
	/// </summary>
	internal enum memory_order { memory_order_relaxed }
	internal partial struct nh { }
	internal partial struct nt { }
	internal partial struct nu { }
	internal partial struct ny { }
	internal partial struct od { }
	internal partial struct ra { }
	internal partial struct stop_token { }
	internal partial struct xd { }
	internal partial struct yo { }
}

namespace std70
{
	internal partial struct ElementIdListIterator { }
	internal partial struct AnnotationCleanupResultListIterator { }
	internal partial struct XYZListIterator { }
	internal partial struct FolderItemInfoListIterator { }
	internal partial struct DoubleListIterator { }
	internal partial struct PickHandleListIterator { }
	internal partial struct CurveElemPointerListIterator { }
	internal partial struct ForgeTypeIdListIterator { }
	internal partial struct ScheduleItemHandleListIterator { }
	internal partial struct NativeGeometryHandleListIterator { }
	internal partial struct PlanViewRangeErrorListIterator { }
	internal partial struct OwnedCurveListIterator { }
	internal partial struct DimensionEqualityLabelFormattingListIterator { }
	internal partial struct CurveLoopHandleListIterator { }
	internal partial struct InlineToleranceParamListIterator { }
	internal partial struct GCurvePointerListIterator { }
	internal partial struct ToleranceParamPointerListIterator { }
	internal partial struct CustomFieldOneRowDataHandleListIterator { }
	internal partial struct CustomFieldValuePointerListIterator { }
	internal partial struct CustomFieldGraphicsPointerListIterator { }
	internal partial struct LightGroupHandleListIterator { }
	internal partial struct AStringListIterator { }
	internal partial struct ProjectBrowserTabTypeListIterator { }
	internal partial struct TableCellCombinedParameterDataListIterator { }
	internal partial struct ScheduleFieldIdListIterator { }
	internal partial struct ScheduleSortGroupFieldListIterator { }
	internal partial struct ScheduleFilterListIterator { }
	internal partial struct SchedulableFieldListIterator { }
}

namespace Autodesk.Revit.Proxy
{
	internal partial struct IUnknownVtbl { }
}
