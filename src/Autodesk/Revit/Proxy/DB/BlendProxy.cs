/*
 * Wraps a native blend element as a generic form by passing it up as the sweep type; both
 * accessors cast the stored element pointer back to the blend type.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class BlendProxy : GenericFormProxy
    {
        internal unsafe BlendProxy(BlendElem* pObject, bool owned) : base((GenSweep*)pObject, owned)
        {
        }

        internal unsafe BlendProxy(BlendElem* pObject) : base((GenSweep*)pObject)
        {
        }

        internal unsafe BlendElem* getNativeObjectAsBlendElem()
        {
            return getBlendElem();
        }

        internal unsafe BlendElem* getBlendElem()
        {
            return (BlendElem*)getNativeObjectAsElement();
        }
    }
}
