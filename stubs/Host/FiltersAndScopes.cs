// Stand-in for the host application: the slow element filter and edit scope bases of its managed API
// layer, which the code's filters and sketch edit scope derive from.
namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class ElementSlowFilterProxy : APIObjectProxy
    {
        internal ElementSlowFilterProxy(ElementSlowFilter* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal ElementSlowFilter* getNativeObjectAsElementSlowFilter() => (ElementSlowFilter*)m_pNativeObject;
    }

    internal unsafe class EditScopeProxy : APIObjectProxy
    {
        internal EditScopeProxy(EditScope* pObject, bool owned) : base(pObject, owned)
        {
        }
    }
}
