/*
 * Wraps a native curve element for area reinforcement as a curve element proxy. Its Dispose
 * override only forwards to the base, so release and disposal follow the curve element order.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Reflection.Metadata;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class AreaReinforcementCurveProxy : CurveElementProxy
    {
        internal unsafe AreaReinforcementCurveProxy(CurveElem* @object, bool owned) : base(@object, owned)
        {
        }

        internal unsafe AreaReinforcementCurveProxy(CurveElem* @object) : base(@object)
        {
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose( disposing);
        }
    }
}
