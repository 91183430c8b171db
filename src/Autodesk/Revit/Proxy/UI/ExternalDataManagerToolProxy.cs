using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// ExternalDataManagerTool is a classs exposed to provide the information of a tool provided by an external data.
  /// </summary>

  internal class ExternalDataManagerToolProxy : IDisposable
  {
    /// <summary>
    /// Owned native tool; null once released, and every accessor then throws instead of touching
    /// freed memory.
    /// </summary>
    protected unsafe ExternalDataManagerTool* m_pOwnedObject;

    #region Constructors and Destructor

    /// <summary>
    /// The constructor item use the specific command id create object
    /// </summary>
    /// <param name="commandId">The command id of the tool.</param>
    internal unsafe ExternalDataManagerToolProxy(ExternalDataManagerCommandIdProxy commandId)
    {
      m_pOwnedObject = Module1.CreateExternalDataManagerTool(commandId);
      // Keeps this proxy reachable until the native pointer has been stored, so the collector
      // cannot finalize it mid-construction.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The copy constructor of ExternalDataManagerTool
    /// </summary>
    /// <param name="other"> Other ExternalDataManagerTool</param>
    internal unsafe ExternalDataManagerToolProxy(ExternalDataManagerToolProxy other)
    {
      m_pOwnedObject = Module1.CreateExternalDataManagerTool(other);
      GC.KeepAlive(this);
      GC.KeepAlive(other);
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

    ~ExternalDataManagerToolProxy()
    {
      FinalizeOwned();
    }

    /// <summary>
    /// With disposing true the object is destroyed and freed at once; from a finalizer it is handed
    /// to the discarded-objects hospice when one exists, otherwise destroyed only if Module1.IsFinalizerDeletionAllowed()
    /// allows it, else left alone.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ExternalDataManagerTool* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr != null)
      {
        if (disposing)
        {
          ExternalDataManagerTool* val = unmanagedPtr;
          Module1.DestructExternalDataManagerTool(val);
          // The size passed to delete, 24, must match the ExternalDataManagerTool struct size.
          Module1.delete(val, 24uL);
        }
        else if (Module1.GetCurrentDiscardedObjectsHospiceHolder() != null)
        {
          DiscardedObjectsHospice* hospice = Module1.DereferenceDiscardedObjectsHospiceHolder(Module1.GetCurrentDiscardedObjectsHospiceHolder());
          unmanagedPtr = m_pOwnedObject;
          Module1.DiscardExternalDataManagerTool(hospice, unmanagedPtr);
        }
        else if (Module1.IsFinalizerDeletionAllowed())
        {
          unmanagedPtr = m_pOwnedObject;
          ExternalDataManagerTool* obj = unmanagedPtr;
          if (obj != null)
          {
            Module1.DestructExternalDataManagerTool(obj);
            Module1.delete(obj, 24uL);
          }
        }
        // Cleared on every path so a second release is a no-op and getValidObject throws
        // afterwards.
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region External Functions

    #endregion

    /// <summary>
    /// Throws InvalidObjectExceptionProxy rather than returning null, so callers never get a
    /// released pointer.
    /// </summary>
    protected unsafe ExternalDataManagerTool* getValidObject()
    {
      ExternalDataManagerTool* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr == null)
      {
        InvalidObjectExceptionProxy e = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship26.1\\2026_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrToolProxy.cpp", 175, "Autodesk::Revit::Proxy::UI::ExternalDataManagerToolProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerTool.");
        throw e;
      }
      return unmanagedPtr;
    }

    internal unsafe ExternalDataManagerTool* getNativeObjectAsExternalDataManagerTool()
    {
      return getValidObject();
    }

    #region IDisposable

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        return;
      }
      ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
      Dispose(true);
      // The native object is already gone, so finalization is suppressed to avoid a second
      // release.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
