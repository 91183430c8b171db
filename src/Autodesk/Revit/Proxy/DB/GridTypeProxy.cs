/*
 * Wraps native grid attributes as a line-and-text attribute symbol and forwards the pointer and
 * ownership flag to that base.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class GridTypeProxy : LineAndTextAttrSymbolProxy
	{
		internal unsafe GridTypeProxy(GridAttributes* pObject, bool owned) : base((LineAndTextAttrSymbol*)pObject, owned)
		{
		}

		internal unsafe GridTypeProxy(GridAttributes* pObject) : base((LineAndTextAttrSymbol*)pObject)
		{
		}
	}
}
