/*
 * Tests the placement descriptors that put a reference point on a plane, an edge, a face or an
 * edge-face intersection. Each descriptor keeps the reference proxies it is given and checks their
 * kind: linear for edges, surface for planes and faces. Its apply writes the kind, references and
 * values into the reference point's native placement state, and returns true in these tests.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ReferencePointPlacementTests
    {
        private readonly ADocument* m_doc = Module1.NewDocument();

        /// <summary>
        /// Each call makes a new pick, so every reference in a test is distinct.
        /// </summary>
        private static ReferenceProxy Linear() => new ReferenceProxy(Module1.NewPick((int)ElementReferenceTypeProxy.REFERENCE_TYPE_LINEAR), false);

        private static ReferenceProxy Surface() => new ReferenceProxy(Module1.NewPick((int)ElementReferenceTypeProxy.REFERENCE_TYPE_SURFACE), false);

        private ReferencePoint* NewPoint()
        {
            // Creates the point at the default XYZ and passes it through its proxy, so the tests
            // use the pointer the proxy exposes.
            ReferencePoint* point = Module1.NewReferencePoint(m_doc, new XYZUtils.XYZ());
            return ((ReferencePointProxy)Module1.ReferencePointProxy_ReferencePoint_Creator(point, false)).getNativeObjectAsReferencePoint();
        }

        /// <summary>
        /// Reads the placement that apply recorded in the element's native state.
        /// </summary>
        private static PointPlacementState Placement(ReferencePoint* point) => NativeObjects.State<ElementState>(point).Placement;

        [Fact]
        public void DescriptorsKeepWhatTheyAreGivenAndPlaceThePoint()
        {
            ReferenceProxy plane = Surface();
            var onPlane = new PointOnPlaneProxy { Position = new UVProxy(1, 2), XVec = new UVProxy(0, 1), Offset = 3 };
            onPlane.SetPlaneReference(plane);
            ReferenceProxy edge = Linear();
            // The location on curve is raw memory from @new wrapped in a proxy; later only its
            // pointer identity is checked.
            var location = (PointLocationOnCurveProxy)Module1.PointLocationOnCurveProxy_PointLocationOnCurve_Creator((PointLocationOnCurve*)Module1.@new(48), true);
            var onEdge = new PointOnEdgeProxy(edge, location);
            ReferencePoint* first = NewPoint();
            ReferencePoint* second = NewPoint();

            Assert.Same(plane, onPlane.GetPlaneReference());
            Assert.Same(edge, onEdge.GetEdgeReference());
            // The getters return the same proxy instances that were set, not new wrappers.
            Assert.Same(location, onEdge.LocationOnCurve);
            Assert.True(onPlane.apply(m_doc, first));
            Assert.True(onEdge.apply(m_doc, second));

            PointPlacementState placed = Placement(first);
            // The stored reference is the pick pointer of the proxy that was set, and Position,
            // XVec and Offset are copied unchanged.
            Assert.True(placed.Kind == PointPlacementKind.OnPlane && placed.Reference == plane.getNativeObjectAsPick());
            Assert.Equal((1.0, 2.0, 0.0, 1.0, 3.0), (placed.Position.u, placed.Position.v, placed.XVec.u, placed.XVec.v, placed.Offset));
            placed = Placement(second);
            Assert.True(placed.Kind == PointPlacementKind.OnEdge && placed.Reference == edge.getNativeObjectAsPick());
            // The edge placement keeps the native location pointer itself, not a copy.
            Assert.True(placed.LocationOnCurve == location.getNativeObjectAsPointLocationOnCurve());
        }

        [Fact]
        public void IntersectionsAndFacePlaceThePointOnBothReferences()
        {
            ReferenceProxy edge = Linear();
            ReferenceProxy face = Surface();
            var onFace = new PointOnFaceProxy { UV = new UVProxy(0.5, 0.25) };
            onFace.SetFaceReference(face);
            var edgeFace = new PointOnEdgeFaceIntersectionProxy { OrientWithEdge = true };
            edgeFace.SetEdgeReference(edge);
            edgeFace.SetFaceReference(face);
            ReferencePoint* first = NewPoint();
            ReferencePoint* second = NewPoint();

            Assert.True(onFace.apply(m_doc, first));
            Assert.True(edgeFace.apply(m_doc, second));

            PointPlacementState placed = Placement(first);
            Assert.True(placed.Kind == PointPlacementKind.OnFace && placed.Reference == face.getNativeObjectAsPick());
            Assert.Equal((0.5, 0.25), (placed.Position.u, placed.Position.v));
            placed = Placement(second);
            // The intersection stores the edge as the first reference and the face as the second,
            // along with the orientation flag.
            Assert.True(placed.Reference == edge.getNativeObjectAsPick() && placed.SecondReference == face.getNativeObjectAsPick() && placed.OrientWithEdge);
        }

        [Fact]
        public void ReferenceOfTheWrongKindIsRejected()
        {
            var edgeFace = new PointOnEdgeFaceIntersectionProxy();
            var onFace = new PointOnFaceProxy();

            // Each constructor or setter throws ArgumentExceptionProxy for a reference of the
            // wrong kind, and after a failed set the stored reference stays null.
            Assert.Throws<ArgumentExceptionProxy>(() => new PointOnEdgeProxy(Surface(), null));
            Assert.Throws<ArgumentExceptionProxy>(() => onFace.SetFaceReference(Linear()));
            Assert.Throws<ArgumentExceptionProxy>(() => edgeFace.SetEdgeReference(Surface()));
            Assert.Throws<ArgumentExceptionProxy>(() => edgeFace.SetFaceReference(Linear()));
            Assert.Null(edgeFace.GetEdgeReference());
            Assert.Null(onFace.GetFaceReference());
        }
    }
}
