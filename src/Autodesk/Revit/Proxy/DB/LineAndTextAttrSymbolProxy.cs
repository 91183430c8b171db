namespace Autodesk.Revit.Proxy.DB
{
	internal partial class LineAndTextAttrSymbolProxy : ElementTypeProxy
	{
		/// <summary>
		/// Typed accessor used through subclasses such as GridTypeProxy and LevelTypeProxy.
		/// </summary>
		internal unsafe LineAndTextAttrSymbol* getNativeObjectAsLineAndTextAttrSymbol()
		{
			return getAttrSymbol();
		}
	}
}
