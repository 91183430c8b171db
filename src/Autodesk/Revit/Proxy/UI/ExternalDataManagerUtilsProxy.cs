/*
 * Wraps a native utilities object that the proxy either owns or only observes. The constructor
 * always creates a weak-reference holder, and the owned flag decides where the pointer goes. An
 * owned pointer goes into m_pOwnedObject, which ReleaseUnmanagedResources frees; a borrowed one
 * goes into the weak reference, which this class never frees. IsValidObject and getValidObject
 * check the owned pointer first and fall back to the weak reference.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// This class provide a set of utility functions helpful for external data implimentation in DataManager.
  /// </summary>

  internal class ExternalDataManagerUtilsProxy : IDisposable
  {
    /// <summary>
    /// Created for every proxy but given a pointer only when the object is not owned; Dispose(true)
    /// disposes it in both cases.
    /// </summary>
    protected readonly IExternalReference m_wpRefObject;
    protected unsafe ExternalDataManagerUtils* m_pOwnedObject;

    #region Constructors

    internal unsafe ExternalDataManagerUtilsProxy(ExternalDataManagerUtils* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      var weakRef = new Autodesk.Revit.ExternalDataManagerUtilsWeakRef();
      m_wpRefObject = weakRef;
      // For example, with owned true a release destroys and frees 16 bytes. With owned false,
      // m_pOwnedObject stays null, so release does nothing and the native object is untouched.
      if (owned)
      {
        m_pOwnedObject = pObject;
      }
      else
      {
        weakRef.assign(pObject);
      }
    }

    #endregion

    #region Release

    private void DestroyOwned()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeOwned()
    {
      ReleaseUnmanagedResources(false);
    }

    ~ExternalDataManagerUtilsProxy()
    {
      FinalizeOwned();
    }

    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // For a borrowed object this is null from the start, so no branch below runs.
      ExternalDataManagerUtils* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr != null)
      {
        if (disposing)
        {
          ExternalDataManagerUtils* val = unmanagedPtr;
          Module1.DestructExternalDataManagerUtils(val);
          Module1.delete(val, 16uL);
        }
        else if (Module1.GetCurrentDiscardedObjectsHospiceHolder() != null)
        {
          DiscardedObjectsHospice* hospice = Module1.DereferenceDiscardedObjectsHospiceHolder(Module1.GetCurrentDiscardedObjectsHospiceHolder());
          unmanagedPtr = m_pOwnedObject;
          Module1.DiscardExternalDataManagerUtils(hospice, unmanagedPtr);
        }
        else if (Module1.IsFinalizerDeletionAllowed())
        {
          unmanagedPtr = m_pOwnedObject;
          ExternalDataManagerUtils* obj = unmanagedPtr;
          if (obj != null)
          {
            Module1.DestructExternalDataManagerUtils(obj);
            Module1.delete(obj, 16uL);
          }
        }
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region External Functions

    #endregion

    public unsafe bool IsValidObject {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        ExternalDataManagerUtils* unmanagedPtr = m_pOwnedObject;
        bool result = (unmanagedPtr != null) || m_wpRefObject.isValid();
        // Keeps the proxy reachable until the check is done, so a finalizer cannot clear the
        // pointer in the middle of it.
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe ExternalDataManagerUtils* getValidObject()
    {
      ExternalDataManagerUtils* unmanagedPtr = m_pOwnedObject;
      // The owned pointer wins, and the weak reference is asked only when there is none; a null
      // from both means the object is gone and the call throws.
      ExternalDataManagerUtils* result = unmanagedPtr != null ? unmanagedPtr : m_wpRefObject.getValidPtr();
      if (result == null)
      {
        InvalidObjectExceptionProxy e = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship26.1\\2026_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrUtilsProxy.cpp", 190, "Autodesk::Revit::Proxy::UI::ExternalDataManagerUtilsProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerUtils.");
        throw e;
      }
      GC.KeepAlive(this);
      return result;
    }

    internal unsafe ExternalDataManagerUtils* getNativeObjectAsExternalDataManagerUtils()
    {
      return getValidObject();
    }

    #region IDisposable

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The finally block disposes the weak reference even though return leaves the try block,
        // and even if the release throws; the finalizer path skips it.
        try
        {
          ReleaseUnmanagedResources(true);
          return;
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
