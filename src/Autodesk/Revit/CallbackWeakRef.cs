/*
 * Keeps an 8-byte native link to an IAnalyticalAutomationCallback without owning the callback.
 * assign swaps in a fresh link and getValidPtr resolves it. Dispose and the finalizer both free
 * the link through deleteWeakPointer, which nulls the field so that later calls find nothing to
 * free.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

internal class CallbackWeakRef : IDisposable
{
  private unsafe CallbackWeakHandle* m_weakPtr;

  /// <summary>
  /// The link is validated before its target is read, and the target is validated before it is
  /// returned. KeepAlive keeps this wrapper reachable until the read is done, so its finalizer
  /// cannot free the link during the call.
  /// </summary>
  internal unsafe IAnalyticalAutomationCallback* getValidPtr()
  {
    Module1.validateManagedInstance(m_weakPtr);
    IAnalyticalAutomationCallback* ptr = (IAnalyticalAutomationCallback*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
    Module1.validateNativeInstance(ptr);
    GC.KeepAlive(this);
    return ptr;
  }

  /// <summary>
  /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
  /// pointed at pObject (a null pObject leaves the new link empty).
  /// </summary>
  internal unsafe void assign(IAnalyticalAutomationCallback* pObject)
  {
    // The old link is freed first, so reassigning a wrapper never leaves its earlier link
    // allocated.
    deleteWeakPointer();
    m_weakPtr = Module1.SetAnalyticalAutomationCallbackOnLink((CallbackWeakHandle*)Module1.@new(8uL), pObject);
  }


  private unsafe void deleteWeakPointer()
  {
    try
    {
      CallbackWeakHandle* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.FreeCallbackWeakHandle(weakPtr, 1u);
      }
    }
    finally
    {
      // This sits in finally so the field is cleared even if the free call throws; a later call
      // cannot then free the same link twice.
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

  ~CallbackWeakRef()
  {
    OnFinalize();
  }

  /// <summary>
  /// Both branches only free the link, so the result is the same from Dispose or the finalizer.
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
