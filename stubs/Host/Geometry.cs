// Stand-in for the host application: the point, UV and transform values, the geometry objects
// (curves, arcs, edges, curve loops, bounding boxes, outlines) and the
// geometry reference of its managed API layer.
namespace Autodesk.Revit.Proxy.DB
{
    internal class XYZProxy
    {
        internal XYZProxy(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
    }

    internal class UVProxy
    {
        internal UVProxy(double u, double v)
        {
            U = u;
            V = v;
        }

        public double U { get; }
        public double V { get; }
    }

    internal unsafe class TransformProxy : APIObjectProxy
    {
        internal TransformProxy(NativeTransform* pTransform, bool owned) : base(pTransform, owned)
        {
        }

        public XYZProxy Origin
        {
            get
            {
                // Unlike Revit, which throws InvalidObjectException for an API object that has
                // been disposed, this stub makes no disposed check before reading the transform's
                // state.
                XYZUtils.XYZ origin = NativeObjects.State<NativeTransformState>(m_pNativeObject).Origin;
                return new XYZProxy(origin.x, origin.y, origin.z);
            }
        }

        /// <summary>
        /// These native getters hand back the raw pointer, which is null after Dispose, instead of
        /// throwing for a disposed object as Revit does.
        /// </summary>
        internal NativeTransform* getNativeObjectAsTrf() => (NativeTransform*)m_pNativeObject;
    }

    internal unsafe class ReferenceProxy : APIObjectProxy
    {
        internal ReferenceProxy(Pick* pPick, bool owned) : base(pPick, owned)
        {
        }

        public ElementReferenceTypeProxy ElementReferenceType =>
            (ElementReferenceTypeProxy)NativeObjects.State<PickState>(m_pNativeObject).ElementReferenceType;

        internal Pick* getNativeObjectAsPick() => (Pick*)m_pNativeObject;

        internal Pick* getNativeObjectAsConstPick() => (Pick*)m_pNativeObject;
    }

    internal unsafe class GeometryObjectProxy : APIObjectProxy
    {
        internal GeometryObjectProxy(GNode* pNode, bool owned) : base(pNode, owned)
        {
        }

        internal GNode* getNativeObjectAsGNode() => (GNode*)m_pNativeObject;

        internal GNode* getNativeObjectAsConstGNode() => (GNode*)m_pNativeObject;
    }

    internal unsafe class CurveProxy : GeometryObjectProxy
    {
        internal CurveProxy(GCurve* pCurve, bool owned) : base((GNode*)pCurve, owned)
        {
        }

        internal GCurve* getNativeObjectAsGCurve() => (GCurve*)m_pNativeObject;

        internal GCurve* getNativeObjectAsConstGCurve() => (GCurve*)m_pNativeObject;
    }

    internal unsafe class ArcProxy : CurveProxy
    {
        internal ArcProxy(GArc* pArc, bool owned) : base((GCurve*)pArc, owned)
        {
        }

        internal GArc* getNativeObjectAsGArc() => (GArc*)m_pNativeObject;

        internal GArc* getNativeObjectAsConstGArc() => (GArc*)m_pNativeObject;
    }

    internal unsafe class EdgeProxy : GeometryObjectProxy
    {
        internal EdgeProxy(GEdge* pEdge, bool owned) : base((GNode*)pEdge, owned)
        {
        }

        internal GEdge* getNativeObjectAsConstGEdge() => (GEdge*)m_pNativeObject;
    }

    internal unsafe class CurveLoopProxy : APIObjectProxy
    {
        internal CurveLoopProxy(CurveLoop* pCurveLoop, bool owned) : base(pCurveLoop, owned)
        {
        }

        internal CurveLoop* getNativeObjectAsCurveLoop() => (CurveLoop*)m_pNativeObject;
    }

    internal unsafe class BoundingBoxXYZProxy : APIObjectProxy
    {
        internal BoundingBoxXYZProxy(BoundedSpace* pBox, bool owned) : base(pBox, owned)
        {
        }

        internal BoundedSpace* getNativeObjectAsBoundedSpace() => (BoundedSpace*)m_pNativeObject;
    }

    internal unsafe class OutlineProxy : APIObjectProxy
    {
        internal OutlineProxy(Outline* pOutline, bool owned) : base(pOutline, owned)
        {
        }
    }
}
