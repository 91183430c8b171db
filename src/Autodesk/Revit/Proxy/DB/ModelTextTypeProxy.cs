/*
 * Two thin proxies over native elements: ModelTextTypeProxy wraps a Text3dAttrSymbol and
 * Path3dProxy wraps a Path3d. Each constructor passes the pointer and ownership flag up to its
 * base. Each getter returns the base's element pointer cast back to the derived native type. The
 * getNativeObjectAs method in each class simply forwards to that getter.
 */
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class ModelTextTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
  {
    internal unsafe ModelTextTypeProxy(global::Text3dAttrSymbol* pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)pObj, owned)
    {
    }

    internal unsafe Text3dAttrSymbol* getText3dAttrSymbol()
    {
      return (Text3dAttrSymbol*)this.getNativeObjectAsElement();
    }

    internal unsafe Text3dAttrSymbol* getNativeObjectAsText3dAttrSymbol()
    {
      return this.getText3dAttrSymbol();
    }
  
  
  }
  /// <summary>
  /// Proxy class for Path3d.
  /// </summary>
  internal partial class Path3dProxy : Autodesk.Revit.Proxy.DB.SketchBaseProxy
  {
    internal unsafe Path3dProxy(global::Path3d* pObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)pObj, owned)
    {
    }

    internal unsafe Path3d* getPath3d()
    {
      return (Path3d*)this.getNativeObjectAsElement();
    }

    internal unsafe Path3d* getNativeObjectAsPath3d()
    {
      return this.getPath3d();
    }
 
  }

}
