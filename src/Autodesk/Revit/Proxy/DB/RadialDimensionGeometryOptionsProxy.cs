/*
 * Wraps a native radial dimension geometry options object by casting it up to
 * DimensionGeometryOptions. It also serves as the base for the diameter options proxy. Ownership,
 * validity and release stay in DimensionGeometryOptionsProxy, and disposal here chains down to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal class RadialDimensionGeometryOptionsProxy : DimensionGeometryOptionsProxy
{
  internal unsafe RadialDimensionGeometryOptionsProxy(global::RadialDimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::DimensionGeometryOptions*)@object, owned)
  {
  }

  internal unsafe RadialDimensionGeometryOptionsProxy(global::RadialDimensionGeometryOptions* @object)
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
  /// This is a new virtual, so the base's own release logic still runs when the base calls
  /// ReleaseUnmanagedResources.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Derived proxies call this after their own hook, and this in turn calls the base in finally, so
  /// every level takes part in disposal.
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
