/*
 * Wraps a native arc-length dimension geometry options object by casting it up to
 * DimensionGeometryOptions. All ownership, validity and release logic lives in
 * DimensionGeometryOptionsProxy. This class adds only an empty release hook and a Dispose that
 * chains to the base.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal class ArcLengthDimensionGeometryOptionsProxy : DimensionGeometryOptionsProxy
{
  internal unsafe ArcLengthDimensionGeometryOptionsProxy(global::ArcLengthDimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::DimensionGeometryOptions*)@object, owned)
  {
  }

  internal unsafe ArcLengthDimensionGeometryOptionsProxy(global::ArcLengthDimensionGeometryOptions* @object)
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
  /// Being a new virtual rather than an override, this does not replace the base's
  /// ReleaseUnmanagedResources. The base still destroys or discards its own owned pointer.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// The base Dispose runs in finally on both paths, so the base always gets its own release step.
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
