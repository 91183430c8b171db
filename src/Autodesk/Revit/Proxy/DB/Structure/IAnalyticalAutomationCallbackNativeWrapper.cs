using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class IAnalyticalAutomationCallbackNativeWrapper : IAnalyticalAutomationCallbackBase, IDisposable
{
  /// <summary>
  /// Weak reference used when the wrapper does not own the native callback.
  /// </summary>
  private readonly CallbackWeakRef m_wpRefObject;

  private unsafe global::IAnalyticalAutomationCallback* m_pOwnedObject;

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// The weak reference is disposed in finally, so it is released even if releasing the owned
  /// callback throws.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        OnDispose();
        return;
      }
      finally
      {
        m_wpRefObject.Dispose();
      }
    }
    ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// Owned pointer first, then the weak reference; if neither yields a live callback,
  /// InvalidObjectExceptionProxy is thrown.
  /// </summary>
  protected unsafe global::IAnalyticalAutomationCallback* getValidObject()
  {
    global::IAnalyticalAutomationCallback* result;
    global::IAnalyticalAutomationCallback* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      result = pOwnedObject;
    }
    else
    {
      result = (global::IAnalyticalAutomationCallback*)m_wpRefObject.getValidPtr();
    }
    if (result == null)
    {
      string message = "Cannot access disposed object of type IAnalyticalAutomationCallback.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIIAnalyticalAutomationCallbackProxy.cpp", 742, "Autodesk::Revit::Proxy::DB::Structure::IAnalyticalAutomationCallbackNativeWrapper::getValidObject"), message);
    }
    // Keeps the wrapper alive until the pointer has been read.
    GC.KeepAlive(this);
    return result;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  internal unsafe global::IAnalyticalAutomationCallback* getNativeObjectAsIAnalyticalAutomationCallback()
  {
    return getValidObject();
  }
}
