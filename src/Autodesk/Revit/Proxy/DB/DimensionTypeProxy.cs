using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

/// <summary>
/// Holds no native state itself; ElementTypeProxy does the releasing.
/// </summary>
internal class DimensionTypeProxy : ElementTypeProxy
{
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
  /// Base Dispose is called in finally on both paths, so it cannot be skipped.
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
