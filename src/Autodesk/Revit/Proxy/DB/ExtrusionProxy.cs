/*
 * Wraps a native extrusion element as a generic form by passing it up as the sweep type; both
 * accessors cast the stored element pointer back to the extrusion type.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ExtrusionProxy : GenericFormProxy
    {
        internal unsafe ExtrusionProxy(ExtrusionElem* pObject, bool owned) : base((GenSweep*)pObject, owned)
        {
		}

        internal unsafe ExtrusionProxy(ExtrusionElem* pObject) : base((GenSweep*)pObject)
        {
        }

        internal unsafe ExtrusionElem* getNativeObjectAsExtrusionElem()
        {
			return getExtrusionElem();
        }

        internal unsafe ExtrusionElem* getExtrusionElem()
        {
            return (ExtrusionElem*)getNativeObjectAsElement();
        }
    }
}
