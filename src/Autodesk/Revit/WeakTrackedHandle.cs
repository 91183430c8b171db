using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Manages the lifetime of a weak pointer to an API object
  /// </summary>
  internal class WeakTrackedHandle : IDisposable
  {
    /// <summary>
    /// Null until set elsewhere; no constructor here assigns it.
    /// </summary>
    private unsafe NativeTrackedHandle* m_weakPtr;

    ~WeakTrackedHandle()
    {
      // Finalization frees the native handle too, so an undisposed wrapper still releases it.
      DeleteWeakPointer();
    }

    /// <summary>
    /// Implements IDisposable::Dispose for deterministic API object deletion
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
      // Both branches free the handle the same way; it needs no managed state.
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
    internal unsafe void assign(LossFactor* pObject)
    {
      DeleteWeakPointer();
      NativeTrackedHandle* link = (NativeTrackedHandle*)Module1.@new(8uL);
      Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
      m_weakPtr = link;
    }

    /// <summary>
    /// Validates the link and then the object it resolves to before returning it.
    /// </summary>
    internal unsafe LossFactor* getValidPtr()
    {
      Module1.validateManagedInstance(m_weakPtr);
      LossFactor* ptr = (LossFactor*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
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
          Module1.FreeTrackedHandle(m_weakPtr, 1u);
        }
      }
      finally
      {
        // Cleared in finally so a later Dispose or finalizer does not free the handle twice.
        m_weakPtr = null;
      }
    }



    #endregion
  }
}
