/*
 * Wraps a native ColorFillLegend as an ElementProxy. The proxy keeps no state of its own, so its
 * release step is empty, and disposal always continues into ElementProxy.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Color Scheme ColorFill Component.
  /// </summary>
  internal class ColorFillLegendProxy : ElementProxy
  {
    internal unsafe ColorFillLegendProxy( global::ColorFillLegend* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base( (global::Element*)@object, owned )
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// base.Dispose runs in finally on both the explicit and the finalizer path, so ElementProxy
    /// cleanup happens even if the local step throws.
    /// </summary>
    protected override void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          ReleaseAndSuppressFinalize();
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
}
