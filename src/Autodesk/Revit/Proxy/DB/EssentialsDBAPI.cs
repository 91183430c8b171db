/*
 * Bridges managed proxy classes and native objects, which appear here only as field-less structs
 * reached through pointers. Converter helpers read the native pointer out of a proxy and write it
 * through a double pointer, with a ManagedProxyToNativeParameter deciding what a null proxy does.
 * Creator helpers go the other way: they wrap a native pointer in a new proxy and forward the
 * caller's owned flag. Delete helpers run a native destructor and free the memory only when bit 0
 * of their flags is set. The zeroing helpers clear the first eight bytes of a handle, and the
 * bridge initializers call create on creator classes.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

/// <summary>
/// Field-less struct used only as a pointer target; the helpers below take
/// ViewScheduleExportOptions* or ** and never read through it, so its managed layout does not need
/// to match the native object.
/// </summary>
public struct ViewScheduleExportOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ViewScheduleExportOptionsProxy
    {
    }
}
public struct ScheduleHeightsOnSheet
{
}
public struct DBViewSchedule
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ViewScheduleProxy
    {
    }
}
public struct DBViewSection
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ViewSectionProxy
    {
    }
}
public struct DatasmithRevitExporterOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DatasmithRevitExporterOptionsProxy
    {
    }
}
public struct Leader
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LeaderProxy
    {
    }
}
public struct DatumPlane
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DatumPlaneProxy
    {
    }
}
public struct DiameterDimensionGeometryOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DiameterDimensionGeometryOptionsProxy
    {
    }
}
public struct FormatOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FormatOptionsProxy
    {
    }
}
public struct DimensionEqualityLabelFormatting
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionEqualityLabelFormattingProxy
    {
    }
}
public struct GLine
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class LineProxy
    {
    }
}
/// <summary>
/// This handle struct and the ones after it are touched only by the zeroing helpers, which write
/// eight bytes at their address through a long cast; the width comes from that cast, since the
/// structs declare nothing.
/// </summary>
public struct NativeLinePointerList
{
}
public struct NativeHandle135
{
}
public struct NativeCountHandle
{
}
public struct NativeRecordL
{
}
public struct GLineHandle
{
}
public struct NativeRecordK
{
}
public struct HandleSlot
{
}
public struct DimensionGeometryOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionGeometryOptionsProxy
    {
    }
}
public struct Dimension
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionProxy
    {
    }
}
public struct OrdinateDimSetting
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class OrdinateDimensionSettingProxy
    {
    }
}
public struct NativeDimensionEqualityHandle
{
}
public struct DimensionStyle
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionTypeProxy
    {
    }
}
public struct ElementIntersectsElementFilter
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementIntersectsElementFilterProxy
    {
    }
}
public struct GBRep
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SolidProxy
    {
    }
}
public struct ElementIntersectsFilter
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementIntersectsFilterProxy
    {
    }
}
public struct ElementIntersectsSolidFilter
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementIntersectsSolidFilterProxy
    {
    }
}
public struct CopyPasteOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class CopyPasteOptionsProxy
    {
    }
}
public struct Plane
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class PlaneProxy
    {
    }
}
public struct ExtrusionElem
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ExtrusionProxy
    {
    }
}
public struct FaceSplitter
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FaceSplitterProxy
    {
    }
}
public struct FamilyGeomCombination
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GeomCombinationProxy
    {
    }
}
public struct FilledRegionAttributes
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilledRegionTypeProxy
    {
    }
}
public struct FilledRegion
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilledRegionProxy
    {
    }
}
public struct FormaConnectedClientOptions
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FormaConnectedClientOptionsProxy
    {
    }
}
public struct GenSweep
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GenericFormProxy
    {
    }
}
public struct GeoSite
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SiteLocationProxy
    {
    }
}
public struct ProjectPosition
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ProjectPositionProxy
    {
    }
}
public struct GeoLocation
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ProjectLocationProxy
    {
    }
}
public struct GeographicalCoordinate
{
}
namespace Autodesk.Revit.Proxy.DB.Geolocation
{
    internal partial class GeographicalCoordinateProxy
    {
    }
}
public struct GridAttributes
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GridTypeProxy
    {
    }
}
public struct Grid
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GridProxy
    {
    }
}
public struct GridChain
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class MultiSegmentGridProxy
    {
    }
}
public struct HVACLoadBuildingTypeElem
{
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal partial class HVACLoadBuildingTypeProxy
    {
    }
}
public struct HVACLoadScheduleElem
{
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal partial class BuildingOperatingDayScheduleProxy
    {
    }
}
public struct HVACLoadSpaceTypeElem
{
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal partial class HVACLoadSpaceTypeProxy
    {
    }
}
public struct HVACLoadTypeElem
{
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal partial class HVACLoadTypeProxy
    {
    }
}
public struct HemisphericalLightDistribution
{
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal partial class HemisphericalLightDistributionProxy
    {
    }
}
public struct ToleranceParam
{
}
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class ToleranceParamProxy
    {
    }
}
namespace std
{
    /// <summary>
    /// Declaring these inside namespace std makes their names std.NativeDerivedHandle and
    /// std.DisposableHandle, which is how DisposeNativeDerivedHandle spells them when it casts one
    /// pointer to the other.
    /// </summary>
    public struct NativeDerivedHandle
    {
    }
    public struct DisposableHandle
    {
    }
}
/// <summary>
/// This is a global empty struct, and so is the ApplicationException below it; with no using for
/// System, that name in this file means the global struct, not System.ApplicationException.
/// </summary>
public struct InvalidExternalObjectException
{
}
public struct ApplicationException
{
}
public struct NativeBoundsHandle
{
}
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal partial class IAnalyticalAutomationCallbackBridgeCreator
    {
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure.Native
{
    public partial struct IAnalyticalAutomationCallbackBridgeCreatorConstructor
    {
    }
}
public struct NativeRecordHandle
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ICustomFieldPropertiesBridgeCreator
    {
    }
}
namespace Autodesk.Revit.Proxy.DB.Native
{
    public partial struct ICustomFieldPropertiesBridgeCreatorConstructor
    {
    }
}
public struct ScheduleField
{
}
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ScheduleFieldProxy
    {
    }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Hands native code the object behind a ViewScheduleExportOptionsProxy. With a proxy present,
    /// it writes the proxy's native pointer into *nativeObj. With a null proxy, convParam decides:
    /// a null convParam returns and leaves *nativeObj as it was, the null-allowed option writes
    /// null, and any other option throws. nativeObj must point to writable storage whenever one of
    /// the writes can happen.
    /// </summary>
    internal static void ConvertViewScheduleExportOptionsToNative(ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            // With no conversion parameter there is no policy to apply, so the method returns
            // before touching *nativeObj; a caller that needs a null output in this case must set
            // it beforehand.
            if (convParam is null)
            {
                return;
            }
            // Only this option accepts a missing proxy; every other Option value falls through to
            // the throw below.
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            // The exception carries the converter's function identifier together with
            // convParam.ArgName and convParam.ToString(), so a report names the argument that
            // arrived null.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIViewScheduleExportOptionsProxyTypeConverter.h", 69, "APIViewScheduleExportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsViewScheduleExportOptions();
    }

    /// <summary>
    /// Tears down a native ScheduleHeightsOnSheet in place and frees it if asked. With flags 0 it
    /// runs the destructor only and leaves the memory allocated. With flags 1 it runs the
    /// destructor and then delete with a size argument of 40. No other bit is tested.
    /// </summary>
    internal static void* DeleteScheduleHeightsOnSheet(ScheduleHeightsOnSheet* handle, uint flags)
    {
        // The destructor runs before any release so the object's members are torn down while its
        // memory is still valid.
        RunScheduleHeightsOnSheetDestructor(handle);
        if ((flags & 1u) != 0u)
        {
            delete(handle, 40ul);
        }
        // The same pointer comes back either way; once bit 0 was set it refers to released memory
        // and must not be dereferenced.
        return handle;
    }

    /// <summary>
    /// Wraps a native pointer in a new ViewScheduleProxy and forwards owned unchanged; the proxy
    /// constructor decides what owned means for the native object's lifetime. MarshalAs U1 makes
    /// the bool cross the native boundary as a single byte.
    /// </summary>
    internal static object ViewScheduleProxy_DBViewSchedule_Creator(DBViewSchedule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Each call builds a fresh ViewSectionProxy, so two calls with the same pointer yield two
    /// distinct managed objects that share one native object.
    /// </summary>
    internal static object ViewSectionProxy_DBViewSection_Creator(DBViewSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewSectionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Follows the same scheme as DeleteScheduleHeightsOnSheet but calls its own destruct routine:
    /// bit 0 of flags triggers delete with size 40, and other bits are ignored.
    /// </summary>
    internal static void* DeleteDatasmithRevitExporterOptions(DatasmithRevitExporterOptions* handle, uint flags)
    {
        DestructDatasmithExporterOptions(handle);
        if ((flags & 1u) != 0u)
        {
            delete(handle, 40ul);
        }
        return handle;
    }

    /// <summary>
    /// Returns object rather than the proxy type, as every creator here does; the creators differ
    /// only in the pointer type they take and the proxy class they build.
    /// </summary>
    internal static object DatasmithRevitExporterOptionsProxy_DatasmithRevitExporterOptions_Creator(DatasmithRevitExporterOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DatasmithRevitExporterOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Applies the same three-way null handling as ConvertViewScheduleExportOptionsToNative, but
    /// tests with is null, which checks the reference directly and ignores any == operator
    /// LeaderProxy may define.
    /// </summary>
    internal static void ConvertLeaderToNative(LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILeaderProxyTypeConverter.h", 79, "APILeaderProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsLeader();
    }

    /// <summary>
    /// The datum plane proxy is built over the pointer as given; a null pointer is not checked here
    /// and is passed to the constructor as is.
    /// </summary>
    internal static object DatumPlaneProxy_DatumPlane_Creator(DatumPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DatumPlaneProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Forwards both arguments to the DiameterDimensionGeometryOptionsProxy constructor with no
    /// validation or caching.
    /// </summary>
    internal static object DiameterDimensionGeometryOptionsProxy_DiameterDimensionGeometryOptions_Creator(DiameterDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DiameterDimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a FormatOptionsProxy the same way the other converters do: pointer out for a proxy,
    /// null written only under the null-allowed option, and an exception for any other option.
    /// </summary>
    internal static void ConvertFormatOptionsToNative(FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIFormatOptionsProxyTypeConverter.h", 69, "APIFormatOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFormatOptions();
    }

    /// <summary>
    /// Unlike the 40-byte deleters, this one tests a second bit. With flags 0 it runs the
    /// destructor only. With flags 1 (bit 2 clear) it runs the destructor and then
    /// FreeDimensionEqualityLabelFormattingBlock. With flags 5 (bits 0 and 2) it runs the
    /// destructor and then delete with size 80. With flags 4 alone nothing is freed, because bit 0
    /// is clear.
    /// </summary>
    internal static void* DeleteDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* handle, uint flags)
    {
        RunDimensionEqualityLabelFormattingDestructor(handle);
        if ((flags & 1u) != 0u)
        {
            // Bit 2 matters only after bit 0 has requested release; it picks between the
            // block-free routine and the sized delete.
            if ((flags & 4u) == 0u)
            {
                FreeDimensionEqualityLabelFormattingBlock(handle);
            }
            else
            {
                delete(handle, 80ul);
            }
        }
        return handle;
    }

    /// <summary>
    /// Forwards to ConvertNativeToDimensionEqualityLabelFormatting with managedObj by ref, so the
    /// callee can replace the caller's variable itself, not just change the object it refers to.
    /// </summary>
    internal static void CopyDimensionEqualityLabelFormattingFromNative(DimensionEqualityLabelFormatting* nativeObj, ref DimensionEqualityLabelFormattingProxy managedObj)
    {
        ConvertNativeToDimensionEqualityLabelFormatting(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The managed-to-native direction for the same type: a non-null proxy yields its native
    /// pointer, and a null proxy follows the convParam rules.
    /// </summary>
    internal static void ConvertDimensionEqualityLabelFormattingToNative(DimensionEqualityLabelFormattingProxy managedObj, DimensionEqualityLabelFormatting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionEqualityLabelFormattingProxyTypeConverter.h", 82, "APIDimensionEqualityLabelFormattingProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsDimensionEqualityLabelFormatting();
    }

    /// <summary>
    /// Takes the same LineProxy and GLine** as ConvertLineToNative and follows the same null rules;
    /// the only difference is that it asks the proxy for its pointer through
    /// getNativeObjectAsConstGLine.
    /// </summary>
    internal static void ConvertConstLineToNative(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            // The identifier differs from the one in ConvertLineToNative only in its numeric
            // argument, which keeps the two converters' failures apart in a report.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 99, "APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGLine();
    }

    /// <summary>
    /// Counterpart of the const converter above; it fetches the pointer through
    /// getNativeObjectAsGLine instead.
    /// </summary>
    internal static void ConvertLineToNative(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 120, "APIGLineProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsGLine();
    }

    /// <summary>
    /// Writes a 64-bit zero at the handle's address and returns the same pointer, so the call can
    /// be chained or used inside an initializer. Only the first eight bytes are cleared, anything
    /// past them is left as it was, and the address must have at least eight writable bytes.
    /// </summary>
    internal static NativeLinePointerList* ZeroNativeLineListHandle(NativeLinePointerList* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Identical eight-byte clear; only the pointer type differs.
    /// </summary>
    internal static NativeHandle135* ZeroNativeDataHandle(NativeHandle135* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Clears the count handle's first eight bytes and returns the pointer unchanged.
    /// </summary>
    internal static NativeCountHandle* ZeroNativeCountHandle(NativeCountHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Despite the name, no flag bits are interpreted; the whole first eight bytes become zero.
    /// </summary>
    internal static NativeRecordL* ZeroNativeFlagHandle(NativeRecordL* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Named as an initializer but does exactly what the Zero helpers do, leaving the handle as a
    /// null 64-bit value.
    /// </summary>
    internal static GLineHandle* InitializeGLineHandle(GLineHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Same eight-byte zeroing for a value handle record.
    /// </summary>
    internal static NativeRecordK* ZeroNativeValueHandle(NativeRecordK* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The name and the HandleSlot parameter type differ, but the effect is the same eight-byte
    /// clear.
    /// </summary>
    internal static HandleSlot* ZeroNativeGArcHandle(HandleSlot* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Converts a DimensionGeometryOptionsProxy to its native pointer; the creator just below
    /// covers the opposite direction for the same pair of types.
    /// </summary>
    internal static void ConvertDimensionGeometryOptionsToNative(DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionGeometryOptionsProxyTypeConverter.h", 79, "APIDimensionGeometryOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsDimensionGeometryOptions();
    }

    /// <summary>
    /// Turns a native pointer back into a proxy with owned forwarded, the reverse of the converter
    /// above.
    /// </summary>
    internal static object DimensionGeometryOptionsProxy_DimensionGeometryOptions_Creator(DimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native Dimension pointer in a new DimensionProxy with owned passed through.
    /// </summary>
    internal static object DimensionProxy_Dimension_Creator(Dimension* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed type is OrdinateDimensionSettingProxy while the native one is
    /// OrdinateDimSetting; the null handling matches the other converters.
    /// </summary>
    internal static void ConvertOrdinateDimSettingToNative(OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIOrdinateDimSettingProxyTypeConverter.h", 82, "APIOrdinateDimSettingProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsOrdinateDimSetting();
    }

    /// <summary>
    /// Eight-byte clear for the dimension equality handle, returning the pointer for chaining.
    /// </summary>
    internal static NativeDimensionEqualityHandle* ZeroNativeDimensionEqualityHandle(NativeDimensionEqualityHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The native type is DimensionStyle but the proxy built is DimensionTypeProxy; the mapping
    /// comes from this method, not from matching names.
    /// </summary>
    internal static object DimensionTypeProxy_DimensionStyle_Creator(DimensionStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a new element-on-element intersection filter proxy over the native pointer with owned
    /// forwarded.
    /// </summary>
    internal static object ElementIntersectsElementFilterProxy_ElementIntersectsElementFilter_Creator(ElementIntersectsElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsElementFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Maps a SolidProxy to a native GBRep pointer through the const accessor; a null solid follows
    /// the usual convParam rules.
    /// </summary>
    internal static void ConvertConstSolidToNative(SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGBRepProxyTypeConverter.h", 99, "APIGBRepProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstGBRep();
    }

    /// <summary>
    /// Creator for the general intersects filter; it performs no checks of its own.
    /// </summary>
    internal static object ElementIntersectsFilterProxy_ElementIntersectsFilter_Creator(ElementIntersectsFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Creator for the solid-based intersects filter, passing both arguments through unchanged.
    /// </summary>
    internal static object ElementIntersectsSolidFilterProxy_ElementIntersectsSolidFilter_Creator(ElementIntersectsSolidFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsSolidFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Copy-paste options conversion follows the same three-way null policy, tested with is null.
    /// </summary>
    internal static void ConvertCopyPasteOptionsToNative(CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APICopyPasteOptionsProxyTypeConverter.h", 75, "APICopyPasteOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCopyPasteOptions();
    }

    /// <summary>
    /// Uses the same two-bit scheme as DeleteDimensionEqualityLabelFormatting, with a size argument
    /// of 216 in the sized path. With flags 1 it calls FreePlaneBlock, with flags 5 it calls
    /// delete(handle, 216), and with flags 0 or 4 it only destructs.
    /// </summary>
    internal static void* DeletePlane(Plane* handle, uint flags)
    {
        RunPlaneDestructor(handle);
        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                FreePlaneBlock(handle);
            }
            else
            {
                delete(handle, 216ul);
            }
        }
        return handle;
    }

    /// <summary>
    /// Plane is both the type DeletePlane tears down and the target here; this converter only hands
    /// out the proxy's pointer and never creates or frees a Plane.
    /// </summary>
    internal static void ConvertPlaneToNative(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 72, "APIPlaneProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPlane();
    }

    /// <summary>
    /// Creates an ExtrusionProxy over a native ExtrusionElem pointer.
    /// </summary>
    internal static object ExtrusionProxy_ExtrusionElem_Creator(ExtrusionElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ExtrusionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Creates a FaceSplitterProxy; ownership follows the owned argument.
    /// </summary>
    internal static object FaceSplitterProxy_FaceSplitter_Creator(FaceSplitter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FaceSplitterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The native FamilyGeomCombination maps to GeomCombinationProxy.
    /// </summary>
    internal static object GeomCombinationProxy_FamilyGeomCombination_Creator(FamilyGeomCombination* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GeomCombinationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// FilledRegionAttributes maps to FilledRegionTypeProxy, so a pointer of this type produces the
    /// type-level proxy.
    /// </summary>
    internal static object FilledRegionTypeProxy_FilledRegionAttributes_Creator(FilledRegionAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FilledRegionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// FilledRegion maps to FilledRegionProxy, the instance-level counterpart of the creator above.
    /// </summary>
    internal static object FilledRegionProxy_FilledRegion_Creator(FilledRegion* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FilledRegionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Runs DestructFormaConnectedClientOptions and frees with size 40 only when bit 0 of flags is
    /// set; no other bit is read.
    /// </summary>
    internal static void* DeleteFormaConnectedClientOptions(FormaConnectedClientOptions* handle, uint flags)
    {
        DestructFormaConnectedClientOptions(handle);
        if ((flags & 1u) != 0u)
        {
            delete(handle, 40ul);
        }
        return handle;
    }

    /// <summary>
    /// Wraps the same native options type that the deleter above tears down.
    /// </summary>
    internal static object FormaConnectedClientOptionsProxy_FormaConnectedClientOptions_Creator(FormaConnectedClientOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FormaConnectedClientOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// GenSweep maps to GenericFormProxy.
    /// </summary>
    internal static object GenericFormProxy_GenSweep_Creator(GenSweep* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GenericFormProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a SiteLocationProxy to a GeoSite pointer; SiteLocationProxy_GeoSite_Creator goes
    /// the opposite way for the same pair.
    /// </summary>
    internal static void ConvertSiteLocationToNative(SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGeoSiteProxyTypeConverter.h", 79, "APIGeoSiteProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsGeoSite();
    }

    /// <summary>
    /// Project position conversion; the null test uses ==, while the site converter above uses is
    /// null.
    /// </summary>
    internal static void ConvertProjectPositionToNative(ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIProjectPositionProxyTypeConverter.h", 69, "APIProjectPositionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsProjectPosition();
    }

    /// <summary>
    /// GeoLocation maps to ProjectLocationProxy.
    /// </summary>
    internal static object ProjectLocationProxy_GeoLocation_Creator(GeoLocation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ProjectLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses the same null policy for geographical coordinates; the proxy type lives in the
    /// Geolocation namespace, brought in by its using directive.
    /// </summary>
    internal static void ConvertGeographicalCoordinateToNative(GeographicalCoordinateProxy managedObj, GeographicalCoordinate** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\inc\\APIGeographicalCoordinateProxyTypeConverter.h", 81, "APIGeographicalCoordinateProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsGeographicalCoordinate();
    }

    /// <summary>
    /// Reverse of ConvertSiteLocationToNative: a GeoSite pointer becomes a new SiteLocationProxy.
    /// </summary>
    internal static object SiteLocationProxy_GeoSite_Creator(GeoSite* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new SiteLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// GridAttributes maps to GridTypeProxy.
    /// </summary>
    internal static object GridTypeProxy_GridAttributes_Creator(GridAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GridTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// GridProxy has both a converter and a creator here, so a proxy built by
    /// GridProxy_Grid_Creator can be passed back to native code through this method.
    /// </summary>
    internal static void ConvertGridToNative(GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGridProxyTypeConverter.h", 79, "APIGridProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsGrid();
    }

    /// <summary>
    /// GridChain maps to MultiSegmentGridProxy.
    /// </summary>
    internal static object MultiSegmentGridProxy_GridChain_Creator(GridChain* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new MultiSegmentGridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a new GridProxy from a Grid pointer with owned forwarded.
    /// </summary>
    internal static object GridProxy_Grid_Creator(Grid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Each of the four analysis creators from here on forwards its pointer and owned flag to one
    /// proxy constructor.
    /// </summary>
    internal static object HVACLoadBuildingTypeProxy_HVACLoadBuildingTypeElem_Creator(HVACLoadBuildingTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadBuildingTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// HVACLoadScheduleElem maps to BuildingOperatingDayScheduleProxy.
    /// </summary>
    internal static object BuildingOperatingDayScheduleProxy_HVACLoadScheduleElem_Creator(HVACLoadScheduleElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new BuildingOperatingDayScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// HVACLoadSpaceTypeElem maps to HVACLoadSpaceTypeProxy.
    /// </summary>
    internal static object HVACLoadSpaceTypeProxy_HVACLoadSpaceTypeElem_Creator(HVACLoadSpaceTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadSpaceTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// HVACLoadTypeElem maps to HVACLoadTypeProxy.
    /// </summary>
    internal static object HVACLoadTypeProxy_HVACLoadTypeElem_Creator(HVACLoadTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a lighting distribution pointer in its proxy from the Lighting namespace.
    /// </summary>
    internal static object HemisphericalLightDistributionProxy_HemisphericalLightDistribution_Creator(HemisphericalLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HemisphericalLightDistributionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Delegates to ConvertNativeToToleranceParam with managedObj by ref, so the caller's variable
    /// may be reassigned.
    /// </summary>
    internal static void CopyToleranceParamFromNative(ToleranceParam* nativeObj, ref ToleranceParamProxy managedObj)
    {
        ConvertNativeToToleranceParam(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The managed-to-native half for ToleranceParam, with the standard null handling.
    /// </summary>
    internal static void ConvertToleranceParamToNative(ToleranceParamProxy managedObj, ToleranceParam** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
            {
                *nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIToleranceParamProxyTypeConverter.h", 82, "APIToleranceParamProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsToleranceParam();
    }

    /// <summary>
    /// Reinterprets the pointer as a std.DisposableHandle and runs that destructor; no memory is
    /// released here, so the storage remains the caller's responsibility.
    /// </summary>
    internal static void DisposeNativeDerivedHandle(std.NativeDerivedHandle* handle)
    {
        RunDisposableHandleDestructor((std.DisposableHandle*)handle);
    }

    /// <summary>
    /// Runs the ApplicationException destructor on an InvalidExternalObjectException pointer
    /// through a cast, and frees nothing.
    /// </summary>
    internal static void DisposeInvalidExternalObject(InvalidExternalObjectException* handle)
    {
        DestructApplicationException((ApplicationException*)handle);
    }

    /// <summary>
    /// Eight-byte clear of the bounds handle, returning the pointer.
    /// </summary>
    internal static NativeBoundsHandle* ZeroNativeBoundsHandle(NativeBoundsHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Calls the static create method on the analytical automation bridge creator; this method
    /// neither returns nor stores anything from it.
    /// </summary>
    internal static void InitializeAnalyticalAutomationCallbackBridge()
    {
        IAnalyticalAutomationCallbackBridgeCreator.create();
    }

    /// <summary>
    /// Runs the same create call and returns handle untouched; nothing is written to the memory
    /// behind handle.
    /// </summary>
    internal static Autodesk.Revit.Proxy.DB.Structure.Native.IAnalyticalAutomationCallbackBridgeCreatorConstructor* InitializeAnalyticalAutomationCallbackBridgeConstructor(Autodesk.Revit.Proxy.DB.Structure.Native.IAnalyticalAutomationCallbackBridgeCreatorConstructor* handle)
    {
        IAnalyticalAutomationCallbackBridgeCreator.create();
        return handle;
    }

    /// <summary>
    /// Eight-byte clear of a record handle.
    /// </summary>
    internal static NativeRecordHandle* ZeroNativeRecordHandle(NativeRecordHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Calls create on the custom field properties bridge creator, in the same way as the
    /// analytical automation initializer.
    /// </summary>
    internal static void InitializeCustomFieldPropertiesBridge()
    {
        ICustomFieldPropertiesBridgeCreator.create();
    }

    /// <summary>
    /// Constructor-shaped variant: create runs and the given handle is returned unchanged.
    /// </summary>
    internal static Autodesk.Revit.Proxy.DB.Native.ICustomFieldPropertiesBridgeCreatorConstructor* InitializeCustomFieldPropertiesBridgeConstructor(Autodesk.Revit.Proxy.DB.Native.ICustomFieldPropertiesBridgeCreatorConstructor* handle)
    {
        ICustomFieldPropertiesBridgeCreator.create();
        return handle;
    }

    /// <summary>
    /// Calls create() on every call, so a server can be handed to native code through its bridge.
    /// </summary>
    internal static void InitializeExternalDataManagerServerBridge()
    {
        // This creator sits in the UI proxy namespace, which has no using directive here, so it is
        // named in full.
        Autodesk.Revit.Proxy.UI.IExternalDataManagerServerBridgeCreator.create();
    }

    /// <summary>
    /// Turns a native ScheduleField pointer into a proxy through the ref parameter. A null pointer
    /// sets managedObj to null. Any other pointer yields a new ScheduleFieldProxy built with owned
    /// set to false, unlike the creators, which forward the caller's flag.
    /// </summary>
    internal static void CopyScheduleFieldToManaged(ScheduleField* nativeObj, ref ScheduleFieldProxy managedObj)
    {
        if (nativeObj == null)
        {
            // Writing null through ref replaces any proxy the caller held, so a null native field
            // clears the caller's variable instead of leaving it stale.
            managedObj = null;
        }
        else
        {
            // A new proxy is built on every call, even if managedObj already held one for the same
            // pointer; passing false for owned means this proxy is not the owner of the native
            // field.
            managedObj = new ScheduleFieldProxy(nativeObj, false);
        }
    }
}
