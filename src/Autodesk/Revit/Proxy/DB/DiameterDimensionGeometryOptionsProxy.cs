/*
 * Wraps a native diameter dimension geometry options object through
 * RadialDimensionGeometryOptionsProxy, which passes it on to DimensionGeometryOptionsProxy.
 * Disposal chains down the levels: the local hook, then Radial's Dispose, then the base's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal partial class DiameterDimensionGeometryOptionsProxy : RadialDimensionGeometryOptionsProxy
{
  internal unsafe DiameterDimensionGeometryOptionsProxy(global::DiameterDimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::RadialDimensionGeometryOptions*)@object, owned)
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

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Each level runs its own empty hook and then calls the next level down in finally. The native
  /// object is finally released at the DimensionGeometryOptionsProxy level.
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
