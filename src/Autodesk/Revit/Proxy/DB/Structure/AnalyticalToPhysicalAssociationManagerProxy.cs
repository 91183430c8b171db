/*
 * Wraps a native AnalyticalToPhysicalAssociationManager as an ElementProxy by casting it up to
 * Element. Only disposal is redefined: an empty local hook runs, then the base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal class AnalyticalToPhysicalAssociationManagerProxy : ElementProxy
{
  internal unsafe AnalyticalToPhysicalAssociationManagerProxy(global::AnalyticalToPhysicalAssociationManager* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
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
  /// On both paths base.Dispose runs in finally, so the element's own release is never skipped.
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
