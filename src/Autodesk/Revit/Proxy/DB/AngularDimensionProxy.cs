/*
 * Wraps a native angular dimension as a DimensionProxy, casting the pointer up to Dimension and
 * passing the owned flag through unchanged. Only disposal is redefined, and it always ends in the
 * base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal class AngularDimensionProxy : DimensionProxy
{
  internal unsafe AngularDimensionProxy(global::AngularDim* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::Dimension*)@object, owned)
  {
  }

  internal unsafe AngularDimensionProxy(global::AngularDim* @object)
    : base((global::Dimension*)@object)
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
  /// The finalizer path goes through OnFinalize, which only calls the empty local hook, before
  /// handing off to the base in finally.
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
