// Stand-in for the host application: project positions, 3D view orientations, plan view ranges, points located on curves, geolocation link info, a city's time zone,
// the placement of reference points, the coordinate system and profile of connector elements, and level association cells.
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

/// <summary>How a reference point is placed.</summary>
internal enum PointPlacementKind
{
    OnPlane,
    OnEdge,
    OnFace,
    OnEdgeFaceIntersection,
    OnEdgeEdgeIntersection,
    RelativeToPoint,
}

/// <summary>
/// The placement applied to a reference point: its kind, the references it hangs on (the second only
/// for intersections) and the values given with them.
/// </summary>
internal sealed unsafe partial class PointPlacementState
{
    internal PointPlacementKind Kind;
    internal Pick* Reference;
    internal Pick* SecondReference;
    internal UVUtils.UV Position;
    internal UVUtils.UV XVec;
    internal double Offset;
    internal PointLocationOnCurve* LocationOnCurve;
    internal bool OrientWithEdge;
}

internal sealed partial class ElementState
{
    /// <summary>The placement last applied, for an element that is a reference point.</summary>
    internal PointPlacementState Placement;
    /// <summary>The profile, for an element that is a connector.</summary>
    internal ConnectorProfileType.Enum ConnectorProfile;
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

    internal static ProjectPosition* NewProjectPosition(double ew, double ns, double elevation, double angle)
    {
        var state = new ProjectPositionState { EastWest = ew, NorthSouth = ns, Elevation = elevation, Angle = angle };
        return (ProjectPosition*)NativeObjects.Create(32, state);
    }

    internal static ProjectPosition* NewProjectPosition(ProjectPositionProxy other)
    {
        ProjectPosition* source = null;
        ConvertProjectPositionToNative(other, &source, Argument("other"));
        return (ProjectPosition*)NativeObjects.Create(32, NativeObjects.State<ProjectPositionState>(source).Copy());
    }

    internal static void DiscardProjectPosition(DiscardedObjectsHospice* hospice, ProjectPosition* position) => Discard(hospice, position);

    // ---- ViewOrientation3D (72-byte block) ----

    internal static ViewOrientation3D* createViewOrientation3D(XYZProxy eyePosition, XYZProxy upDirection, XYZProxy forwardDirection)
    {
        var state = new ViewOrientation3DState
        {
            EyePosition = XYZFromProxy(eyePosition, "eyePosition"),
            UpDirection = XYZFromProxy(upDirection, "upDirection"),
            ForwardDirection = XYZFromProxy(forwardDirection, "forwardDirection"),
        };
        return (ViewOrientation3D*)NativeObjects.Create(72, state);
    }

    private static XYZUtils.XYZ XYZFromProxy(XYZProxy point, string argName)
    {
        XYZUtils.XYZ xyz = default;
        ManagedToNativeXYZ(ref point, &xyz, Argument(argName));
        return xyz;
    }

    internal static void discardViewOrientation3D(DiscardedObjectsHospice* hospice, ViewOrientation3D* orientation) => Discard(hospice, orientation);

    // ---- PlanViewRange ----

    internal static void deletePlanViewRange(PlanViewRange* range) => NativeObjects.Free(range);
    internal static void discardPlanViewRange(DiscardedObjectsHospice* hospice, PlanViewRange* range) => Discard(hospice, range);

    // ---- PointLocationOnCurve ----

    internal static void DestructPointLocationOnCurve(PointLocationOnCurve* location) => NativeObjects.Destruct(location);
    internal static void FreePointLocationOnCurve(void* location) => NativeObjects.Free(location);
    internal static void DiscardPointLocationOnCurve(DiscardedObjectsHospice* hospice, PointLocationOnCurve* location) => Discard(hospice, location);

    // ---- LevelAssociationCell ----

    internal static void deleteLevelAssociationCell(LevelAssociationCell* cell) => NativeObjects.Free(cell);
    internal static void discardLevelAssociationCell(DiscardedObjectsHospice* hospice, LevelAssociationCell* cell) => Discard(hospice, cell);

