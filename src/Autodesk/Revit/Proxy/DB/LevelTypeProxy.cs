/*
 * Wraps native level attributes as a line-and-text attribute symbol and forwards the pointer and
 * ownership flag to that base.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
	internal class LevelTypeProxy : LineAndTextAttrSymbolProxy
	{
		internal unsafe LevelTypeProxy(LevelAttributes* pObject, bool owned) : base((LineAndTextAttrSymbol*)pObject, owned)
		{
		}

		internal unsafe LevelTypeProxy(LevelAttributes* pObject) : base((LineAndTextAttrSymbol*)pObject)
		{
		}
	}
}
