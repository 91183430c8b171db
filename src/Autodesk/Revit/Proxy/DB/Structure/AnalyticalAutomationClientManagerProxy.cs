/*
 * Wraps a native AnalyticalAutomationClientManager that the proxy either owns or borrows through
 * an AnalyticalClientManagerWeakRef. getValidObject returns the owned pointer if set and otherwise
 * the link's validated target, throwing when neither exists. Releasing an owned manager runs its
 * destructor and frees the 24-byte block on explicit disposal. On finalization it is handed to the
 * hospice, or destroyed only if IsHostFinalized allows.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal class AnalyticalAutomationClientManagerProxy : IDisposable
{
  /// <summary>
  /// This link is always created, is assigned only for borrowed managers, and is disposed on
  /// explicit disposal.
  /// </summary>
  protected readonly AnalyticalClientManagerWeakRef m_wpRefObject;

  /// <summary>
  /// This is non-null only while an owned manager is held. It is nulled after release, so release
  /// happens at most once.
  /// </summary>
  protected unsafe global::AnalyticalAutomationClientManager* m_pOwnedObject;

  internal unsafe AnalyticalAutomationClientManagerProxy(global::AnalyticalAutomationClientManager* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    m_wpRefObject = new AnalyticalClientManagerWeakRef();
    // The flag decides which field receives the pointer; the other stays empty.
    if (owned)
    {
      m_pOwnedObject = @object;
    }
    else
    {
      m_wpRefObject.assign(@object);
    }
  }

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  ~AnalyticalAutomationClientManagerProxy()
  {
    OnFinalize();
  }

  internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::AnalyticalAutomationClientManager* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      // Explicit dispose: calls DestructAnalyticalAutomationClientManager, then frees the 24-byte native object right away.
      if (disposing)
      {
        global::AnalyticalAutomationClientManager* ptr = pOwnedObject;
        Module1.DestructAnalyticalAutomationClientManager(ptr);
        // The same 24-byte size is passed on the late path below, so both frees release the block
        // the same way.
        Module1.delete(ptr, 24uL);
      }
      else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
      {
        // On the finalizer path the manager is handed to the hospice instead of being destructed
        // in place.
        global::DiscardedObjectsHospice* pHospiceInstance = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
        global::AnalyticalAutomationClientManager* pPtr = m_pOwnedObject;
        Module1.DiscardAnalyticalAutomationClientManager(pHospiceInstance, pPtr);
      }
      else if (Module1.IsHostFinalized())
      {
        // The field is re-read and null-checked before destruction. This path is taken only when a
        // hospice is absent and IsHostFinalized returns true.
        global::AnalyticalAutomationClientManager* ptr2 = m_pOwnedObject;
        if (ptr2 != null)
        {
          Module1.DestructAnalyticalAutomationClientManager(ptr2);
          Module1.delete(ptr2, 24uL);
        }
      }
      // The field is cleared on every path, even when the manager was left unfreed.
      m_pOwnedObject = null;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        // The return inside try still runs the finally, so the link is disposed after the owned
        // manager.
        OnDispose();
        return;
      }
      finally
      {
        m_wpRefObject.Dispose();
      }
    }
    // The finalizer path releases only the owned manager; the link is left to its own finalizer.
    ReleaseUnmanagedResources(false);
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool result;
      // An owned manager stays valid until released, while a borrowed one is valid only while its
      // link resolves.
      if (m_pOwnedObject != null)
      {
        result = true;
      }
      else
      {
        result = m_wpRefObject.isValid();
      }
      GC.KeepAlive(this);
      return result;
    }
  }

  protected unsafe global::AnalyticalAutomationClientManager* getValidObject()
  {
    global::AnalyticalAutomationClientManager* result;
    global::AnalyticalAutomationClientManager* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      result = pOwnedObject;
    }
    else
    {
      result = m_wpRefObject.getValidPtr();
    }
    // A null result means the proxy was released or the link no longer resolves, so the caller
    // gets this exception instead of a null pointer.
    if (result == null)
    {
      string message = "Cannot access disposed object of type AnalyticalAutomationClientManager.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnalyticalAutomationClientManagerProxy.cpp", 125, "Autodesk::Revit::Proxy::DB::Structure::AnalyticalAutomationClientManagerProxy::getValidObject"), message);
    }
    // This keeps the proxy reachable until the pointer has been read, so finalization cannot
    // release it mid-call.
    GC.KeepAlive(this);
    return result;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  /// <summary>
  /// This gives other proxies the validated native pointer and throws instead of returning null.
  /// </summary>
  internal unsafe global::AnalyticalAutomationClientManager* getNativeObjectAsAnalyticalAutomationClientManager()
  {
    return getValidObject();
  }
}
