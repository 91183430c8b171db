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
  /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
  /// pointed at pObject (a null pObject leaves the new link empty).
  /// </summary>
  internal unsafe void assign(DimensionGeometryOptions* pObject)
  {
    deleteWeakPointer();
    GeometryOptionsWeakHandle* link = (GeometryOptionsWeakHandle*)Module1.@new(8uL);
    Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
    m_weakPtr = link;
  }

  /// <summary>
  /// Validates the link and then the object it resolves to before returning it.
  /// </summary>
  internal unsafe DimensionGeometryOptions* getValidPtr()
  {
    Module1.validateManagedInstance(m_weakPtr);
    DimensionGeometryOptions* ptr = (DimensionGeometryOptions*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
    Module1.validateNativeInstance(ptr);
    GC.KeepAlive(this);
    return ptr;
  }

  /// <summary>
  /// True while the link resolves to a live object.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe bool isValid()
  {
    bool result = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr) != null;
    GC.KeepAlive(this);
    return result;
  }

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
        Module1.FreeGeometryOptionsWeakHandle(weakPtr, 1u);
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

  ~GeometryOptionsWeakRef()
  {
    OnFinalize();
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
