using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Utility;
using System;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// Wraps a native server implementation; it has no resources of its own, and release defers to
  /// the base wrapper.
  /// </summary>
  internal class IExternalDataManagerServerNativeWrapper : IExternalServerNativeWrapper, IExternalDataManagerServerBase
  {
    #region Release

    private void DestroyOwned()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeOwned()
    {
      ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    #endregion

    #region IDisposable

    /// <summary>
    /// The base class is always disposed, even if this class's own release throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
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
