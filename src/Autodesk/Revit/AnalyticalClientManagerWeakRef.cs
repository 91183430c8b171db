using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

/// <summary>
/// Weak handle to a native AnalyticalAutomationClientManager; it never owns the manager, only the
/// handle.
/// </summary>
internal class AnalyticalClientManagerWeakRef : IDisposable
{
  private unsafe ClientManagerWeakHandle* m_weakPtr;

  /// <summary>
  /// Validates both the handle and the resolved pointer before returning it.
  /// </summary>
  internal unsafe AnalyticalAutomationClientManager* getValidPtr()
  {
    Module1.validateManagedInstance(m_weakPtr);
    AnalyticalAutomationClientManager* ptr = (AnalyticalAutomationClientManager*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
    Module1.validateNativeInstance(ptr);
    GC.KeepAlive(this);
    return ptr;
  }

  /// <summary>
  /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
  /// pointed at pObject (a null pObject leaves the new link empty).
  /// </summary>
  internal unsafe void assign(AnalyticalAutomationClientManager* pObject)
  {
    deleteWeakPointer();
    m_weakPtr = Module1.SetAnalyticalClientManagerOnLink((ClientManagerWeakHandle*)Module1.@new(8uL), pObject);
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
  /// The field is cleared in finally, so a failed free is never retried and repeat calls do
  /// nothing.
  /// </summary>
  private unsafe void deleteWeakPointer()
  {
    try
    {
      ClientManagerWeakHandle* weakPtr = m_weakPtr;
      if (weakPtr != null)
      {
        Module1.FreeClientManagerWeakHandle(weakPtr, 1u);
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

  ~AnalyticalClientManagerWeakRef()
  {
    OnFinalize();
  }

  /// <summary>
  /// Both paths only free the handle, so disposing and finalizing behave the same.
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
