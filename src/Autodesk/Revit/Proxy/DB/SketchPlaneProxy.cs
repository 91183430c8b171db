/*
 * Wraps a native SketchPlane as an ElementProxy and gives native callers a typed SketchPlane
 * pointer. The proxy keeps no state of its own, and disposal ends in ElementProxy.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A sketch plane.
  /// </summary>
  internal class SketchPlaneProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    internal unsafe SketchPlaneProxy(SketchPlane* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
    {
    }

    /// <summary>
    /// Resolves the pointer through the base, with whatever checks getNativeObjectAsElement makes,
    /// and then casts the Element back to SketchPlane.
    /// </summary>
    internal unsafe SketchPlane* getNativeObjectAsSketchPlane()
    {
      return (SketchPlane*)getNativeObjectAsElement();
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
