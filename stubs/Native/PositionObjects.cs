// Stand-in for the host application: project positions, 3D view orientations, plan view ranges, points located on curves, geolocation link info, and a city's time zone.
using System;
using Autodesk.Revit.Proxy.DB;

/// <summary>A project position: offsets east-west and north-south, elevation, and angle.</summary>
internal sealed partial class ProjectPositionState
{
    internal double EastWest;
    internal double NorthSouth;
    internal double Elevation;
    internal double Angle;

    internal ProjectPositionState Copy() => (ProjectPositionState)MemberwiseClone();
}

/// <summary>A 3D view orientation: eye position, up direction and forward direction.</summary>
internal sealed partial class ViewOrientation3DState
{
    internal XYZUtils.XYZ EyePosition;
    internal XYZUtils.XYZ UpDirection;
    internal XYZUtils.XYZ ForwardDirection;
}

internal unsafe partial class Module1
{
    // ---- ProjectPosition (32-byte block) ----

    internal static ProjectPosition* qmy(double ew, double ns, double elevation, double angle)
    {
        var state = new ProjectPositionState { EastWest = ew, NorthSouth = ns, Elevation = elevation, Angle = angle };
        return (ProjectPosition*)NativeObjects.Create(32, state);
    }

    internal static ProjectPosition* qmy(ProjectPositionProxy other)
    {
        ProjectPositionState source = NativeObjects.State<ProjectPositionState>(other.getNativeObjectAsProjectPosition());
        return (ProjectPosition*)NativeObjects.Create(32, source.Copy());
    }

    internal static void rjg(DiscardedObjectsHospice* hospice, ProjectPosition* position) => Discard(hospice, position);

    // ---- ViewOrientation3D (72-byte block) ----

    internal static ViewOrientation3D* createViewOrientation3D(XYZProxy eyePosition, XYZProxy upDirection, XYZProxy forwardDirection)
    {
        var state = new ViewOrientation3DState
        {
            EyePosition = XYZFromProxy(eyePosition),
            UpDirection = XYZFromProxy(upDirection),
            ForwardDirection = XYZFromProxy(forwardDirection),
        };
        return (ViewOrientation3D*)NativeObjects.Create(72, state);
    }

    private static XYZUtils.XYZ XYZFromProxy(XYZProxy point)
    {
        return new XYZUtils.XYZ { x = point.X, y = point.Y, z = point.Z };
    }

    internal static void discardViewOrientation3D(DiscardedObjectsHospice* hospice, ViewOrientation3D* orientation) => Discard(hospice, orientation);

    // ---- PlanViewRange ----

    internal static void deletePlanViewRange(PlanViewRange* range) => NativeObjects.Free(range);
    internal static void discardPlanViewRange(DiscardedObjectsHospice* hospice, PlanViewRange* range) => Discard(hospice, range);

    // ---- PointLocationOnCurve ----

    internal static void vmx(PointLocationOnCurve* location) => NativeObjects.Destruct(location);
    internal static void uyv(void* location) => NativeObjects.Free(location);
    internal static void rit(DiscardedObjectsHospice* hospice, PointLocationOnCurve* location) => Discard(hospice, location);

    // ---- AdvancedGeolocationLinkInfo ----

    internal static void qri(DiscardedObjectsHospice* hospice, AdvancedGeolocationLinkInfo* info) => Discard(hospice, info);

    // ---- City ----

    /// <summary>The time zone of a place, in hours from UTC, from its longitude in degrees: one hour per
    /// 15 degrees, rounded to the nearest hour.</summary>
    internal static double uqy(double latitude, double longitude)
    {
        return Math.Round(longitude / 15.0, MidpointRounding.AwayFromZero);
    }
}
