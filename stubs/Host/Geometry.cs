// Stand-in for the host application: the point value of its managed API layer.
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
}
