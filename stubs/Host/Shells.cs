// Stand-in for the host application: its side of the proxy shells that the project declares
// `public partial` (lines, solids, planes, geometry combinations).
namespace Autodesk.Revit.Proxy.DB
{
    unsafe partial class GeomCombinationProxy
    {
        internal GeomCombinationProxy(FamilyGeomCombination* pGeomCombination, bool owned)
        {
            m_pGeomCombination = pGeomCombination;
        }

        private readonly FamilyGeomCombination* m_pGeomCombination;
    }

    unsafe partial class LineProxy
    {
        internal LineProxy(GLine* pLine, bool owned)
        {
            m_pLine = pLine;
        }

        internal GLine* getNativeObjectAsGLine() => m_pLine;

        internal GLine* getNativeObjectAsConstGLine() => m_pLine;

        private readonly GLine* m_pLine;
    }

    unsafe partial class SolidProxy
    {
        internal SolidProxy(GBRep* pSolid, bool owned)
        {
            m_pSolid = pSolid;
        }

        internal GBRep* getNativeObjectAsConstGBRep() => m_pSolid;

        private readonly GBRep* m_pSolid;
    }

    unsafe partial class PlaneProxy
    {
        internal PlaneProxy(Plane* pPlane, bool owned)
        {
            m_pPlane = pPlane;
        }

        internal Plane* getNativeObjectAsPlane() => m_pPlane;

        private readonly Plane* m_pPlane;
    }
}
