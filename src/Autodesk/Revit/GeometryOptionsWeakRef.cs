using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle to native geometry options; only the handle is freed.
/// </summary>
internal class GeometryOptionsWeakRef : IDisposable
{
  private unsafe GeometryOptionsWeakHandle* m_weakPtr;

  /// <summary>
  /// The field is nulled in finally, so repeated dispose or finalize calls never free twice.
  /// </summary>
  private unsafe void deleteWeakPointer()
  {
    try
    {
      GeometryOptionsWeakHandle* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.FreeProxyLinkHandleK(weakPtr, 1u);
      }
    }
    finally
    {
      m_weakPtr = null;
    }
  }

  private void OnDispose()
  {
    deleteWeakPointer();
  }

  private void OnFinalize()
  {
    deleteWeakPointer();
  }

  /// <summary>
  /// Disposing and finalizing both only free the handle.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      deleteWeakPointer();
      return;
    }
    deleteWeakPointer();
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
