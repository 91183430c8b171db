/*
 * Translates values between managed proxy objects and their native Revit counterparts for views,
 * schedules, dimensions, geometry, geolocation, analysis and image types, with one static method
 * per type and direction. Enums cross as raw 32-bit integers in both directions. Reference classes
 * are wrapped from a native pointer into a new proxy; polymorphic bases are first offered to
 * MapOfProxyCreators. Owned handles are tested on their first 8 bytes and yield null when those
 * are zero. Most ToNative methods forward the proxy, the destination slot and convParam to a
 * Convert or ToNative helper that does the work. The trailing tag argument is never read; it only
 * tells same-named overloads apart by kind of type.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;


internal unsafe partial class Module1
{
	/// <summary>
	/// The caller's proxy is passed on by value, so the helper can fill the native slot but cannot
	/// reassign the caller's managedObj. Any null handling is left to
	/// ConvertViewOrientation3DToNative and the rules carried in convParam.
	/// </summary>
	internal static unsafe void ViewOrientation3DToNative(ref ViewOrientation3DProxy managedObj, ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertViewOrientation3DToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// The proxy and native names differ here: a BoundingBoxXYZProxy is written into a BoundedSpace
	/// slot, and ConvertBoundingBoxXYZToNative decides how the box data is copied.
	/// </summary>
	internal static unsafe void BoundingBoxXYZToNative(ref BoundingBoxXYZProxy managedObj, BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertBoundingBoxXYZToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// The handle's first 8 bytes are read as a long, and zero means there is no native object, so
	/// managedObj becomes null without calling the converter. The handle pointer itself is
	/// dereferenced without a check, so callers must pass a valid address even when the handle is
	/// empty.
	/// </summary>
	internal static unsafe void BoundingBoxXYZFromNative(BoundedSpaceHandle* nativeObj, ref BoundingBoxXYZProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToBoundingBoxXYZ(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ViewDraftingFromNative(DBViewAnonDrafting* nativeObj, ref ViewDraftingProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToViewDrafting(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Drafting views may be wrapped by a more specific proxy, so MapOfProxyCreators.create is
	/// asked first. The as-cast turns both a null result and a proxy of an unrelated type into
	/// null, and ?? then builds a plain ViewDraftingProxy. A null pointer short-circuits to null
	/// before the factory is consulted, so a non-null pointer never yields null.
	/// </summary>
	internal static unsafe void ConvertNativeToViewDrafting(DBViewAnonDrafting* nativeObj, ref ViewDraftingProxy managedObj)
	{
		managedObj = nativeObj == null ? null : MapOfProxyCreators.create(nativeObj, false) as ViewDraftingProxy ?? new ViewDraftingProxy(nativeObj, false);
	}

	internal static unsafe void ViewSheetFromNative(DBViewDrafting* nativeObj, ref ViewSheetProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToViewSheet(nativeObj, ref managedObj);
	}

	/// <summary>
	/// There is no factory lookup here, so a non-null pointer always yields exactly a
	/// ViewSheetProxy, even though the native parameter type is the drafting view class.
	/// </summary>
	internal static unsafe void ConvertNativeToViewSheet(DBViewDrafting* nativeObj, ref ViewSheetProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ViewSheetProxy(nativeObj, false);
	}

	internal static unsafe void ViewportToNative(ref ViewportProxy managedObj, Viewport** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertViewportToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// The proxy's integer value is stored into the first 4 bytes of the native enum with no range
	/// check. For example, a proxy holding 7 writes 7 whether or not the native enum names that
	/// value.
	/// </summary>
	internal static unsafe void SheetDuplicateOptionToNative(ref SheetDuplicateOptionProxy managedObj, SheetDuplicateOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ViewPlanFromNative(DBViewPlan* nativeObj, ref ViewPlanProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToViewPlan(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Plan views wrap DBViewPlan directly with no factory lookup; null maps to null.
	/// </summary>
	internal static unsafe void ConvertNativeToViewPlan(DBViewPlan* nativeObj, ref ViewPlanProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ViewPlanProxy(nativeObj, false);
	}

	internal static unsafe void PlanViewRangeFromNative(PlanViewRange* nativeObj, ref PlanViewRangeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToPlanViewRange(nativeObj, ref managedObj);
	}


	/// <summary>
	/// Plan view range is read by pointer and written through a pointer slot, the usual pair for a
	/// reference class whose helpers live elsewhere in Module1.
	/// </summary>
	internal static unsafe void PlanViewRangeToNative(ref PlanViewRangeProxy managedObj, PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertPlanViewRangeToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// Four bytes are read as an int and cast to the proxy enum. C# lets an enum hold an unnamed
	/// value, so an unknown native number arrives unchanged rather than failing. The pointer is not
	/// null-checked.
	/// </summary>
	internal static unsafe void UnderlayOrientationFromNative(UnderlayOrientation.Enum* nativeObj, ref UnderlayOrientationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (UnderlayOrientationProxy)(*((int*)nativeObj));
	}


	internal static unsafe void UnderlayOrientationToNative(ref UnderlayOrientationProxy managedObj, UnderlayOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ImageTypeOptionsToNative(ref ImageTypeOptionsProxy managedObj, ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertImageTypeOptionsToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void ImageViewFromNative(DBViewRendering* nativeObj, ref ImageViewProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToImageView(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Image views wrap the native rendering view type with no factory lookup.
	/// </summary>
	internal static unsafe void ConvertNativeToImageView(DBViewRendering* nativeObj, ref ImageViewProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ImageViewProxy(nativeObj, false);
	}

	/// <summary>
	/// This applies the same null-to-null rule as the Convert helpers, written inline: a null
	/// pointer gives a null proxy, and any other pointer gives a new ScheduleDefinitionProxy
	/// without a factory lookup.
	/// </summary>
	internal static unsafe void ScheduleDefinitionFromNative(ScheduleSchema* nativeObj, ref ScheduleDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new ScheduleDefinitionProxy(nativeObj, false);
	}


	internal static unsafe void RowHeightOverrideOptionsFromNative(RowHeightOverrideOptions.Enum* nativeObj, ref RowHeightOverrideOptionsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (RowHeightOverrideOptionsProxy)(*((int*)nativeObj));
	}


	internal static unsafe void RowHeightOverrideOptionsToNative(ref RowHeightOverrideOptionsProxy managedObj, RowHeightOverrideOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ViewScheduleFromNative(DBViewSchedule* nativeObj, ref ViewScheduleProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToViewSchedule(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToViewSchedule(DBViewSchedule* nativeObj, ref ViewScheduleProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ViewScheduleProxy(nativeObj, false);
	}

	/// <summary>
	/// The early return keeps ConvertNativeToScheduleHeightsOnSheet from ever seeing an empty
	/// handle; only handles whose first 8 bytes are non-zero reach it.
	/// </summary>
	internal static unsafe void ScheduleHeightsOnSheetFromNative(ScheduleHeightsOnSheetHandle* nativeObj, ref ScheduleHeightsOnSheetProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToScheduleHeightsOnSheet(nativeObj, ref managedObj);
	}

	internal static unsafe void StripedRowPatternToNative(ref StripedRowPatternProxy managedObj, StripedRowPattern.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	/// <summary>
	/// Color is a value conversion with no null case. The 4 bytes are read as an int and cast to
	/// uint, which in the default unchecked context keeps the bit pattern: a stored -1 becomes
	/// 4294967295 (0xFFFFFFFF) in the ColorProxy. A proxy always results, and the pointer is not
	/// null-checked.
	/// </summary>
	internal static unsafe void ColorFromNative(uint* nativeObj, ref ColorProxy managedObj, _api_proxytype_tag_acolor tag)
	{
		managedObj = new ColorProxy((uint)*((int*)nativeObj));
	}


	/// <summary>
	/// Unlike most ToNative methods here, the proxy arrives by value, not by ref. The destination
	/// is a single uint rather than a pointer-to-pointer slot.
	/// </summary>
	internal static unsafe void ColorToNative(ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_acolor tag)
	{
		ConvertColorToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void ViewScheduleExportOptionsToNative(ref ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertViewScheduleExportOptionsToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void TableDataFromNative(TableData* nativeObj, ref TableDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToTableData(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToTableData(TableData* nativeObj, ref TableDataProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new TableDataProxy(nativeObj, false);
	}

	internal static unsafe void ViewSectionFromNative(DBViewSection* nativeObj, ref ViewSectionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToViewSection(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToViewSection(DBViewSection* nativeObj, ref ViewSectionProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ViewSectionProxy(nativeObj, false);
	}

	internal static unsafe void ViewFromNative(DBView* nativeObj, ref ViewProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToView(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Views use the factory so that a native view can surface as any ViewProxy subtype. A plain
	/// ViewProxy is built only when the factory returns null or a proxy that is not a view.
	/// </summary>
	internal static unsafe void ConvertNativeToView(DBView* nativeObj, ref ViewProxy managedObj)
	{
		managedObj = nativeObj == null ? null : MapOfProxyCreators.create(nativeObj, false) as ViewProxy ?? new ViewProxy(nativeObj, false);
	}

	internal static unsafe void DatumEndsToNative(ref DatumEndsProxy managedObj, DatumEnds.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void DatumExtentTypeFromNative(DatumExtentType.Enum* nativeObj, ref DatumExtentTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (DatumExtentTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void DatumExtentTypeToNative(ref DatumExtentTypeProxy managedObj, DatumExtentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	/// <summary>
	/// Leaders go to native through a pointer slot but come back through an owned LeaderHandle, so
	/// the two directions use different native shapes.
	/// </summary>
	internal static unsafe void LeaderToNative(ref LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertLeaderToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void LeaderFromNative(LeaderHandle* nativeObj, ref LeaderProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToLeader(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void LabelTypeToNative(ref LabelTypeProxy managedObj, LabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void FormatOptionsToNative(ref FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertFormatOptionsToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void LabelTypeFromNative(LabelType.Enum* nativeObj, ref LabelTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (LabelTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void FormatOptionsFromNative(FormatOptions* nativeObj, ref FormatOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToFormatOptions(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToFormatOptions(FormatOptions* nativeObj, ref FormatOptionsProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new FormatOptionsProxy(nativeObj, false);
	}

	/// <summary>
	/// Each of the five dimension geometry option readers repeats this zero test before calling its
	/// own converter, so none of those converters is ever handed an empty handle.
	/// </summary>
	internal static unsafe void LinearDimensionGeometryOptionsFromNative(LinearDimensionGeometryOptionsHandle* nativeObj, ref LinearDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToLinearDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal static unsafe void AngularDimensionGeometryOptionsFromNative(AngularDimensionGeometryOptionsHandle* nativeObj, ref AngularDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToAngularDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal static unsafe void RadialDimensionGeometryOptionsFromNative(RadialDimensionGeometryOptionsHandle* nativeObj, ref RadialDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToRadialDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	internal static unsafe void DiameterDimensionGeometryOptionsFromNative(DiameterDimensionGeometryOptionsHandle* nativeObj, ref DiameterDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
			return;
		}
		ConvertNativeToDiameterDimensionGeometryOptions(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This reader uses if/else rather than an early return, with the same outcome: null on an
	/// empty handle, and the converter otherwise.
	/// </summary>
	internal static unsafe void ArcLengthDimensionGeometryOptionsFromNative(ArcLengthDimensionGeometryOptionsHandle* nativeObj, ref ArcLengthDimensionGeometryOptionsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToArcLengthDimensionGeometryOptions(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// In this direction, one method serves the dimension geometry options family, taking the
	/// shared DimensionGeometryOptionsProxy type and a DimensionGeometryOptions slot.
	/// </summary>
	internal static unsafe void DimensionGeometryOptionsToNative(ref DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertDimensionGeometryOptionsToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// Geometry objects arrive as owned handles; the zero test runs before
	/// ConvertNativeToGeometryObject, which writes the resulting proxy.
	/// </summary>
	internal static unsafe void GeometryObjectFromNative(NativeGeometryHandle* nativeObj, ref GeometryObjectProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToGeometryObject(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void DimensionStyleTypeFromNative(DimensionStyleType.Enum* nativeObj, ref DimensionStyleTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (DimensionStyleTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void AlternateUnitsFromNative(AlternateUnits.Enum* nativeObj, ref AlternateUnitsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (AlternateUnitsProxy)(*((int*)nativeObj));
	}


	internal static unsafe void AlternateUnitsToNative(ref AlternateUnitsProxy managedObj, AlternateUnits.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	/// <summary>
	/// The native type name is OrdinateDimSetting; the ToNative direction below uses a helper named
	/// after that native type rather than the proxy.
	/// </summary>
	internal static unsafe void OrdinateDimensionSettingFromNative(OrdinateDimSetting* nativeObj, ref OrdinateDimensionSettingProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToOrdinateDimensionSetting(nativeObj, ref managedObj);
	}

	internal static unsafe void OrdinateDimensionSettingToNative(ref OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertOrdinateDimSettingToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ElementFromNative(Element* nativeObj, ref ElementProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToElement(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Elements use the factory so that a native element can surface as a derived proxy. The
	/// ElementProxy fallback keeps a non-null pointer from ever producing null.
	/// </summary>
	internal static unsafe void ConvertNativeToElement(Element* nativeObj, ref ElementProxy managedObj)
	{
		managedObj = nativeObj == null ? null : MapOfProxyCreators.create(nativeObj, false) as ElementProxy ?? new ElementProxy(nativeObj, false);
	}

	/// <summary>
	/// Solids are written into a GBRep slot through the const converter.
	/// </summary>
	internal static unsafe void SolidToNative(ref SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertConstSolidToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void SolidFromNative(GBRep* nativeObj, ref SolidProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToSolid(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A non-null GBRep always becomes exactly a SolidProxy, because no factory lookup is made for
	/// solids.
	/// </summary>
	internal static unsafe void ConvertNativeToSolid(GBRep* nativeObj, ref SolidProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new SolidProxy(nativeObj, false);
	}

	internal static unsafe void PlaneToNative(ref PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertPlaneToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// Lines, like solids, go out through a const converter, here into a GLine slot.
	/// </summary>
	internal static unsafe void LineToNative(ref LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertConstLineToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// Transforms go out through ToNativeTrf into a pointer slot but come back through
	/// ConvertOwnedNativeToTransform after the handle test below, so the two directions use
	/// different native forms.
	/// </summary>
	internal static unsafe void TransformToNative(ref TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeTrf(managedObj, nativeObj, convParam);
	}


	internal static unsafe void CopyPasteOptionsToNative(ref CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCopyPasteOptionsToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void TransformFromNative(NativeTransformHandle* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertOwnedNativeToTransform(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void FilledRegionFromNative(FilledRegion* nativeObj, ref FilledRegionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToFilledRegion(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToFilledRegion(FilledRegion* nativeObj, ref FilledRegionProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new FilledRegionProxy(nativeObj, false);
	}



	internal static unsafe void ProjectPositionFromNative(ProjectPosition* nativeObj, ref ProjectPositionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToProjectPosition(nativeObj, ref managedObj);
	}


	internal static unsafe void ProjectPositionToNative(ref ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertProjectPositionToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void SiteLocationFromNative(GeoSite* nativeObj, ref SiteLocationProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToSiteLocation(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Site location wraps the native GeoSite, and project location below wraps GeoLocation; both
	/// skip the factory and map null to null.
	/// </summary>
	internal static unsafe void ConvertNativeToSiteLocation(GeoSite* nativeObj, ref SiteLocationProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new SiteLocationProxy(nativeObj, false);
	}

	internal static unsafe void ProjectLocationFromNative(GeoLocation* nativeObj, ref ProjectLocationProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToProjectLocation(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToProjectLocation(GeoLocation* nativeObj, ref ProjectLocationProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ProjectLocationProxy(nativeObj, false);
	}

	internal static unsafe void SiteLocationToNative(ref SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertSiteLocationToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// This uses a ToNative-prefixed helper rather than a Convert helper; the destination is still
	/// a pointer-to-pointer slot filled by that helper.
	/// </summary>
	internal static unsafe void AdvancedGeolocationLinkInfoToNative(ref AdvancedGeolocationLinkInfoProxy managedObj, AdvancedGeolocationLinkInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeAdvancedGeolocationLinkInfo(managedObj, nativeObj, convParam);
	}


	internal static unsafe void GeographicalCoordinateToNative(ref GeographicalCoordinateProxy managedObj, GeographicalCoordinate** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertGeographicalCoordinateToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void GeolocationErrorFromNative(GeolocationError.Enum* nativeObj, ref GeolocationErrorProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (GeolocationErrorProxy)(*((int*)nativeObj));
	}


	internal static unsafe void GeolocationBaseFromNative(GeolocationBaseHandle* nativeObj, ref GeolocationBaseProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToGeolocationBase(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// This single-loop conversion is also the per-item step of CurveLoopListToNative, so the same
	/// convParam rules apply to every list element.
	/// </summary>
	internal static unsafe void CurveLoopToNative(ref CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeCurveLoop(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The vector gets a new buffer that refers to the loop of each proxy, as CurveLoopToNative gives it; its
	/// earlier buffer is freed.
	/// </summary>
	internal static unsafe void CurveLoopListToNative(ref System.Collections.Generic.IList<CurveLoopProxy> managedObj, NativeCurveLoopPointerList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
	{
		// Each element slot arrives as a byte pointer and is reinterpreted as a CurveLoop** before
		// the single-loop converter fills it; the 8 matches one pointer per slot in a 64-bit
		// process, the same width the handle tests read. The captured convParam goes to every item
		// and to WriteNativeList, and a default tag is supplied because the per-item overload
		// requires one.
		WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref CurveLoopProxy managedItem) =>
			CurveLoopToNative(ref managedItem, (CurveLoop**)item, convParam, default(_api_proxytype_tag_refclass)), convParam);
	}


	internal static unsafe void GridToNative(ref GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertGridToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void GridFromNative(Grid* nativeObj, ref GridProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToGrid(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToGrid(Grid* nativeObj, ref GridProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new GridProxy(nativeObj, false);
	}


	internal static unsafe void OutlineFromNative(Outline* nativeObj, ref OutlineProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToOutline(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToOutline(Outline* nativeObj, ref OutlineProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new OutlineProxy(nativeObj, false);
	}


	internal static unsafe void OutdoorAirFlowStandardFromNative(OutdoorAirFlowStandard.Enum* nativeObj, ref OutdoorAirFlowStandardProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (OutdoorAirFlowStandardProxy)(*((int*)nativeObj));
	}


	internal static unsafe void OutdoorAirFlowStandardToNative(ref OutdoorAirFlowStandardProxy managedObj, OutdoorAirFlowStandard.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void GbXMLSpaceTypeFromNative(gbXMLSpaceType.Enum* nativeObj, ref gbXMLSpaceTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (gbXMLSpaceTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void HVACLoadSpaceTypeFromNative(HVACLoadSpaceTypeElem* nativeObj, ref HVACLoadSpaceTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToHvacLoadSpaceType(nativeObj, ref managedObj);
	}

	/// <summary>
	/// HVAC load space and building types each wrap their native element type directly, without a
	/// factory lookup.
	/// </summary>
	internal static unsafe void ConvertNativeToHvacLoadSpaceType(HVACLoadSpaceTypeElem* nativeObj, ref HVACLoadSpaceTypeProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new HVACLoadSpaceTypeProxy(nativeObj, false);
	}

	internal static unsafe void HVACLoadBuildingTypeFromNative(HVACLoadBuildingTypeElem* nativeObj, ref HVACLoadBuildingTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToHvacLoadBuildingType(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToHvacLoadBuildingType(HVACLoadBuildingTypeElem* nativeObj, ref HVACLoadBuildingTypeProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new HVACLoadBuildingTypeProxy(nativeObj, false);
	}

	/// <summary>
	/// The hemispherical slot is cast to the general LightDistribution** slot and the proxy is
	/// handed to LightDistributionToNative, so this type shares the general light distribution
	/// conversion instead of having its own helper.
	/// </summary>
	internal static unsafe void HemisphericalLightDistributionToNative(ref HemisphericalLightDistributionProxy managedObj, HemisphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		LightDistributionToNative(managedObj, (LightDistribution**)nativeObj, convParam);
	}


	internal static unsafe void ToleranceTypeToNative(ref ToleranceTypeProxy managedObj, ToleranceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ToleranceTypeFromNative(ToleranceType.Enum* nativeObj, ref ToleranceTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ToleranceTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void DocumentFromNative(ADocument* nativeObj, ref DocumentProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToDocument(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToDocument(ADocument* nativeObj, ref DocumentProxy managedObj)
	{
		// Documents are the one pointer wrapper here that is built without the false flag. There
		// is also no factory lookup, and a null pointer still gives null.
		managedObj = nativeObj == null ? null : new DocumentProxy(nativeObj);
	}

	/// <summary>
	/// C# char and ushort are both 16-bit units, so the four text pointers are only reinterpreted,
	/// not converted, before FormatNativeString. fmt is passed through with its char type.
	/// </summary>
	internal static unsafe void FillNativeString(AString* h, char* fmt, char* n, char* o, char* p, char* r)
	{
		FormatNativeString(h, fmt, (ushort*)n, (ushort*)o, (ushort*)p, (ushort*)r);
	}


	internal static unsafe void CustomFieldPropertiesFromNative(ICustomFieldProperties* nativeObj, ref ICustomFieldPropertiesBase managedObj, _api_proxytype_tag_interface tag)
	{
		// The interface pointer is cast to ICustomFieldPropertyBase*, a type name different from
		// the parameter's, before conversion, and the result lands in the base interface reference
		// managedObj.
		ConvertNativeToICustomFieldPropertiesBase((ICustomFieldPropertyBase*)nativeObj, ref managedObj);
	}

	internal static unsafe void CustomFieldInformationToNative(ref CustomFieldInformationProxy managedObj, CustomFieldInformation** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCustomFieldInformationToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void ScheduleFieldFromNative(ScheduleField* nativeObj, ref ScheduleFieldProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// This uses the same inline null check as ScheduleDefinitionFromNative; a non-null pointer
		// always gives a new ScheduleFieldProxy.
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new ScheduleFieldProxy(nativeObj, false);
	}


	internal static unsafe void CustomFieldNecessaryDataToNative(ref CustomFieldNecessaryDataProxy managedObj, CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertCustomFieldNecessaryDataToNative(managedObj, nativeObj, convParam);
	}


	/// <summary>
	/// For this GUID-tagged type the destination is the native id itself, not a pointer slot, so
	/// the value is written in place.
	/// </summary>
	internal static unsafe void ExternalServiceIdToNative(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
		ConvertExternalServiceIdToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The id is a value: a null proxy leaves it as it was with no convParam or the null-allowed
	/// option, as ConvertColorToNative does, and throws otherwise.
	/// </summary>
	internal static unsafe void ConvertExternalServiceIdToNative(ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// convParam is tested for null before Option is read. With no convParam at all, a null
			// proxy is accepted silently, so only a caller that supplies convParam with another
			// option reaches the throw.
			if (convParam == null || convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
				return;
			// convParam is non-null on this path, so ArgName can be read; the function id names
			// this converter's ManagedToNative entry for the error.
			throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("ExternalServiceIdProxyTypeConverter", 0, "ExternalServiceIdProxyTypeConverter::ManagedToNative"), convParam.ArgName);
		}
		*(Guid*)nativeObj = managedObj.Guid;
	}


	internal static unsafe void CustomFieldInformationFromNative(CustomFieldInformation* nativeObj, ref CustomFieldInformationProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToCustomFieldInformation(nativeObj, ref managedObj);
	}


	/// <summary>
	/// A call without ref cannot bind to this ref overload, so it resolves to a by-value
	/// ScheduleFieldToNative overload rather than calling itself.
	/// </summary>
	internal static unsafe void ScheduleFieldToNative(ref ScheduleFieldProxy managedObj, ScheduleField** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ScheduleFieldToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void CustomFieldNecessaryDataFromNative(CustomFieldNecessaryData* nativeObj, ref CustomFieldNecessaryDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToCustomFieldNecessaryData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Draw layer converts in both directions with the same raw int copy, so a round trip keeps the
	/// number unchanged; for example, 3 read in comes back out as 3.
	/// </summary>
	internal static unsafe void DrawLayerFromNative(DrawLayer.Enum* nativeObj, ref DrawLayerProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (DrawLayerProxy)(*((int*)nativeObj));
	}


	internal static unsafe void DrawLayerToNative(ref DrawLayerProxy managedObj, DrawLayer.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ImagePlacementOptionsToNative(ref ImagePlacementOptionsProxy managedObj, ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// As with ScheduleFieldToNative, the call without ref binds to the by-value overload of
		// the same name.
		ImagePlacementOptionsToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void ImageInstanceFromNative(ImageInstance* nativeObj, ref ImageInstanceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToImageInstance(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertNativeToImageInstance(ImageInstance* nativeObj, ref ImageInstanceProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ImageInstanceProxy(nativeObj, false);
	}

	internal static unsafe void BoxPlacementToNative(ref BoxPlacementProxy managedObj, BoxPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	/// <summary>
	/// Box placement reads with the plain int cast, and like draw layer it round-trips any stored
	/// number unchanged.
	/// </summary>
	internal static unsafe void BoxPlacementFromNative(BoxPlacement.Enum* nativeObj, ref BoxPlacementProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (BoxPlacementProxy)(*((int*)nativeObj));
	}


	internal static unsafe void ExternalResourceTypeFromNative(ExternalResourceType* nativeObj, ref ExternalResourceTypeProxy managedObj, _api_proxytype_tag_guid tag)
	{
		ConvertNativeToExternalResourceType(nativeObj, ref managedObj);
	}

	/// <summary>
	/// This is a GUID-tagged read: the 16 native bytes are copied as a Guid into a new proxy, so a
	/// proxy always results and the pointer is not null-checked.
	/// </summary>
	internal static unsafe void ConvertNativeToExternalResourceType(ExternalResourceType* nativeObj, ref ExternalResourceTypeProxy managedObj)
	{
		managedObj = new ExternalResourceTypeProxy(*(Guid*)nativeObj);
	}


	internal static unsafe void PathTypeFromNative(PathType.Enum* nativeObj, ref PathTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (PathTypeProxy)(*((int*)nativeObj));
	}


	internal static unsafe void ImageTypeSourceFromNative(ImageTypeSource.Enum* nativeObj, ref ImageTypeSourceProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ImageTypeSourceProxy)(*((int*)nativeObj));
	}


	internal static unsafe void ImageTypeStatusFromNative(ImageTypeStatus.Enum* nativeObj, ref ImageTypeStatusProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ImageTypeStatusProxy)(*((int*)nativeObj));
	}


	internal static unsafe void ImageTypeFromNative(ImageSymbol* nativeObj, ref ImageTypeProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNativeToImageType(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Image types wrap the native ImageSymbol with no factory lookup; null maps to null.
	/// </summary>
	internal static unsafe void ConvertNativeToImageType(ImageSymbol* nativeObj, ref ImageTypeProxy managedObj)
	{
		managedObj = nativeObj == null ? null : new ImageTypeProxy(nativeObj, false);
	}


	internal static unsafe void ImageTypeSourceToNative(ref ImageTypeSourceProxy managedObj, ImageTypeSource.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}


	internal static unsafe void ExternalResourceReferenceToNative(ref ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// The call uses the same ref-free pattern and binds to the by-value
		// ExternalResourceReferenceToNative overload.
		ExternalResourceReferenceToNative(managedObj, nativeObj, convParam);
	}


	internal static unsafe void DWGImportOptionsToNative(ref DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// This forwards to DwgImportOptionsToNative, whose casing differs from this method's name,
		// so it is a different method and not a self-call.
		DwgImportOptionsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Link load results follow the owned-handle rule: a handle whose first 8 bytes are zero gives
	/// null, and any other handle goes to ConvertNativeToLinkLoadResult.
	/// </summary>
	internal static unsafe void LinkLoadResultFromNative(LinkLoadResultHandle* nativeObj, ref LinkLoadResultProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertNativeToLinkLoadResult(nativeObj, ref managedObj);
		}
	}
}
