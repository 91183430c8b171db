using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Represents Sketch elements. Sketch is an abstraction layer above the assets like
  /// Curve and Plane which are basic geometry definition needed by sketch-based objects.
  /// For drafting sketch-based defintion is not required and therefore there will
  /// not be any sketch-based objects in drafting document.
  /// </summary>
  internal class SketchProxy : Autodesk.Revit.Proxy.DB.SketchBaseProxy
  {
    internal unsafe SketchProxy(Sketch* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
    {
    }

    #region IDisposable Methods
    ~SketchProxy()
    {
      // The finalizer goes through the release hook only; base cleanup runs in the base class's
      // own finalizer.
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Has no body here; derived classes override it to free their own native objects.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Protected Dispose method for derived classes.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
          GC.SuppressFinalize(this);
        }
        finally
        {
          // Base cleanup runs in finally so it happens even when the derived release throws.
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
          // Base cleanup runs in the finalizer path too, with the same try/finally guarantee.
          base.Dispose(false);
        }
      }
    }
    #endregion
  }
}
