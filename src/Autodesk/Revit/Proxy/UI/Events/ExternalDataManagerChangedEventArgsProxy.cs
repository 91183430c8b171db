/*
 * Wraps a native event-argument object for data manager changes and passes its pointer and
 * ownership flag to the base event-args proxy. ReleaseUnmanagedResources is empty here, so a
 * subclass override is the only local release work. Dispose runs that step and then chains to the
 * base with the same flag.
 */
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Extensibility;
using System;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI.Events
{
  internal class ExternalDataManagerChangedEventArgsProxy : RevitAPISingleEventArgsProxy
  {
    internal unsafe ExternalDataManagerChangedEventArgsProxy(global::ExternalDataManagerChangedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
    {
    }

    #region Release

    private void DestroyOwned()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeOwned()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    #endregion

    #region IDisposable

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The finally block makes base.Dispose run even if an overriding release throws, and the
        // else branch below does the same for the finalizer path.
        try
        {
          DestroyOwned();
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
          FinalizeOwned();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }

    #endregion
  }
}
