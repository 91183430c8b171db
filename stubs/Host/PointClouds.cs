// Stand-in for the host application: the point cloud filter and point collection proxies of its
// managed API layer.
namespace Autodesk.Revit.Proxy.DB.PointClouds
{
    internal unsafe class PointCloudFilterProxy : APIObjectProxy
    {
        internal PointCloudFilterProxy(PointCloudFilter* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal PointCloudFilter* getNativeObjectAsPointCloudFilter() => (PointCloudFilter*)m_pNativeObject;
    }

    internal unsafe class PointCollectionProxy : APIObjectProxy
    {
        internal PointCollectionProxy(PointCollection* pObject, bool owned) : base(pObject, owned)
        {
        }
    }
}
