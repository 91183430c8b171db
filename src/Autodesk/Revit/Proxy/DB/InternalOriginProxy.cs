/*
 * Wraps a native CoordinateSystemDisplayElem as an ElementProxy. The proxy adds no state, and all
 * cleanup is left to the base through base.Dispose.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// The internal origin of the project document.
  /// </summary>
  internal class InternalOriginProxy : ElementProxy
  {
    /// <summary>
    /// The native type is CoordinateSystemDisplayElem, cast to Element; ownership follows the owned
    /// flag in ElementProxy.
    /// </summary>
    internal unsafe InternalOriginProxy(CoordinateSystemDisplayElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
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
