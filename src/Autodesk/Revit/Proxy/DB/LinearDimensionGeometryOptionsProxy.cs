/*
 * Wraps a native linear dimension geometry options object by casting it up to
 * DimensionGeometryOptions. DimensionGeometryOptionsProxy does the ownership, validity and release
 * work. This class only adds an empty release hook and a Dispose that chains to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal class LinearDimensionGeometryOptionsProxy : DimensionGeometryOptionsProxy
{
  internal unsafe LinearDimensionGeometryOptionsProxy(global::LinearDimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::DimensionGeometryOptions*)@object, owned)
  {
  }

  internal unsafe LinearDimensionGeometryOptionsProxy(global::LinearDimensionGeometryOptions* @object)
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
  /// As a new virtual, not an override, this leaves the base's ReleaseUnmanagedResources in force
  /// for calls made by the base.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// The base Dispose runs in finally on both paths, so the owned object is released even if the
  /// local step throws.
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
