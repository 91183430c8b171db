/*
 * Wraps a native DimensionGeometryOptions that the proxy either owns or only links to. An owned
 * pointer sits in m_pOwnedObject and is destroyed on release. A borrowed one is reached only
 * through the GeometryOptionsWeakRef, which reports when its target is gone. IsValidObject and
 * getValidObject check the owned pointer first and then fall back to the link. The derived
 * geometry options proxies reuse all of this by casting their native pointers up.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB;

internal partial class DimensionGeometryOptionsProxy : IDisposable
{
  /// <summary>
  /// This is created in every constructor, even for owned objects, so explicit Dispose can always
  /// dispose it. It stays empty when the object is owned.
  /// </summary>
  protected readonly GeometryOptionsWeakRef m_wpRefObject;

  /// <summary>
  /// This is non-null only for an owned, not yet released object.
  /// </summary>
  protected unsafe global::DimensionGeometryOptions* m_pOwnedObject;

  internal unsafe DimensionGeometryOptionsProxy(global::DimensionGeometryOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    m_wpRefObject = new GeometryOptionsWeakRef();
    // Only one of the two fields is set: an owned pointer goes straight into the field, a borrowed
    // one only into the link.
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
  /// Borrowing is the default, so an object passed without a flag is never destroyed by this proxy.
  /// </summary>
  internal unsafe DimensionGeometryOptionsProxy(global::DimensionGeometryOptions* @object) : this(@object, false)
  {
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)]
    get
    {
      bool result;
      // An owned object counts as valid until it is released. A borrowed one is valid only while
      // its link still resolves.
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

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  ~DimensionGeometryOptionsProxy()
  {
    OnFinalize();
  }

  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (m_pOwnedObject != null)
    {
      // Explicit disposal destroys and frees the object at once. The finalizer path instead hands
      // it to the discarded-objects hospice when one exists.
      if (disposing)
      {
        global::DimensionGeometryOptions* pObj = m_pOwnedObject;
        Module1.destroy(pObj);
        Module1.delete(pObj);
      }
      else if (Module1.theDiscardedObjectsHospice() != null)
      {
        global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
        global::DimensionGeometryOptions* pObj = m_pOwnedObject;
        Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
      }
      else if (Module1.isAppDomainClearing())
      {
        // With no hospice, the object is destroyed on the finalizer path only while the app domain
        // is clearing; otherwise it is left unfreed here.
        global::DimensionGeometryOptions* pObj = m_pOwnedObject;
        if (pObj != null)
        {
          Module1.destroy(pObj);
          Module1.delete(pObj);
        }
      }
      // The field is cleared on every path, including when nothing was freed, so a second release
      // does nothing.
      m_pOwnedObject = null;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      // The return inside try does not skip the finally, so explicit disposal releases the owned
      // object and then the link. The finalizer path leaves the link to its own finalizer.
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

  protected unsafe global::DimensionGeometryOptions* getValidObject()
  {
    global::DimensionGeometryOptions* result;
    global::DimensionGeometryOptions* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      result = pOwnedObject;
    }
    else
    {
      result = m_wpRefObject.getValidPtr();
    }
    // The result is null when the proxy was released, or when the link was never assigned or no
    // longer resolves. Callers always get a usable pointer or this exception.
    if (result == null)
    {
      string message = "Cannot access disposed object of type DimensionGeometryOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDimensionGeometryOptionsProxy.cpp", 157, "Autodesk::Revit::Proxy::DB::DimensionGeometryOptionsProxy::getValidObject"), message);
    }
    // This keeps the proxy reachable until the pointer has been read, so the finalizer cannot
    // release the owned object during the call.
    GC.KeepAlive(this);
    return result;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  internal unsafe global::DimensionGeometryOptions* getNativeObjectAsDimensionGeometryOptions()
  {
    return getValidObject();
  }
}
