#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
  /// <summary>
  /// Weak link to a native CurveByPointsUtils; it never owns the object itself.
  /// </summary>
  internal class CurveByPointsUtilsWeakPointer : IDisposable
  {
    private unsafe global::CurveByPointsUtilsHandle* m_weakPtr;

    // Finalizer, releases the weak pointer.
    ~CurveByPointsUtilsWeakPointer()
    {
      Dispose(false);
    }

    /// <summary>
    /// Validates the managed handle, resolves the link, then validates the resolved native pointer.
    /// </summary>
    internal unsafe global::CurveByPointsUtils* getValidPtr()
    {
      global::Module1.validateManagedInstance(m_weakPtr);
      global::CurveByPointsUtils* pResult = (global::CurveByPointsUtils*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(pResult);
      GC.KeepAlive(this);
      return pResult;
    }

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(global::CurveByPointsUtils* pObject)
    {
      deleteWeakPointer();
      m_weakPtr = global::Module1.SetCurveByPointsUtilsOnLink((global::CurveByPointsUtilsHandle*)global::Module1.@new(8uL), pObject);
    }

    /// <summary>
    /// True while the link resolves to a live object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// The handle is nulled in finally, so a second dispose or a failed free cannot free it again.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::CurveByPointsUtilsHandle* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          global::Module1.FreeCurveByPointsUtilsHandle(pWeak, 1u);
        }
      }
      finally
      {
        m_weakPtr = null;
      }
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive( this );
    }
  }
}
