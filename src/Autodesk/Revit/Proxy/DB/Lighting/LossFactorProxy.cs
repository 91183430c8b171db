/*
 * Wraps a native LossFactor that the proxy either owns or borrows. A borrowed object is tracked
 * through a WeakTrackedHandle, so IsValidObject can tell when it is gone. An owned one is held in
 * m_pOwnedObject and deleted by ReleaseUnmanagedResources. getValidObject is the single way to
 * reach the native object and throws once neither source yields a pointer. Derived loss factor
 * proxies pass their pointers up to this class.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Lighting;

internal partial class LossFactorProxy : IDisposable
{
  /// <summary>
  /// This is created in every constructor and left unassigned for owned objects. It is disposed
  /// only on explicit disposal.
  /// </summary>
  protected readonly WeakTrackedHandle m_wpRefObject;

  /// <summary>
  /// This is non-null only while an owned loss factor is held, and it is cleared after release.
  /// </summary>
  protected unsafe global::LossFactor* m_pOwnedObject;

  internal unsafe LossFactorProxy(global::LossFactor* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    m_wpRefObject = new WeakTrackedHandle();
    // An owned pointer is kept directly, and a borrowed one is stored only in the handle.
    if (owned)
    {
      m_pOwnedObject = @object;
    }
    else
    {
      m_wpRefObject.assign(@object);
    }
  }

  /// <summary>
  /// Without a flag the loss factor is borrowed and never deleted by this proxy.
  /// </summary>
  internal unsafe LossFactorProxy(global::LossFactor* @object) : this(@object, false)
  {
  }

  ~LossFactorProxy()
  {
    OnFinalize();
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool result;
      if (m_pOwnedObject != null)
      {
        result = true;
      }
      else
      {
        // A borrowed object is valid only while its handle still resolves.
        result = m_wpRefObject.isValid();
      }
      GC.KeepAlive(this);
      return result;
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

  /// <summary>
  /// Explicit disposal deletes the owned loss factor; finalization hands it to the hospice when
  /// there is one, else deletes it only if Module1.IsHostFinalized() allows. The pointer is cleared on every
  /// path.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // The pointer is read once; every branch below works on this snapshot.
    global::LossFactor* pObj = m_pOwnedObject;
    if (pObj != null)
    {
      if (disposing)
      {
        Module1.DeleteLossFactor(pObj);
      }
      else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
      {
        // On the finalizer path the loss factor is handed to the hospice instead of being deleted
        // in place.
        Module1.DiscardLossFactor(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), pObj);
      }
      else if (Module1.IsHostFinalized())
      {
        Module1.DeleteLossFactor(pObj);
      }
      // The field is cleared even when no branch freed anything, so a repeated release does
      // nothing.
      m_pOwnedObject = null;
    }
  }

  protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    // The return inside try still runs the finally, so the handle is disposed after the owned
    // object. The finalizer path skips the handle.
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

  protected unsafe global::LossFactor* getValidObject()
  {
    global::LossFactor* result;
    global::LossFactor* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      result = pOwnedObject;
    }
    else
    {
      result = m_wpRefObject.getValidPtr();
    }
    // The result is null after release, or when the handle does not resolve.
    if (result == null)
    {
      string message = "Cannot access disposed object of type LossFactor.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILossFactorProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::Lighting::LossFactorProxy::getValidObject"), message);
    }
    // KeepAlive stops finalization from releasing the owned object before the pointer is handed
    // back.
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
  /// This returns only a validated pointer and throws instead of returning null.
  /// </summary>
  internal unsafe global::LossFactor* getNativeObjectAsLossFactor()
  {
    return getValidObject();
  }
}
