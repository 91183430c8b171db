// Stand-in for the host application: enums of its managed API layer. The converters copy them to and
// from the native enums as 32-bit integers; members are listed only where the code names them.

namespace Autodesk.Revit.Proxy.DB
{
    internal enum UnderlayOrientationProxy { }

    internal enum gbXMLSpaceTypeProxy { }

    internal enum PathTypeProxy { }

    internal enum GeolocationErrorProxy { }

    internal enum DimensionStyleTypeProxy { }

    internal enum ViewportRotationProxy { }

    internal enum HorizontalAlignmentStyleProxy { }

    internal enum VerticalAlignmentStyleProxy { }

    internal enum StorageTypeProxy { }

    internal enum MEPSystemClassificationProxy { }

    internal enum DatumEndsProxy { }

    internal enum ImportPlacementProxy { }

    internal enum ConnectorProfileTypeProxy
    {
        Rectangular,
        Oval,
        Round,
    }

    internal enum BuiltInParameterProxy
    {
        RBS_CURVE_WIDTH_PARAM,
        RBS_CURVE_HEIGHT_PARAM,
        RBS_CURVE_DIAMETER_PARAM,
    }

    internal enum ElementReferenceTypeProxy
    {
        REFERENCE_TYPE_LINEAR,
        REFERENCE_TYPE_SURFACE,
    }
}

namespace Autodesk.Revit.Proxy.DB.PointClouds
{
    internal enum PointCloudColorEncodingProxy { }
}

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
    internal enum PipeSystemTypeProxy { }
}

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal enum ElectricalSystemTypeProxy { }
}

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    internal enum DuctSystemTypeProxy { }
}
