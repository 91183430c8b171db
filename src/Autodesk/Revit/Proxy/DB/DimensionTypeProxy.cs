/*
 * Wraps a native DimensionStyle as an ElementTypeProxy by casting it up to ElementType.
 * getNativeObjectAsDimensionStyle casts the base's element pointer back down. Both constructors go
 * straight to the base, and the single-argument one passes owned = false.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal partial class DimensionTypeProxy : ElementTypeProxy
{
  internal unsafe DimensionTypeProxy(global::DimensionStyle* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::ElementType*)@object, owned)
  {
  }

  internal unsafe DimensionTypeProxy(global::DimensionStyle* @object)
    : base((global::ElementType*)@object, false)
  {
  }

  /// <summary>
  /// The unchecked cast is correct only because the base element pointer is the DimensionStyle
  /// given at construction.
  /// </summary>
  internal unsafe global::DimensionStyle* getNativeObjectAsDimensionStyle()
  {
    return (global::DimensionStyle*)getNativeObjectAsElement();
  }

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// On both paths the local hook runs first and base.Dispose runs in finally, so the base always
  /// releases its own state.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        OnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        OnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