    // ---- ReferencePoint ----

    internal static ReferencePoint* NewReferencePoint(ADocument* doc, XYZUtils.XYZ position)
    {
        return AddElement<ReferencePoint>(doc, position, s_referencePointClass);
    }

    /// <summary>
    /// Gives the point its placement; fails when a reference the placement hangs on is missing or
    /// the point is not an element of the document.
    /// </summary>
    private static bool ApplyPlacement(ADocument* document, ReferencePoint* point, PointPlacementState placement)
    {
        ElementState state = NativeObjects.State<ElementState>(point);
        if (placement.Reference == null || FindElement(document, state.Id) != (Element*)point)
        {
            return false;
        }
        state.Placement = placement;
        return true;
    }

    internal static bool applyPointOnPlane(ADocument* document, ReferencePoint* point, Pick* planeRef, UVUtils.UV* position, UVUtils.UV* xvec, double offset)
    {
        return ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.OnPlane, Reference = planeRef, Position = *position, XVec = *xvec, Offset = offset });
    }

    internal static bool applyPointOnEdge(ADocument* document, ReferencePoint* point, Pick* edgeRef, PointLocationOnCurve* locationOnCurve)
    {
        return locationOnCurve != null
            && ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.OnEdge, Reference = edgeRef, LocationOnCurve = locationOnCurve });
    }

    internal static bool applyPointOnFace(ADocument* document, ReferencePoint* point, Pick* faceRef, UVUtils.UV* uv)
    {
        return ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.OnFace, Reference = faceRef, Position = *uv });
    }

    internal static bool applyPointOnEdgeFaceIntersection(ADocument* document, ReferencePoint* point, Pick* edgeRef, Pick* faceRef, bool orientWithEdge)
    {
        return faceRef != null
            && ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.OnEdgeFaceIntersection, Reference = edgeRef, SecondReference = faceRef, OrientWithEdge = orientWithEdge });
    }

    internal static bool applyPointOnEdgeEdgeIntersection(ADocument* document, ReferencePoint* point, Pick* edgeRef1, Pick* edgeRef2)
    {
        return edgeRef2 != null
            && ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.OnEdgeEdgeIntersection, Reference = edgeRef1, SecondReference = edgeRef2 });
    }

    internal static bool applyPointRelativeToPoint(ADocument* document, ReferencePoint* point, Pick* hostPointRef)
    {
        return ApplyPlacement(document, point, new PointPlacementState { Kind = PointPlacementKind.RelativeToPoint, Reference = hostPointRef });
    }

    // ---- ConnectorElem ----

    internal static ConnectorElem* NewConnectorElem(ADocument* doc, XYZUtils.XYZ origin, ConnectorProfileType.Enum profile)
    {
        ConnectorElem* element = AddElement<ConnectorElem>(doc, origin, s_connectorElemClass);
        NativeObjects.State<ElementState>(element).ConnectorProfile = profile;
        return element;
    }

    /// <summary>A new transform at the connector's location; the caller owns it.</summary>
    internal static NativeTransform* GetConnectorElemCoordinateSystem(ConnectorElem* connector)
    {
        return NewTransform(NativeObjects.State<ElementState>(connector).Point);
    }

    internal static ConnectorProfileType.Enum GetConnectorElemProfileType(ConnectorElem* connector)
    {
        return NativeObjects.State<ElementState>(connector).ConnectorProfile;
    }

    // ---- AdvancedGeolocationLinkInfo ----

    internal static void DiscardAdvancedGeolocationLinkInfo(DiscardedObjectsHospice* hospice, AdvancedGeolocationLinkInfo* info) => Discard(hospice, info);

    // ---- City ----

    /// <summary>The time zone of a place, in hours from UTC, from its longitude in degrees: one hour per
    /// 15 degrees, rounded to the nearest hour.</summary>
    internal static double GetCityTimeZone(double latitude, double longitude)
    {
        return Math.Round(longitude / 15.0, MidpointRounding.AwayFromZero);
    }
}
