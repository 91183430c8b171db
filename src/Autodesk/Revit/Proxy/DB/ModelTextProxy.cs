/*
 * Wraps a native 3D text element as an element proxy; its native accessor returns the result of
 * getText3dElem.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ModelTextProxy : ElementProxy
    {
        internal unsafe ModelTextProxy(global::Text3dElem* pObj, System.Boolean owned) : base((global::Element*)pObj, owned)
        {
        }

        internal unsafe ModelTextProxy(global::Text3dElem* pObj) : base((global::Element*)pObj)
        {
        }

        internal unsafe Text3dElem* getNativeObjectAsText3dElem()
        {
			return getText3dElem();
        }
    }
}
