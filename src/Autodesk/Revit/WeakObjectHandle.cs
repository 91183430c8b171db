using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Manages the lifetime of a weak pointer to an API object
  /// </summary>
  internal partial class WeakObjectHandle : IDisposable
  {
    private unsafe NativeWeakHandle* m_weakPtr;

    internal unsafe WeakObjectHandle()
    {
      // Null means no native weak handle is held; DeleteWeakPointer then does nothing.
      m_weakPtr = null;
    }

    ~WeakObjectHandle()
    {
      // Finalization frees the weak handle as well, so a proxy that is never disposed still
      // releases it.
      DeleteWeakPointer();
    }

    /// <summary>
    /// Implements IDisposable::Dispose for deterministic wkptr pointer deletion
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Virtual dispose method for derived classes
    /// </summary>
    /// <param name="disposing">True if explicit (not finalization) dispose</param>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Both branches do the same work; the weak handle needs no managed state, so it can be freed
      // during finalization too.
      if (disposing)
      {
        DeleteWeakPointer();
      }
      else
      {
        DeleteWeakPointer();
      }
    }
    
    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(PointLocationOnCurve* pObject)
    {
      DeleteWeakPointer();
      NativeWeakHandle* link = (NativeWeakHandle*)Module1.@new(8uL);
      Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
      m_weakPtr = link;
    }

    /// <summary>
    /// Validates the link and then the object it resolves to before returning it.
    /// </summary>
    internal unsafe PointLocationOnCurve* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      PointLocationOnCurve* ptr = (PointLocationOnCurve*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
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

    #region Private Methods

    /// <summary>
    /// Deletes the weak pointer
    /// </summary>
    private unsafe void DeleteWeakPointer()
    {
      try
      {
        if (null != m_weakPtr)
        {
          // Call our API to destroy the weak ptr
          Module1.DestroyWeakHandle(m_weakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally so a throwing release cannot cause a second release on a later
        // Dispose or finalizer run.
        m_weakPtr = null;
      }
    }

    #endregion
  }

}
