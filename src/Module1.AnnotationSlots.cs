/*
 * Moves Revit API values between native memory and their managed proxy objects. Each Read method
 * fills a ref proxy from a native pointer, and each Write method fills a native destination from a
 * proxy while passing the shared conversion parameter along. Enum values cross with a plain
 * numeric cast. Handle-based readers first test the handle's first eight bytes and produce null
 * when they are zero. Object converters receive a default tag value whose type picks the converter
 * overload. List converters at the end hand an item size and a per-item lambda to ReadNativeList
 * or WriteNativeList, and the lambda reuses the single-object converters for each element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
    /// <summary>
    /// Returns a character pointer for a native string; ReadStringFromNative relies on it to build
    /// a managed string.
    /// </summary>
    internal static unsafe partial char* ConvertAStringToChars(AString* p0);
    
    /// <summary>
    /// Builds a new proxy from the native colour's single 32-bit value, so any object managedObj
    /// held before is replaced rather than updated in place.
    /// </summary>
    internal static unsafe void ReadColorFromNative(uint* nativeObj, ref ColorProxy managedObj)
    {
        managedObj = new ColorProxy(*nativeObj);
    }
    
    /// <summary>
    /// Forwards the proxy by value together with convParam; like every Write method here, it leaves
    /// convParam unchanged for the converter to use.
    /// </summary>
    internal static unsafe void WriteColorToNative(ref ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertColorToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// The destination is a pointer to a native pointer slot, so the converter fills the slot the
    /// caller provides instead of writing into an existing native object; the other double-pointer
    /// Write methods follow the same pattern.
    /// </summary>
    internal static unsafe void WriteViewScheduleExportOptionsToNative(ref ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertViewScheduleExportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Passes the native pointer straight to the converter with no emptiness test, unlike the
    /// handle readers further down, which check for zero first.
    /// </summary>
    internal static unsafe void ReadTableDataFromNative(TableData* nativeObj, ref TableDataProxy managedObj)
    {
        TableDataFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Same direct delegation as the table reader, using the refclass tag to pick the overload.
    /// </summary>
    internal static unsafe void ReadViewSectionFromNative(DBViewSection* nativeObj, ref ViewSectionProxy managedObj)
    {
        ViewSectionFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Reads a view through the refclass overload, with no null test before the call.
    /// </summary>
    internal static unsafe void ReadViewFromNative(DBView* nativeObj, ref ViewProxy managedObj)
    {
        ViewFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Reads the handle's first eight bytes as one 64-bit integer and counts the handle as empty
    /// only when all of them are zero; the result is marshalled as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullLeaderHandle(LeaderHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// The cast copies the numeric value as it is; C# enum casts do not check range, so a value
    /// with no matching native member still passes through.
    /// </summary>
    internal static unsafe void WriteDatumEndsToNative(ref DatumEndsProxy managedObj, DatumEnds.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (DatumEnds.Enum)managedObj;
    }
    
    /// <summary>
    /// Numeric cast in the native-to-managed direction, with the same lack of range checking as the
    /// write above.
    /// </summary>
    internal static unsafe void ReadDatumExtentTypeFromNative(DatumExtentType.Enum* nativeObj, ref DatumExtentTypeProxy managedObj)
    {
        managedObj = (DatumExtentTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Mirror of the read above; convParam is accepted for a uniform signature but the cast does
    /// not need it.
    /// </summary>
    internal static unsafe void WriteDatumExtentTypeToNative(ref DatumExtentTypeProxy managedObj, DatumExtentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (DatumExtentType.Enum)managedObj;
    }
    
    /// <summary>
    /// The ownerarr tag selects the converter overload for a list whose native items are owned
    /// pointers; the element work happens in ConvertCurveListToManaged below.
    /// </summary>
    internal static unsafe void ReadCurveListFromNative(NativeOwnedCurveList* nativeObj, ref IList<CurveProxy> managedObj)
    {
        ConvertCurveListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }
    
    /// <summary>
    /// Writes one curve into a native curve pointer slot; WriteLineToNative below is the
    /// line-specific counterpart.
    /// </summary>
    internal static unsafe void WriteCurveToNative(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCurveToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// The caller supplies the slot that receives the native leader pointer.
    /// </summary>
    internal static unsafe void WriteLeaderToNative(ref LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLeaderToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Applies the same zero test as IsNullLeaderHandle, so the two always agree on what counts as
    /// empty.
    /// </summary>
    internal static unsafe void ReadLeaderFromNative(LeaderHandle* nativeObj, ref LeaderProxy managedObj)
    {
        // For example, a handle whose first eight bytes are 0 sets managedObj to null and never
        // reaches the converter, so callers see null instead of an empty proxy.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Runs only for a non-zero handle, so the converter never receives an empty one.
            ConvertLeaderToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Same eight-byte zero test as the other IsNull methods, applied to diameter dimension option
    /// handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullDiameterDimensionGeometryOptionsHandle(DiameterDimensionGeometryOptionsHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// Numeric cast from the managed label type to the native enum, with no range check.
    /// </summary>
    internal static unsafe void WriteLabelTypeToNative(ref LabelTypeProxy managedObj, LabelType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (LabelType.Enum)managedObj;
    }
    
    /// <summary>
    /// Delegates to the format-options converter, which fills the native pointer slot.
    /// </summary>
    internal static unsafe void WriteFormatOptionsToNative(ref FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFormatOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Reverse of WriteLabelTypeToNative; the native value is cast as it stands.
    /// </summary>
    internal static unsafe void ReadLabelTypeFromNative(LabelType.Enum* nativeObj, ref LabelTypeProxy managedObj)
    {
        managedObj = (LabelTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Direct delegation with the refclass tag; no null test is made on nativeObj.
    /// </summary>
    internal static unsafe void ReadFormatOptionsFromNative(FormatOptions* nativeObj, ref FormatOptionsProxy managedObj)
    {
        FormatOptionsFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Zero test for linear dimension option handles; ReadLinearDimensionOptionsFromNative repeats
    /// it inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullLinearDimensionGeometryOptionsHandle(LinearDimensionGeometryOptionsHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// Zero test for radial dimension option handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullRadialDimensionGeometryOptionsHandle(RadialDimensionGeometryOptionsHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// The ownerarrref tag selects the overload for a list of native line pointers;
    /// ConvertLineListToNative below writes one slot per line.
    /// </summary>
    internal static unsafe void WriteLineListToNative(ref IList<LineProxy> managedObj, NativeLinePointerList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLineListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
    }
    
    /// <summary>
    /// An empty handle gives null; any other handle is converted.
    /// </summary>
    internal static unsafe void ReadLinearDimensionOptionsFromNative(LinearDimensionGeometryOptionsHandle* nativeObj, ref LinearDimensionGeometryOptionsProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertLinearDimensionOptionsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Same empty-to-null rule as the other dimension option readers, here for angular options,
    /// which have no separate IsNull method in this list.
    /// </summary>
    internal static unsafe void ReadAngularDimensionOptionsFromNative(AngularDimensionGeometryOptionsHandle* nativeObj, ref AngularDimensionGeometryOptionsProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertAngularDimensionOptionsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Radial options use the same handle type that IsNullRadialDimensionGeometryOptionsHandle tests, so the same emptiness rule
    /// applies to both.
    /// </summary>
    internal static unsafe void ReadRadialDimensionOptionsFromNative(RadialDimensionGeometryOptionsHandle* nativeObj, ref RadialDimensionGeometryOptionsProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertRadialDimensionOptionsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Uses the same zero test as IsNullDiameterDimensionGeometryOptionsHandle, so the two agree on
    /// emptiness.
    /// </summary>
    internal static unsafe void ReadDiameterDimensionOptionsFromNative(DiameterDimensionGeometryOptionsHandle* nativeObj, ref DiameterDimensionGeometryOptionsProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertDiameterDimensionOptionsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Empty handles become null; non-empty ones go to the arc-length converter.
    /// </summary>
    internal static unsafe void ReadArcLengthDimensionOptionsFromNative(ArcLengthDimensionGeometryOptionsHandle* nativeObj, ref ArcLengthDimensionGeometryOptionsProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertArcLengthDimensionOptionsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Writes the general dimension geometry options into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteDimensionGeometryOptionsToNative(ref DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDimensionGeometryOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// A geometry handle whose first eight bytes are zero gives null rather than a geometry proxy.
    /// </summary>
    internal static unsafe void ReadGeometryObjectFromNative(NativeGeometryHandle* nativeObj, ref GeometryObjectProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertGeometryObjectToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Numeric cast only; no range check.
    /// </summary>
    internal static unsafe void ReadDimensionStyleTypeFromNative(DimensionStyleType.Enum* nativeObj, ref DimensionStyleTypeProxy managedObj)
    {
        managedObj = (DimensionStyleTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Native alternate-units value cast straight into the proxy enum.
    /// </summary>
    internal static unsafe void ReadAlternateUnitsFromNative(AlternateUnits.Enum* nativeObj, ref AlternateUnitsProxy managedObj)
    {
        managedObj = (AlternateUnitsProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Mirror of the alternate-units read.
    /// </summary>
    internal static unsafe void WriteAlternateUnitsToNative(ref AlternateUnitsProxy managedObj, AlternateUnits.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (AlternateUnits.Enum)managedObj;
    }
    
    /// <summary>
    /// The arr tag selects the overload for a list of inline native items rather than owned
    /// pointers.
    /// </summary>
    internal static unsafe void ReadDimensionEqualityLabelsFromNative(NativeDimensionEqualityHandle* nativeObj, ref IList<DimensionEqualityLabelFormattingProxy> managedObj)
    {
        ConvertDimensionLabelFormattingListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Forwards by ref, so the list converter receives the caller's list variable itself.
    /// </summary>
    internal static unsafe void WriteDimensionEqualityLabelsToNative(ref IList<DimensionEqualityLabelFormattingProxy> managedObj, NativeDimensionEqualityHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertDimensionLabelFormattingListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// The native type name differs from the proxy name; the refclass overload bridges them.
    /// </summary>
    internal static unsafe void ReadOrdinateDimensionSettingFromNative(OrdinateDimSetting* nativeObj, ref OrdinateDimensionSettingProxy managedObj)
    {
        OrdinateDimensionSettingFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Writes the ordinate setting into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteOrdinateDimensionSettingToNative(ref OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertOrdinateDimSettingToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Direct delegation with the refclass tag and no null test.
    /// </summary>
    internal static unsafe void ReadElementFromNative(Element* nativeObj, ref ElementProxy managedObj)
    {
        ElementFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Delegates to the const-solid converter, writing into a GBRep pointer slot.
    /// </summary>
    internal static unsafe void WriteSolidToNative(ref SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConstSolidToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Counterpart of WriteSolidToNative for the native-to-managed direction.
    /// </summary>
    internal static unsafe void ReadSolidFromNative(GBRep* nativeObj, ref SolidProxy managedObj)
    {
        SolidFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Eight-byte zero test for plane handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullPlaneHandle(PlaneHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// Writes the plane into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WritePlaneToNative(ref PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertPlaneToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Delegates to the const-line converter; ConvertLineListToNative below calls this once per
    /// list item.
    /// </summary>
    internal static unsafe void WriteLineToNative(ref LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertConstLineToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Routes through ToNativeTrf; ConvertTransformListToNative below reuses this method for each
    /// element.
    /// </summary>
    internal static unsafe void WriteTransformToNative(ref TransformProxy managedObj, NativeTransform** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTrf(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Writes the copy-paste options into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteCopyPasteOptionsToNative(ref CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCopyPasteOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// An empty transform handle gives null, so callers can tell a missing transform from an
    /// identity one.
    /// </summary>
    internal static unsafe void ReadTransformFromNative(NativeTransformHandle* nativeObj, ref TransformProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertTransformToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// The ownerarr tag selects the owned-item list overload; elements are converted in
    /// ConvertCurveLoopListToManaged below.
    /// </summary>
    internal static unsafe void ReadCurveLoopListFromNative(NativeOwnedCurveLoopList* nativeObj, ref IList<CurveLoopProxy> managedObj)
    {
        ConvertCurveLoopListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }
    
    /// <summary>
    /// Direct refclass delegation for filled regions.
    /// </summary>
    internal static unsafe void ReadFilledRegionFromNative(FilledRegion* nativeObj, ref FilledRegionProxy managedObj)
    {
        FilledRegionFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Reads the project position through its refclass overload.
    /// </summary>
    internal static unsafe void ReadProjectPositionFromNative(ProjectPosition* nativeObj, ref ProjectPositionProxy managedObj)
    {
        ProjectPositionFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Writes the project position into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteProjectPositionToNative(ref ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertProjectPositionToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// The native site type is read into the site-location proxy through the refclass overload.
    /// </summary>
    internal static unsafe void ReadSiteLocationFromNative(GeoSite* nativeObj, ref SiteLocationProxy managedObj)
    {
        SiteLocationFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Same delegation pattern, for project locations.
    /// </summary>
    internal static unsafe void ReadProjectLocationFromNative(GeoLocation* nativeObj, ref ProjectLocationProxy managedObj)
    {
        ProjectLocationFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Eight-byte zero test shared by geolocation base handles; ReadGeolocationBaseFromNative
    /// repeats it inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullGeolocationBaseHandle(GeolocationBaseHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// Counterpart of ReadSiteLocationFromNative, writing into a native pointer slot.
    /// </summary>
    internal static unsafe void WriteSiteLocationToNative(ref SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertSiteLocationToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Delegates to ToNativeAdvancedGeolocationLinkInfo, which fills the caller's pointer slot.
    /// </summary>
    internal static unsafe void WriteAdvancedGeolocationLinkInfoToNative(ref AdvancedGeolocationLinkInfoProxy managedObj, AdvancedGeolocationLinkInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeAdvancedGeolocationLinkInfo(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Writes a geographical coordinate into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteGeographicalCoordinateToNative(ref GeographicalCoordinateProxy managedObj, GeographicalCoordinate** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGeographicalCoordinateToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Numeric cast of the native geolocation error into the proxy enum, without range checking.
    /// </summary>
    internal static unsafe void ReadGeolocationErrorFromNative(GeolocationError.Enum* nativeObj, ref GeolocationErrorProxy managedObj)
    {
        managedObj = (GeolocationErrorProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Matches IsNullGeolocationBaseHandle: a zero handle gives null and skips the converter.
    /// </summary>
    internal static unsafe void ReadGeolocationBaseFromNative(GeolocationBaseHandle* nativeObj, ref GeolocationBaseProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertGeolocationBaseToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Delegates to ToNativeCurveLoop, which fills the native curve-loop pointer slot.
    /// </summary>
    internal static unsafe void WriteCurveLoopToNative(ref CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeCurveLoop(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Writes a grid into the caller's pointer slot; ReadGridFromNative is the reverse.
    /// </summary>
    internal static unsafe void WriteGridToNative(ref GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGridToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Direct refclass delegation for grids.
    /// </summary>
    internal static unsafe void ReadGridFromNative(Grid* nativeObj, ref GridProxy managedObj)
    {
        GridFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Reads an outline through the refclass overload, with no emptiness test.
    /// </summary>
    internal static unsafe void ReadOutlineFromNative(Outline* nativeObj, ref OutlineProxy managedObj)
    {
        OutlineFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Numeric cast from the native air-flow standard into the proxy enum.
    /// </summary>
    internal static unsafe void ReadOutdoorAirFlowStandardFromNative(OutdoorAirFlowStandard.Enum* nativeObj, ref OutdoorAirFlowStandardProxy managedObj)
    {
        managedObj = (OutdoorAirFlowStandardProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Mirror of the read above.
    /// </summary>
    internal static unsafe void WriteOutdoorAirFlowStandardToNative(ref OutdoorAirFlowStandardProxy managedObj, OutdoorAirFlowStandard.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (OutdoorAirFlowStandard.Enum)managedObj;
    }
    
    /// <summary>
    /// Cast as it stands; an unknown native value is kept numerically.
    /// </summary>
    internal static unsafe void ReadGbXmlSpaceTypeFromNative(gbXMLSpaceType.Enum* nativeObj, ref gbXMLSpaceTypeProxy managedObj)
    {
        managedObj = (gbXMLSpaceTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Reads the native HVAC space-type element into its proxy.
    /// </summary>
    internal static unsafe void ReadHvacLoadSpaceTypeFromNative(HVACLoadSpaceTypeElem* nativeObj, ref HVACLoadSpaceTypeProxy managedObj)
    {
        HVACLoadSpaceTypeFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Same pattern, for building types.
    /// </summary>
    internal static unsafe void ReadHvacLoadBuildingTypeFromNative(HVACLoadBuildingTypeElem* nativeObj, ref HVACLoadBuildingTypeProxy managedObj)
    {
        HVACLoadBuildingTypeFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Unlike most writers here, this one passes the proxy by ref together with a refclass tag, so
    /// the converter gets the caller's variable.
    /// </summary>
    internal static unsafe void WriteHemisphericalLightDistributionToNative(ref HemisphericalLightDistributionProxy managedObj, HemisphericalLightDistribution** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        HemisphericalLightDistributionToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Numeric cast to the native tolerance type.
    /// </summary>
    internal static unsafe void WriteToleranceTypeToNative(ref ToleranceTypeProxy managedObj, ToleranceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ToleranceType.Enum)managedObj;
    }
    
    /// <summary>
    /// Numeric cast back to the proxy tolerance type.
    /// </summary>
    internal static unsafe void ReadToleranceTypeFromNative(ToleranceType.Enum* nativeObj, ref ToleranceTypeProxy managedObj)
    {
        managedObj = (ToleranceTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Direct refclass delegation for documents.
    /// </summary>
    internal static unsafe void ReadDocumentFromNative(ADocument* nativeObj, ref DocumentProxy managedObj)
    {
        DocumentFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// A record handle holds tolerances inline; ConvertToleranceParamListToManaged reads them at a
    /// 32-byte item size.
    /// </summary>
    internal static unsafe void ReadToleranceParamListFromNative(NativeRecordHandle* nativeObj, ref IList<ToleranceParamProxy> managedObj)
    {
        ConvertToleranceParamListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// A bounds handle holds tolerance pointers instead, so this goes to the 8-byte pointer-slot
    /// converter.
    /// </summary>
    internal static unsafe void WriteToleranceParamListToNative(ref IList<ToleranceParamProxy> managedObj, NativeBoundsHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertToleranceParamBoundsToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// String(char*) copies characters up to the first null terminator, so the managed string ends
    /// where the native text does.
    /// </summary>
    internal static unsafe void ReadStringFromNative(AString* nativeObj, ref string managedObj)
    {
        managedObj = new string(ConvertAStringToChars(nativeObj));
    }
    
    /// <summary>
    /// Returns the given pointer unchanged; the caller gets back exactly the address it passed.
    /// </summary>
    internal static unsafe ImplState* PassThroughImplStatePointer(ImplState* _Arg)
    {
        return _Arg;    
    }
    
    /// <summary>
    /// A native cell holds curve pointers; ConvertCurveCollectionToManaged dereferences each one.
    /// </summary>
    internal static unsafe void ReadCurveCollectionFromNative(NativeCell* nativeObj, ref IList<CurveProxy> managedObj)
    {
        ConvertCurveCollectionToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Record-handle counterpart of the bounds writer above: items are built inline rather than
    /// stored as pointers.
    /// </summary>
    internal static unsafe void WriteToleranceParamsToNative(ref IList<ToleranceParamProxy> managedObj, NativeRecordHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertToleranceParamListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Reads a pointer-based tolerance list from a bounds handle.
    /// </summary>
    internal static unsafe void ReadToleranceParamsFromNative(NativeBoundsHandle* nativeObj, ref IList<ToleranceParamProxy> managedObj)
    {
        ConvertToleranceParamBoundsToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// The pointer is recast to the base property type before conversion, and no tag argument is
    /// passed.
    /// </summary>
    internal static unsafe void ReadCustomFieldPropertiesFromNative(ICustomFieldProperties* nativeObj, ref ICustomFieldPropertiesBase managedObj)
    {
        ConvertNativeToICustomFieldPropertiesBase((ICustomFieldPropertyBase*)nativeObj, ref managedObj);
    }
    
    /// <summary>
    /// Writes the custom-field information into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteCustomFieldInformationToNative(ref CustomFieldInformationProxy managedObj, CustomFieldInformation** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldInformationToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Tests the pointer itself rather than the contents of a handle, unlike the handle-based
    /// readers.
    /// </summary>
    internal static unsafe void ReadScheduleFieldFromNative(ScheduleField* nativeObj, ref ScheduleFieldProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Wraps the native pointer in a new proxy instead of copying fields through a
            // converter.
            managedObj = new ScheduleFieldProxy(nativeObj, false);
        }
    }
    
    /// <summary>
    /// Writes the custom-field data into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteCustomFieldNecessaryDataToNative(ref CustomFieldNecessaryDataProxy managedObj, CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldNecessaryDataToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// The ownerarr tag selects the owned-item list overload; the element work is in
    /// ConvertCustomFieldOneRowDataListToManaged.
    /// </summary>
    internal static unsafe void ReadCustomFieldOneRowDataListFromNative(NativeOwnedCustomFieldOneRowDataList* nativeObj, ref IList<CustomFieldOneRowDataProxy> managedObj)
    {
        ConvertCustomFieldOneRowDataListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }
    
    /// <summary>
    /// The arr tag selects the list overload; each value is written into an 8-byte pointer slot
    /// further down.
    /// </summary>
    internal static unsafe void WriteCustomFieldValuesToNative(ref IList<CustomFieldValueProxy> managedObj, CopyableSetHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldValueListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Graphics items are written one per pointer slot by ConvertCustomFieldGraphicsListToNative
    /// below.
    /// </summary>
    internal static unsafe void WriteCustomFieldGraphicsToNative(ref IList<CustomFieldGraphicsProxy> managedObj, CopyableHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldGraphicsListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// The handle's first eight bytes are the pointer slot that the interface converter fills, for a
    /// single properties object, not for a list.
    /// </summary>
    internal static unsafe void WriteCustomFieldPropertiesToNative(ref ICustomFieldPropertiesBase managedObj, NativeCustomFieldPropertiesHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The interface tag picks the overload that handles an interface-typed proxy rather than a
        // class proxy.
        ConvertCustomFieldPropertiesToNative(ref managedObj, (ICustomFieldProperties**)nativeObj, convParam, default(_api_proxytype_tag_interface));
    }
    
    /// <summary>
    /// The destination is a single pointer to the id itself, not a pointer slot, and the guid tag
    /// selects the overload.
    /// </summary>
    internal static unsafe void WriteExternalServiceIdToNative(ref ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalServiceIdToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_guid));
    }
    
    /// <summary>
    /// Reads custom-field information through the refclass overload.
    /// </summary>
    internal static unsafe void ReadCustomFieldInformationFromNative(CustomFieldInformation* nativeObj, ref CustomFieldInformationProxy managedObj)
    {
        CustomFieldInformationFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Hands the schedule field proxy to the converter that fills the native pointer slot.
    /// </summary>
    internal static unsafe void WriteScheduleFieldToNative(ref ScheduleFieldProxy managedObj, ScheduleField** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ScheduleFieldToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Refclass delegation for the custom-field data.
    /// </summary>
    internal static unsafe void ReadCustomFieldNecessaryDataFromNative(CustomFieldNecessaryData* nativeObj, ref CustomFieldNecessaryDataProxy managedObj)
    {
        CustomFieldNecessaryDataFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// The ownerarrref tag selects the list overload for native pointer slots.
    /// </summary>
    internal static unsafe void WriteCustomFieldOneRowDataListToNative(ref IList<CustomFieldOneRowDataProxy> managedObj, NativeCustomFieldOneRowDataPointerList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertCustomFieldOneRowDataListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_ownerarrref));
    }
    
    /// <summary>
    /// Reads custom-field values by dereferencing each 8-byte slot.
    /// </summary>
    internal static unsafe void ReadCustomFieldValuesFromNative(CopyableSetHandle* nativeObj, ref IList<CustomFieldValueProxy> managedObj)
    {
        ConvertCustomFieldValueListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Reads graphics items the same way, one pointer per slot.
    /// </summary>
    internal static unsafe void ReadCustomFieldGraphicsFromNative(CopyableHandle* nativeObj, ref IList<CustomFieldGraphicsProxy> managedObj)
    {
        ConvertCustomFieldGraphicsListToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Numeric cast from the native draw layer into the proxy enum.
    /// </summary>
    internal static unsafe void ReadDrawLayerFromNative(DrawLayer.Enum* nativeObj, ref DrawLayerProxy managedObj)
    {
        managedObj = (DrawLayerProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Mirror of the draw-layer read.
    /// </summary>
    internal static unsafe void WriteDrawLayerToNative(ref DrawLayerProxy managedObj, DrawLayer.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (DrawLayer.Enum)managedObj;
    }
    
    /// <summary>
    /// Writes the image placement options into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteImagePlacementOptionsToNative(ref ImagePlacementOptionsProxy managedObj, ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ImagePlacementOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Refclass delegation for image instances.
    /// </summary>
    internal static unsafe void ReadImageInstanceFromNative(ImageInstance* nativeObj, ref ImageInstanceProxy managedObj)
    {
        ImageInstanceFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Numeric cast to the native box placement.
    /// </summary>
    internal static unsafe void WriteBoxPlacementToNative(ref BoxPlacementProxy managedObj, BoxPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (BoxPlacement.Enum)managedObj;
    }
    
    /// <summary>
    /// Numeric cast back to the proxy box placement.
    /// </summary>
    internal static unsafe void ReadBoxPlacementFromNative(BoxPlacement.Enum* nativeObj, ref BoxPlacementProxy managedObj)
    {
        managedObj = (BoxPlacementProxy)(*nativeObj);
    }

    /// <summary>
    /// The guid tag selects the overload used for resource-type identifiers.
    /// </summary>
    internal static unsafe void ReadExternalResourceTypeFromNative(ExternalResourceType* nativeObj, ref ExternalResourceTypeProxy managedObj)
    {
        ExternalResourceTypeFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_guid));
    }
    
    /// <summary>
    /// Native path type cast straight into the proxy enum.
    /// </summary>
    internal static unsafe void ReadPathTypeFromNative(PathType.Enum* nativeObj, ref PathTypeProxy managedObj)
    {
        managedObj = (PathTypeProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Numeric cast with no range check.
    /// </summary>
    internal static unsafe void ReadImageTypeSourceFromNative(ImageTypeSource.Enum* nativeObj, ref ImageTypeSourceProxy managedObj)
    {
        managedObj = (ImageTypeSourceProxy)(*nativeObj);
    }
    
    /// <summary>
    /// Same cast pattern for image status.
    /// </summary>
    internal static unsafe void ReadImageTypeStatusFromNative(ImageTypeStatus.Enum* nativeObj, ref ImageTypeStatusProxy managedObj)
    {
        managedObj = (ImageTypeStatusProxy)(*nativeObj);
    }
    
    /// <summary>
    /// The native image symbol is read into the image-type proxy through the refclass overload.
    /// </summary>
    internal static unsafe void ReadImageTypeFromNative(ImageSymbol* nativeObj, ref ImageTypeProxy managedObj)
    {
        ImageTypeFromNative(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// Mirror of ReadImageTypeSourceFromNative.
    /// </summary>
    internal static unsafe void WriteImageTypeSourceToNative(ref ImageTypeSourceProxy managedObj, ImageTypeSource.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ImageTypeSource.Enum)managedObj;
    }
    
    /// <summary>
    /// Writes the resource reference into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteExternalResourceReferenceToNative(ref ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalResourceReferenceToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// Geometry items go one per 8-byte slot, each written as a native node pointer.
    /// </summary>
    internal static unsafe void WriteGeometryObjectListToNative(ref IList<GeometryObjectProxy> managedObj, AuxHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGeometryObjectListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Each string becomes one native string item in its own 8-byte slot.
    /// </summary>
    internal static unsafe void WriteStringListToNative(ref IList<string> managedObj, NativeStringListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertStringListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Each transform is written into its own 8-byte pointer slot.
    /// </summary>
    internal static unsafe void WriteTransformListToNative(ref IList<TransformProxy> managedObj, NativeTransformListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertTransformListToNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_arr));
    }
    
    /// <summary>
    /// Eight-byte zero test for link-load result handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullLinkLoadResultHandle(LinkLoadResultHandle* x, void* reserved)
    {
        return *(long*)x == 0L;
    }
    
    /// <summary>
    /// Writes the DWG import options into the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteDwgImportOptionsToNative(ref DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        DwgImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    /// <summary>
    /// A link-load result may be empty, and an empty handle becomes null, matching the rule in
    /// IsNullLinkLoadResultHandle.
    /// </summary>
    internal static unsafe void ReadLinkLoadResultFromNative(LinkLoadResultHandle* nativeObj, ref LinkLoadResultProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Runs only for a non-zero handle.
            ConvertLinkLoadResultToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
        }
    }
    
    /// <summary>
    /// Refclass delegation for import instances.
    /// </summary>
    internal static unsafe void ReadImportInstanceFromNative(ImportInstance* nativeObj, ref ImportInstanceProxy managedObj)
    {
        ImportInstanceToManaged(nativeObj, ref managedObj, default(_api_proxytype_tag_refclass));
    }
    
    /// <summary>
    /// This and the following import-option writers differ only in the option type and converter;
    /// each fills the caller's native pointer slot.
    /// </summary>
    internal static unsafe void WriteDgnImportOptionsToNative(ref DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        DgnImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void WriteObjImportOptionsToNative(ref OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ObjImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    
    internal static unsafe void WriteSatImportOptionsToNative(ref SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        SatImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void WriteSkpImportOptionsToNative(ref SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        SkpImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void WriteStlImportOptionsToNative(ref STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        StlImportOptionsToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void WriteImportOptions3dmToNative(ref ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ImportOptions3dmToNative(managedObj, nativeObj, convParam);
    }
    
    internal static unsafe void WriteStepImportOptionsToNative(ref STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        StepImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Each item address is passed to the curve converter as an OwnedPointer* without being
    /// dereferenced, with the owner tag.
    /// </summary>
    internal static unsafe void ConvertCurveListToManaged(NativeOwnedCurveList* nativeObj, ref IList<CurveProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        // The item size of 8 matches the single 64-bit pointer that each owned-pointer slot holds.
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CurveProxy managedItem) => ConvertCurveToManaged((OwnedPointer*) item, ref managedItem, default(_api_proxytype_tag_owner)));
    }

    /// <summary>
    /// Each slot address is handed to WriteLineToNative as a GLine**, so the per-line writer fills
    /// the slot; convParam is captured by the lambda and also passed to WriteNativeList.
    /// </summary>
    internal static unsafe void ConvertLineListToNative(ref IList<LineProxy> managedObj, NativeLinePointerList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref LineProxy managedItem) => WriteLineToNative(ref managedItem, (GLine**) item, convParam), convParam);
    }

    /// <summary>
    /// Items are read in place: each item address is cast directly to a formatting, not
    /// dereferenced.
    /// </summary>
    internal static unsafe void ConvertDimensionLabelFormattingListToManaged(NativeDimensionEqualityHandle* nativeObj, ref IList<DimensionEqualityLabelFormattingProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 80, (byte* item, ref DimensionEqualityLabelFormattingProxy managedItem) => ConvertDimensionLabelFormattingToManaged((DimensionEqualityLabelFormatting*) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The formattings lie inline in the vector, 80 bytes apart: each item is copy-constructed from the
    /// object its proxy gives (a null proxy where the option allows it leaves its item unconstructed).
    /// </summary>
    internal static unsafe void ConvertDimensionLabelFormattingListToNative(ref IList<DimensionEqualityLabelFormattingProxy> managedObj, NativeDimensionEqualityHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 80, (byte* item, ref DimensionEqualityLabelFormattingProxy managedItem) =>
        {
            // Starting at null means a converter that writes nothing leaves the test below false.
            DimensionEqualityLabelFormatting* formatting = null;
            // Builds a native formatting from the proxy into the local pointer before anything is
            // written to the list memory.
            ConvertDimensionLabelFormattingToNative(ref managedItem, &formatting, convParam, default(_api_proxytype_tag_refclass));
            // Copy-constructs into the item's memory at the given address only after a formatting
            // was produced.
            if (formatting != null)
                DimensionEqualityLabelFormatting_DimensionEqualityLabelFormatting((DimensionEqualityLabelFormatting*) item, formatting);
        }, convParam);
    }

    /// <summary>
    /// Curve loops are read as owned handles, one per 8-byte slot, with the owner tag.
    /// </summary>
    internal static unsafe void ConvertCurveLoopListToManaged(NativeOwnedCurveLoopList* nativeObj, ref IList<CurveLoopProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CurveLoopProxy managedItem) => ConvertCurveLoopToManaged((CurveLoopHandle*) item, ref managedItem, default(_api_proxytype_tag_owner)));
    }

    /// <summary>
    /// Tolerances are read in place, 32 bytes per item, with the item address cast directly; the
    /// bounds version below reads pointers instead.
    /// </summary>
    internal static unsafe void ConvertToleranceParamListToManaged(NativeRecordHandle* nativeObj, ref IList<ToleranceParamProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 32, (byte* item, ref ToleranceParamProxy managedItem) => ConvertToleranceParamToManaged((ToleranceParam*) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The tolerances lie inline in the vector, 32 bytes apart, copy-constructed as the formattings above.
    /// </summary>
    internal static unsafe void ConvertToleranceParamListToNative(ref IList<ToleranceParamProxy> managedObj, NativeRecordHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 32, (byte* item, ref ToleranceParamProxy managedItem) =>
        {
            // Null start, so the copy below runs only after the converter produced a value.
            ToleranceParam* tolerance = null;
            // Converts into the local pointer first; the list item itself is untouched until the
            // copy.
            ConvertToleranceParamToNative(ref managedItem, &tolerance, convParam, default(_api_proxytype_tag_refclass));
            // Copy-constructs the tolerance into the item's memory from the converted value.
            if (tolerance != null)
                ToleranceParam_ToleranceParam((ToleranceParam*) item, tolerance);
        }, convParam);
    }

    /// <summary>
    /// Each 8-byte slot holds a tolerance pointer, which is dereferenced before conversion.
    /// </summary>
    internal static unsafe void ConvertToleranceParamBoundsToManaged(NativeBoundsHandle* nativeObj, ref IList<ToleranceParamProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref ToleranceParamProxy managedItem) => ConvertToleranceParamToManaged(*(ToleranceParam**) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// Writes each tolerance into its own pointer slot instead of building it inline.
    /// </summary>
    internal static unsafe void ConvertToleranceParamBoundsToNative(ref IList<ToleranceParamProxy> managedObj, NativeBoundsHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref ToleranceParamProxy managedItem) => ConvertToleranceParamToNative(ref managedItem, (ToleranceParam**) item, convParam, default(_api_proxytype_tag_refclass)), convParam);
    }

    /// <summary>
    /// Each slot's curve pointer is dereferenced and converted with the refclass tag rather than
    /// the owner tag.
    /// </summary>
    internal static unsafe void ConvertCurveCollectionToManaged(NativeCell* nativeObj, ref IList<CurveProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CurveProxy managedItem) => ConvertGCurveToManaged(*(GCurve**) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// Row data is read as owned handles, one per 8-byte slot.
    /// </summary>
    internal static unsafe void ConvertCustomFieldOneRowDataListToManaged(NativeOwnedCustomFieldOneRowDataList* nativeObj, ref IList<CustomFieldOneRowDataProxy> managedObj, _api_proxytype_tag_ownerarr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CustomFieldOneRowDataProxy managedItem) => ConvertCustomFieldOneRowDataToManaged((CustomFieldOneRowDataHandle*) item, ref managedItem, default(_api_proxytype_tag_owner)));
    }

    /// <summary>
    /// Each value is written into its own pointer slot by the per-item converter.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueListToNative(ref IList<CustomFieldValueProxy> managedObj, CopyableSetHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref CustomFieldValueProxy managedItem) => ConvertCustomFieldValueToNative(managedItem, (CustomFieldValue**) item, convParam), convParam);
    }

    /// <summary>
    /// Graphics items are written one pointer slot at a time.
    /// </summary>
    internal static unsafe void ConvertCustomFieldGraphicsListToNative(ref IList<CustomFieldGraphicsProxy> managedObj, CopyableHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref CustomFieldGraphicsProxy managedItem) => ConvertCustomFieldGraphicsToNative(managedItem, (CustomFieldGraphics**) item, convParam), convParam);
    }

    /// <summary>
    /// Row data is written into pointer slots; the list type uses the ownerarrref tag.
    /// </summary>
    internal static unsafe void ConvertCustomFieldOneRowDataListToNative(ref IList<CustomFieldOneRowDataProxy> managedObj, NativeCustomFieldOneRowDataPointerList* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_ownerarrref tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref CustomFieldOneRowDataProxy managedItem) => ConvertCustomFieldOneRowDataToNative(managedItem, (CustomFieldOneRowData**) item, convParam), convParam);
    }

    /// <summary>
    /// Dereferences each slot to reach the native value before converting it.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueListToManaged(CopyableSetHandle* nativeObj, ref IList<CustomFieldValueProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CustomFieldValueProxy managedItem) => ConvertCustomFieldValueToManaged(*(CustomFieldValue**) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// Same dereference-then-convert pattern for graphics.
    /// </summary>
    internal static unsafe void ConvertCustomFieldGraphicsListToManaged(CopyableHandle* nativeObj, ref IList<CustomFieldGraphicsProxy> managedObj, _api_proxytype_tag_arr tag)
    {
        managedObj = ReadNativeList(nativeObj, 8, (byte* item, ref CustomFieldGraphicsProxy managedItem) => ConvertCustomFieldGraphicsToManaged(*(CustomFieldGraphics**) item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// Each geometry proxy is written as a native node pointer into its slot.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectListToNative(ref IList<GeometryObjectProxy> managedObj, AuxHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref GeometryObjectProxy managedItem) => ConvertGeometryObjectToNative(managedItem, (GNode**) item, convParam), convParam);
    }

    /// <summary>
    /// Each slot is treated as an AString and filled by ToNativeAString from the managed string.
    /// </summary>
    internal static unsafe void ConvertStringListToNative(ref IList<string> managedObj, NativeStringListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref string managedItem) => ToNativeAString(managedItem, (AString*) item, convParam), convParam);
    }

    /// <summary>
    /// Reuses WriteTransformToNative for each element, so list items go through the same transform
    /// conversion as single values.
    /// </summary>
    internal static unsafe void ConvertTransformListToNative(ref IList<TransformProxy> managedObj, NativeTransformListHandle* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_arr tag)
    {
        WriteNativeList(managedObj, nativeObj, 8, (byte* item, ref TransformProxy managedItem) => WriteTransformToNative(ref managedItem, (NativeTransform**) item, convParam), convParam);
    }
}
