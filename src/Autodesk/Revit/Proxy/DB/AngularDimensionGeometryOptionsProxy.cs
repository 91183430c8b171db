/*
 * Wraps a native angular dimension geometry options object by casting it up and passing it to
 * DimensionGeometryOptionsProxy. The base handles the owned or borrowed pointer, the validity
 * checks and the release. Disposal here runs the local hook and then always chains to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal class AngularDimensionGeometryOptionsProxy : DimensionGeometryOptionsProxy
{
  internal unsafe AngularDimensionGeometryOptionsProxy(global::AngularDimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::DimensionGeometryOptions*)@object, owned)
  {
  }

  internal unsafe AngularDimensionGeometryOptionsProxy(global::AngularDimensionGeometryOptions* @object)
    : base((global::DimensionGeometryOptions*)@object)
  {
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

  /// <summary>
  /// This is declared virtual, not override, so it opens a new slot. Calls made inside the base
  /// still reach the base's release logic, and this method releases nothing.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// base.Dispose runs in finally, so the native object is still released if the local step throws.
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
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
