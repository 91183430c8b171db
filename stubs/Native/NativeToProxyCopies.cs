// Stand-in for the host application: native-to-managed conversions of the API layer that wrap a
// native value object in a new proxy: label formatting and tolerance (the proxy owns a copy), and
// a bounding box taken out of its owning slot.

internal unsafe partial class Module1
{
    internal static void ConvertNativeToDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* nativeObj, ref Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy managedObj)
    {
        DimensionEqualityLabelFormattingState source = NativeObjects.State<DimensionEqualityLabelFormattingState>(nativeObj);
        var copy = new DimensionEqualityLabelFormattingState
        {
            LeadingSpaces = source.LeadingSpaces,
            Prefix = source.Prefix,
            LabelType = source.LabelType,
            Suffix = source.Suffix,
            FormatOptions = source.FormatOptions,
        };
        managedObj = new Autodesk.Revit.Proxy.DB.DimensionEqualityLabelFormattingProxy((DimensionEqualityLabelFormatting*)NativeObjects.Create(80, copy));
    }

    internal static void ConvertNativeToToleranceParam(ToleranceParam* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.ToleranceParamProxy managedObj)
    {
        ToleranceParamState source = NativeObjects.State<ToleranceParamState>(nativeObj);
        var copy = new ToleranceParamState { Value = source.Value, Min = source.Min, Max = source.Max, Type = source.Type };
        managedObj = new Autodesk.Revit.Proxy.DB.Structure.ToleranceParamProxy((ToleranceParam*)NativeObjects.Create(32, copy));
    }

    /// <summary>An empty slot gives null; otherwise the proxy takes the box over and the slot is emptied.</summary>
    internal static void ConvertNativeToBoundingBoxXYZ(BoundedSpaceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj)
    {
        var box = *(BoundedSpace**)nativeObj;
        if (box == null)
        {
            managedObj = null;
            return;
        }
        *(BoundedSpace**)nativeObj = null;
        managedObj = new Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy(box, true);
    }
}
