/*
 * Wraps a native line-and-text attribute symbol as an element type and casts the stored element
 * pointer back to the symbol type.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class LineAndTextAttrSymbolProxy : ElementTypeProxy
	{
		internal unsafe LineAndTextAttrSymbolProxy(LineAndTextAttrSymbol* pObject, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((ElementType*)pObject, owned)
		{
		}

		/// <summary>
		/// The one-argument form passes owned as false.
		/// </summary>
		internal unsafe LineAndTextAttrSymbolProxy(LineAndTextAttrSymbol* pObject) : base((ElementType*)pObject, false)
		{
		}

		internal unsafe LineAndTextAttrSymbol* getAttrSymbol()
		{
			return (LineAndTextAttrSymbol*)getNativeObjectAsElement();
		}

		internal unsafe LineAndTextAttrSymbol* getNativeObjectAsLineAndTextAttrSymbol()
		{
			return getAttrSymbol();
		}
	}
}
