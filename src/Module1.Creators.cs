using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.UI.Events;

internal partial class Module1 {
	/// <summary>
	/// Every *_Creator method has this shape: a new proxy of the matching managed type wraps
	/// pNativeObj, and owned is passed through untouched for the proxy constructor to interpret.
	/// The return type is object, so one signature fits every proxy type. The pointer is not
	/// checked for null at this level.
	/// </summary>
	internal static unsafe object MultiReferenceAnnotationProxy_MultiReferenceAnnotation_Creator(MultiReferenceAnnotation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new MultiReferenceAnnotationProxy(pNativeObj, owned);
	}

	internal static unsafe object MultiReferenceAnnotationTypeProxy_MultiReferenceAnnotationType_Creator(MultiReferenceAnnotationType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new MultiReferenceAnnotationTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object OptimizeAnnotationsEditModeEnteredEventArgsProxy_OptimizeAnnotationsEditModeEnteredEventArgs_Creator(OptimizeAnnotationsEditModeEnteredEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new OptimizeAnnotationsEditModeEnteredEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object OptimizeAnnotationsEditModeExitedEventArgsProxy_OptimizeAnnotationsEditModeExitedEventArgs_Creator(OptimizeAnnotationsEditModeExitedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new OptimizeAnnotationsEditModeExitedEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object ExternalDataManagerChangedEventArgsProxy_ExternalDataManagerChangedEventArgs_Creator(ExternalDataManagerChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ExternalDataManagerChangedEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object ExternalDataManagerUtilsProxy_ExternalDataManagerUtils_Creator(ExternalDataManagerUtils* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		// This proxy type is written with its full namespace because that namespace is not among
		// the using directives. Only the UI.Events namespace is imported.
		return new Autodesk.Revit.Proxy.UI.ExternalDataManagerUtilsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Clears the native object via RunOrdinateDimSettingDestructor, then frees it only when bit 1 of flags is set; bit 4 picks
	/// a sized delete of 32 bytes instead of FreeOrdinateDimSettingBlock. With flags 0 the memory stays allocated and only
	/// the RunOrdinateDimSettingDestructor step runs. The pointer is returned unchanged in every case.
	/// </summary>
	internal static unsafe void* DisposeOrdinateDimSetting(OrdinateDimSetting* nativeObj, uint flags) {
		// The destructor step runs before any flag is tested. With flags 2, for example, bit 1 is
		// clear, so the object is destructed and its memory is left in place.
		RunOrdinateDimSettingDestructor(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeOrdinateDimSettingBlock(nativeObj);
			} else {
				// Flags 4 alone never reaches this branch, because the outer test needs bit 1 (4 &
				// 1 is 0). Only flags with both bits set, such as 5, take the sized delete.
				delete(nativeObj, 32ul);
			}
		}
		return nativeObj;
	}

	/// <summary>
	/// Stores the native object behind managedObj into the caller's slot. For a null proxy,
	/// convParam decides the outcome. With no convParam the slot is left exactly as the caller had
	/// it. With the null-allowed option it is set to null. With any other option an
	/// ArgumentNullExceptionProxy is thrown, naming this converter, convParam.ArgName and
	/// convParam's text. Every ManagedToNative* method below that takes its proxy by value repeats
	/// this three-way rule.
	/// </summary>
	internal static unsafe void ManagedToNativeParamDef(InternalDefinitionProxy managedObj, ParamDef** nativeObj, ManagedProxyToNativeParameter convParam) {
		// A non-null proxy skips all of this. Its native pointer, from getNativeObjectAsParamDef,
		// is written into *nativeObj as a 64-bit value, and convParam is not consulted.
		if (managedObj is null) {
			if (convParam is null) {
				return;
			}
			// This branch overwrites the slot with null. The convParam-null case just above leaves
			// whatever value the slot already held.
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APIParamDefProxyTypeConverter::ManagedToNative";
			// The thrown exception carries the caller's argument name and the conversion
			// parameter's string form, so the failure identifies which argument was null.
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIParamDefProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsParamDef();
	}

	/// <summary>
	/// Same flag rules as the other dispose helpers: DestructParamFormatting always runs first, bit 1 requests release,
	/// and bit 4 switches from FreeParamFormatting to a sized delete of 112 bytes. For example, flags 5 (1 | 4)
	/// takes the delete path, while flags 1 calls FreeParamFormatting.
	/// </summary>
	internal static unsafe void* DisposeParamFormatting(ParamFormatting* nativeObj, uint flags) {
		DestructParamFormatting(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeParamFormatting(nativeObj);
			} else {
				delete(nativeObj, 112ul);
			}
		}
		return nativeObj;
	}

	internal static unsafe object Path3dProxy_Path3d_Creator(Path3d* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new Path3dProxy(pNativeObj, owned);
	}

	internal static unsafe object PhotometricWebLightDistributionProxy_PhotometricWebLightDistribution_Creator(PhotometricWebLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PhotometricWebLightDistributionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// This method follows the same null policy as ManagedToNativeParamDef. Only the converter name
	/// and the getter that yields the native pointer differ.
	/// </summary>
	internal static unsafe void ManagedToNativePointCloudFilter(PointCloudFilterProxy managedObj, PointCloudFilter** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj is null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APIPointCloudFilterProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\PointCloudAccessAPI\\inc\\APIPointCloudFilterProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsPointCloudFilter();
	}

	internal static unsafe object PointCloudInstanceProxy_PointCloudInstance_Creator(PointCloudInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PointCloudInstanceProxy(pNativeObj, owned);
	}

	internal static unsafe object PointCloudTypeProxy_PointCloudType_Creator(PointCloudType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PointCloudTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object PointLightShapeProxy_PointLightShape_Creator(PointLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PointLightShapeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// DestructPointLocationOnCurve always runs; memory is released only when bit 1 is set, through FreePointLocationOnCurve unless bit 4 is also
	/// set, in which case a 48-byte sized delete is used.
	/// </summary>
	internal static unsafe void* DisposePointLocationOnCurve(PointLocationOnCurve* nativeObj, uint flags) {
		DestructPointLocationOnCurve(nativeObj);
		if ((flags & 1u) != 0u) {
			// For flags 3 (1 | 2), bit 1 is set and bit 4 is clear, so FreePointLocationOnCurve
			// releases the block and the 48-byte delete is skipped.
			if ((flags & 4u) == 0u) {
				FreePointLocationOnCurve(nativeObj);
			} else {
				delete(nativeObj, 48ul);
			}
		}
		return nativeObj;
	}

	internal static unsafe object PointLocationOnCurveProxy_PointLocationOnCurve_Creator(PointLocationOnCurve* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PointLocationOnCurveProxy(pNativeObj, owned);
	}

	internal static unsafe object PresetInitialColorProxy_PresetInitialColor_Creator(PresetInitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new PresetInitialColorProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A null native pointer gives a null proxy rather than a wrapper. Otherwise a fresh wrapper is
	/// created with owned set to false. Two calls with the same pointer therefore give two distinct
	/// proxy objects.
	/// </summary>
	internal static unsafe void NativeToManagedProjectBrowserTabInfo(ProjectBrowserTabInfo* nativeObj, ref ProjectBrowserTabInfoProxy managedObj) {
		if (nativeObj == null) {
			managedObj = null;
		} else {
			managedObj = new ProjectBrowserTabInfoProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Unlike the dispose helpers above, this one ignores bit 4: when bit 1 is set it always uses a
	/// 32-byte sized delete after DestructProjectBrowserTabInfo.
	/// </summary>
	internal static unsafe void* DeleteProjectBrowserTabInfo(ProjectBrowserTabInfo* nativeObj, uint flags) {
		DestructProjectBrowserTabInfo(nativeObj);
		if ((flags & 1u) != 0u) {
			// Flags 1 and flags 5 both land here, because bit 4 is never tested in this helper.
			delete(nativeObj, 32ul);
		}
		return nativeObj;
	}

	internal static unsafe object ProjectInfoProxy_ProjectInfo_Creator(ProjectInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ProjectInfoProxy(pNativeObj, owned);
	}

	internal static unsafe void DisposeStdObject(std.NativeStdObject* nativeObj) {
	}

	internal static unsafe object RadialDimensionProxy_RadialDim_Creator(RadialDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RadialDimensionProxy(pNativeObj, owned);
	}

	internal static unsafe object RadialDimensionGeometryOptionsProxy_RadialDimensionGeometryOptions_Creator(RadialDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RadialDimensionGeometryOptionsProxy(pNativeObj, owned);
	}

	internal static unsafe object RectangleLightShapeProxy_RectangleLightShape_Creator(RectangleLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RectangleLightShapeProxy(pNativeObj, owned);
	}

	internal static unsafe object ReferencePlaneProxy_RefPlane_Creator(RefPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ReferencePlaneProxy(pNativeObj, owned);
	}

	internal static unsafe object ReferencePointProxy_ReferencePoint_Creator(ReferencePoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ReferencePointProxy(pNativeObj, owned);
	}

	/// <summary>
	/// DestructReferenceUtils always runs; with bit 1 set the object is freed by a 16-byte sized delete, and no other
	/// flag bit changes the path.
	/// </summary>
	internal static unsafe void* DisposeReferenceUtils(ReferenceUtils* nativeObj, uint flags) {
		DestructReferenceUtils(nativeObj);
		if ((flags & 1u) != 0u) {
			delete(nativeObj, 16ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Zeroes only the first eight bytes of the handle and returns the same pointer; any later
	/// bytes are untouched. That zero value is what IsNativeHandleNull treats as empty.
	/// </summary>
	internal static unsafe NativeCurvePointerList* InitializeNativeCurveArrayHandle(NativeCurvePointerList* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe NativeHandle132* InitializeNativeRefHandle(NativeHandle132* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe NativeBoolHandle* InitializeNativeBoolHandle(NativeBoolHandle* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe object RevisionCloudProxy_RevisionCloud_Creator(RevisionCloud* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RevisionCloudProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Several creators pair a proxy with a native type of a different name, such as RevolutionElem
	/// here or RvtLinkInstance in the next one. Callers receive the proxy type.
	/// </summary>
	internal static unsafe object RevolutionProxy_RevolutionElem_Creator(RevolutionElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RevolutionProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitLinkInstanceProxy_RvtLinkInstance_Creator(RvtLinkInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new RevitLinkInstanceProxy(pNativeObj, owned);
	}

	/// <summary>
	/// RunSchedulableFieldDestructor always runs; with bit 1 set the object is freed by a 24-byte sized delete regardless of
	/// bit 4.
	/// </summary>
	internal static unsafe void* DisposeSchedulableField(SchedulableField* nativeObj, uint flags) {
		RunSchedulableFieldDestructor(nativeObj);
		if ((flags & 1u) != 0u) {
			delete(nativeObj, 24ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// This method delegates entirely to ConvertNativeToSchedulableField. Any handling of a null
	/// pointer is left to that helper, unlike NativeToManagedProjectBrowserTabInfo, which checks
	/// for null itself.
	/// </summary>
	internal static unsafe void NativeToManagedSchedulableField(SchedulableField* nativeObj, ref SchedulableFieldProxy managedObj) {
		ConvertNativeToSchedulableField(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The null policy is the same as in ManagedToNativeParamDef. The null test uses == rather than
	/// is, and the outcomes are the same three cases.
	/// </summary>
	internal static unsafe void ManagedToNativeSchedulableField(SchedulableFieldProxy managedObj, SchedulableField** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APISchedulableFieldProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APISchedulableFieldProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsSchedulableField();
	}

	/// <summary>
	/// Reads the first four bytes of the native object as an int and builds the proxy from that
	/// number alone. A stored 7, for example, yields new ScheduleFieldIdProxy(7). The proxy never
	/// receives nativeObj, so it cannot depend on that memory afterwards.
	/// </summary>
	internal static unsafe void NativeToManagedScheduleFieldId(ScheduleFieldId* nativeObj, ref ScheduleFieldIdProxy managedObj) {
		int fieldIndex = *(int*)nativeObj;
		managedObj = new ScheduleFieldIdProxy(fieldIndex);
	}

	internal static unsafe void NativeToManagedTableCellCombinedParameterData(TableCellCombinedParameterData* nativeObj, ref TableCellCombinedParameterDataProxy managedObj) {
		ConvertNativeToTableCellCombinedParameterData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This method applies the shared three-way null policy. A non-null proxy writes its native
	/// pointer from getNativeObjectAsTableCellCombinedParameterData into the slot.
	/// </summary>
	internal static unsafe void ManagedToNativeTableCellCombinedParameterData(TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj is null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APITableCellCombinedParameterDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APITableCellCombinedParameterDataProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsTableCellCombinedParameterData();
	}

	/// <summary>
	/// This method applies the same null policy. Only the converter name and the
	/// getNativeObjectAsTableCellStyle call set it apart from its neighbours.
	/// </summary>
	internal static unsafe void ManagedToNativeTableCellStyle(TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj is null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APITableCellStyleProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APITableCellStyleProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsTableCellStyle();
	}

	/// <summary>
	/// DestructScheduleField always runs; bit 1 requests release, via FreeScheduleField normally or a 168-byte sized delete when
	/// bit 4 is also set.
	/// </summary>
	internal static unsafe void* DisposeScheduleField(ScheduleField* nativeObj, uint flags) {
		DestructScheduleField(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeScheduleField(nativeObj);
			} else {
				// Flags 5 arrives here for the 168-byte delete. Flags 1 uses FreeScheduleField
				// instead, and flags 0 or 4 release nothing.
				delete(nativeObj, 168ul);
			}
		}
		return nativeObj;
	}

	/// <summary>
	/// The schedule handle is cleared the same way as the other Initialize*Handle methods: eight
	/// zero bytes at its start, with the pointer handed back.
	/// </summary>
	internal static unsafe NativeScheduleHandle* InitializeNativeScheduleHandle(NativeScheduleHandle* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// RunScheduleFilterDestructor always runs; bit 1 requests release, via FreeScheduleFilterBlock normally or a 40-byte sized delete when bit
	/// 4 is also set.
	/// </summary>
	internal static unsafe void* DisposeScheduleFilter(ScheduleFilter* nativeObj, uint flags) {
		RunScheduleFilterDestructor(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeScheduleFilterBlock(nativeObj);
			} else {
				delete(nativeObj, 40ul);
			}
		}
		return nativeObj;
	}

	internal static unsafe void NativeToManagedScheduleFilter(ScheduleFilter* nativeObj, ref ScheduleFilterProxy managedObj) {
		ConvertNativeToScheduleFilter(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This method uses the same null-to-slot policy as the other by-value converters. A missing
	/// convParam leaves the slot untouched, and a non-null proxy writes the pointer from
	/// getNativeObjectAsScheduleFilter.
	/// </summary>
	internal static unsafe void ManagedToNativeScheduleFilter(ScheduleFilterProxy managedObj, ScheduleFilter** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APIScheduleFilterProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIScheduleFilterProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsScheduleFilter();
	}

	internal static unsafe object ScheduleSheetInstanceProxy_ScheduleInstance_Creator(ScheduleInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ScheduleSheetInstanceProxy(pNativeObj, owned);
	}

	/// <summary>
	/// This method delegates wholly to ConvertNativeToScheduleSortGroupField. The matching
	/// ManagedToNative method below carries the explicit null handling for the reverse direction.
	/// </summary>
	internal static unsafe void NativeToManagedScheduleSortGroupField(ScheduleSortGroupField* nativeObj, ref ScheduleSortGroupFieldProxy managedObj) {
		ConvertNativeToScheduleSortGroupField(nativeObj, ref managedObj);
	}

	internal static unsafe void ManagedToNativeScheduleSortGroupField(ScheduleSortGroupFieldProxy managedObj, ScheduleSortGroupField** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APIScheduleSortGroupFieldProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIScheduleSortGroupFieldProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsScheduleSortGroupField();
	}

	/// <summary>
	/// DestructScheduleSchema always runs; bit 1 requests release, via FreeScheduleSchema normally or a 224-byte sized delete when
	/// bit 4 is also set.
	/// </summary>
	internal static unsafe void* DisposeScheduleSchema(ScheduleSchema* nativeObj, uint flags) {
		DestructScheduleSchema(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeScheduleSchema(nativeObj);
			} else {
				delete(nativeObj, 224ul);
			}
		}
		return nativeObj;
	}

	/// <summary>
	/// Clears the sort handle to eight zero bytes at its start. The sort-key and group handles that
	/// follow are cleared in the same way.
	/// </summary>
	internal static unsafe NativeSortHandle* InitializeNativeSortHandle(NativeSortHandle* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe NativeSortKeyHandle* InitializeNativeSortKeyHandle(NativeSortKeyHandle* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	internal static unsafe NativeGroupHandle* InitializeNativeGroupHandle(NativeGroupHandle* handle) {
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// RunScheduleSortGroupFieldDestructor always runs; bit 1 requests release, via FreeScheduleSortGroupFieldBlock normally or a 12-byte sized delete when bit
	/// 4 is also set.
	/// </summary>
	internal static unsafe void* DisposeScheduleSortGroupField(ScheduleSortGroupField* nativeObj, uint flags) {
		RunScheduleSortGroupFieldDestructor(nativeObj);
		if ((flags & 1u) != 0u) {
			if ((flags & 4u) == 0u) {
				FreeScheduleSortGroupFieldBlock(nativeObj);
			} else {
				// At 12 bytes, this is the smallest sized delete among these helpers. Bit 1 must
				// still be set for this branch to be reached.
				delete(nativeObj, 12ul);
			}
		}
		return nativeObj;
	}

	internal static unsafe object SheetCollectionProxy_SheetCollection_Creator(SheetCollection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SheetCollectionProxy(pNativeObj, owned);
	}

	internal static unsafe object SketchEditScopeProxy_SketchEditScope_Creator(SketchEditScope* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SketchEditScopeProxy(pNativeObj, owned);
	}

	internal static unsafe object SketchPlaneProxy_SketchPlane_Creator(SketchPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SketchPlaneProxy(pNativeObj, owned);
	}

	internal static unsafe object SketchProxy_Sketch_Creator(Sketch* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SketchProxy(pNativeObj, owned);
	}

	internal static unsafe object SpatialElementCalculationLocationProxy_SpatialElementCalculationLocation_Creator(SpatialElementCalculationLocation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpatialElementCalculationLocationProxy(pNativeObj, owned);
	}

	internal static unsafe object SpatialElementCalculationPointProxy_SpatialElementCalculationPoint_Creator(SpatialElementCalculationPoint* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpatialElementCalculationPointProxy(pNativeObj, owned);
	}

	internal static unsafe object SpatialElementFromToCalculationPointsProxy_SpatialElementFromToCalculationPoints_Creator(SpatialElementFromToCalculationPoints* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpatialElementFromToCalculationPointsProxy(pNativeObj, owned);
	}

	internal static unsafe object SphericalLightDistributionProxy_SphericalLightDistribution_Creator(SphericalLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SphericalLightDistributionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// The managed side is a SpotDimensionTypeProxy while the native slot holds a
	/// SpotElevationStyle pointer. SpotDimensionTypeProxy_SpotElevationStyle_Creator joins the same
	/// pair in the opposite direction.
	/// </summary>
	internal static unsafe void ManagedToNativeSpotElevationStyle(SpotDimensionTypeProxy managedObj, SpotElevationStyle** nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj is null) {
			if (convParam is null) {
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull) {
				*nativeObj = null;
				return;
			}
			string functionName = "APISpotElevationStyleProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APISpotElevationStyleProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(long*)nativeObj = (long)managedObj.getNativeObjectAsSpotElevationStyle();
	}

	/// <summary>
	/// A SpotElevation wraps as SpotDimensionProxy, and its style type wraps as
	/// SpotDimensionTypeProxy in the next creator.
	/// </summary>
	internal static unsafe object SpotDimensionProxy_SpotElevation_Creator(SpotElevation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpotDimensionProxy(pNativeObj, owned);
	}

	internal static unsafe object SpotDimensionTypeProxy_SpotElevationStyle_Creator(SpotElevationStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpotDimensionTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object SpotLightDistributionProxy_SpotLightDistribution_Creator(SpotLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SpotLightDistributionProxy(pNativeObj, owned);
	}

	internal static unsafe object SweepProxy_SweepElem_Creator(SweepElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SweepProxy(pNativeObj, owned);
	}

	internal static unsafe object SweptBlendProxy_SweptBlendElem_Creator(SweptBlendElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new SweptBlendProxy(pNativeObj, owned);
	}

	internal static unsafe object TagByExampleEventArgsProxy_TagByExampleEventArgs_Creator(TagByExampleEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new TagByExampleEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object ModelTextTypeProxy_Text3dAttrSymbol_Creator(Text3dAttrSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ModelTextTypeProxy(pNativeObj, owned);
	}

	internal static unsafe object ModelTextProxy_Text3dElem_Creator(Text3dElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
		return new ModelTextProxy(pNativeObj, owned);
	}

	/// <summary>
	/// DestructViewScheduleExportOptions always runs; with bit 1 set the object is freed by a 24-byte sized delete.
	/// </summary>
	internal static unsafe void* DisposeViewScheduleExportOptions(ViewScheduleExportOptions* nativeObj, uint flags) {
		DestructViewScheduleExportOptions(nativeObj);
		if ((flags & 1u) != 0u) {
			delete(nativeObj, 24ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// The handle counts as null when its first eight bytes read as zero, the value the
	/// Initialize*Handle methods write. The result is marshalled as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNativeHandleNull(CgpNativeObject* handle, void* unused) {
		return *(long*)handle == 0L;
	}

	internal static unsafe void NativeToManagedDouble(double* nativeObj, ref double managedObj) {
		managedObj = *nativeObj;
	}

	/// <summary>
	/// Forwards the proxy to ToNativeForgeTypeId, which does the conversion and applies any null
	/// rule. This method itself writes nothing back through the ref parameter.
	/// </summary>
	internal static unsafe void ManagedToNativeForgeTypeId(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam) {
		ToNativeForgeTypeId(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// nativeObj points at XYZ storage rather than at a pointer slot. CopyXYZToNative therefore
	/// targets the value's own memory instead of storing an address.
	/// </summary>
	internal static unsafe void ManagedToNativeXYZ(ref XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam) {
		CopyXYZToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The double and bool converters copy the value directly and never read convParam, so no null
	/// policy applies to these value types.
	/// </summary>
	internal static unsafe void ManagedToNativeDouble(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam) {
		*nativeObj = managedObj;
	}

	/// <summary>
	/// The first eight bytes of the native object serve as its null test, as in IsNativeHandleNull.
	/// Only a non-zero value reaches FromNativeAdvancedGeolocationLinkInfo; otherwise the proxy is
	/// set to null.
	/// </summary>
	internal static unsafe void NativeToManagedAdvancedGeolocationLinkInfo(CgpNativeObject* nativeObj, ref AdvancedGeolocationLinkInfoProxy managedObj) {
		if (*(long*)nativeObj == 0L) {
			managedObj = null;
		} else {
			FromNativeAdvancedGeolocationLinkInfo(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ManagedToNativeAdvancedLossFactor(ref AdvancedLossFactorProxy managedObj, AdvancedLossFactor** nativeObj, ManagedProxyToNativeParameter convParam) {
		ConvertAdvancedLossFactorToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A null pointer yields a null proxy. Otherwise a new wrapper with owned false is built on
	/// each call, as in NativeToManagedProjectBrowserTabInfo.
	/// </summary>
	internal static unsafe void NativeToManagedAnalyticalAutomationClientManager(AnalyticalAutomationClientManager* nativeObj, ref AnalyticalAutomationClientManagerProxy managedObj) {
		if (nativeObj == null) {
			managedObj = null;
		} else {
			managedObj = new AnalyticalAutomationClientManagerProxy(nativeObj, false);
		}
	}

	internal static unsafe void NativeToManagedAnalyticalAutomationCallback(IAnalyticalAutomationCallback* nativeObj, ref IAnalyticalAutomationCallbackBase managedObj) {
		ConvertNativeToAnalyticalAutomationCallback(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Passes managedObj by reference, plus a default-valued _api_proxytype_tag_owner argument, to
	/// ConvertAnalyticalAutomationCallbackToOwningSlot. ConvertElementIdSetToNative below receives
	/// a tag argument in the same way.
	/// </summary>
	internal static unsafe void ManagedToNativeAnalyticalAutomationCallback(ref IAnalyticalAutomationCallbackBase managedObj, CguNativeObject* nativeObj, ManagedProxyToNativeParameter convParam) {
		ConvertAnalyticalAutomationCallbackToOwningSlot(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_owner));
	}

	/// <summary>
	/// The flag is read as a raw byte, so any non-zero byte counts as true. A stored 2, for
	/// example, reads back as true, and only 0 gives false.
	/// </summary>
	internal static unsafe void NativeToManagedBool(bool* nativeObj, ref bool managedObj) {
		managedObj = *(byte*)nativeObj != 0;
	}

	internal static unsafe void ManagedToNativeBool(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam) {
		*nativeObj = managedObj;
	}

	/// <summary>
	/// This method and ManagedToNativeDocument both start from a DocumentProxy. They fill different
	/// native slot types through different helpers, ToNativeControlledConstDocAccess here and
	/// ToNativeADocument below.
	/// </summary>
	internal static unsafe void ManagedToNativeControlledConstDocAccess(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam) {
		ToNativeControlledConstDocAccess(managedObj, nativeObj, convParam);
	}

	internal static unsafe void NativeToManagedAnalyticalToPhysicalAssociationManager(AnalyticalToPhysicalAssociationManager* nativeObj, ref AnalyticalToPhysicalAssociationManagerProxy managedObj) {
		ConvertNativeToAnalyticalToPhysicalAssociationManager(nativeObj, ref managedObj);
	}

	internal static unsafe void ManagedToNativeElementId(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam) {
		CopyElementIdToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ManagedToNativeDocument(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam) {
		ToNativeADocument(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The managed set is passed by reference, together with a default _api_proxytype_tag_set
	/// argument, to ConvertElementIdSetToNative. That helper fills the ImplState storage the caller
	/// supplied.
	/// </summary>
	internal static unsafe void ManagedToNativeElementIdSet(ref ISet<ElementIdProxy> managedObj, crs_impl.ImplState* nativeObj, ManagedProxyToNativeParameter convParam) {
		ConvertElementIdSetToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_set));
	}

	/// <summary>
	/// This method and the next form the server pair. Each delegates one direction to its own
	/// helper, with no null handling at this level.
	/// </summary>
	internal static unsafe void NativeToManagedExternalDataManagerServer(IExternalDataManagerServer* nativeObj, ref Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase managedObj) {
		FromNativeExternalDataManagerServer(nativeObj, ref managedObj);
	}

	internal static unsafe void ManagedToNativeExternalDataManagerServer(ref Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBase managedObj, IExternalDataManagerServer** nativeObj, ManagedProxyToNativeParameter convParam) {
		ToNativeExternalDataManagerServer(managedObj, nativeObj, convParam);
	}
}
