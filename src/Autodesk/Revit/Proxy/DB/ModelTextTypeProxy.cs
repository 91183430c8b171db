using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class ModelTextTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
  {
    /// <summary>
    /// Exposes the native symbol pointer of this type to other wrapper code.
    /// </summary>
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
    /// <summary>
    /// Returns the native Path3d pointer this proxy wraps.
    /// </summary>
    internal unsafe Path3d* getNativeObjectAsPath3d()
    {
      return this.getPath3d();
    }
 
  }

}
