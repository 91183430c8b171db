/*
 * Owns one native data manager command. Both constructors have Module1 create it, either from a
 * command id or as a copy of another proxy, and store the pointer in m_pOwnedObject. Native access
 * goes through getValidObject, which throws InvalidObjectExceptionProxy once the pointer has been
 * cleared. Dispose and the finalizer both end in ReleaseUnmanagedResources, which releases the
 * object at most once and then nulls the field.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// ExternalDataManagerCommand specifies an action that a user can create in DataManager's panel.
  /// </summary>

  internal class ExternalDataManagerCommandProxy : IDisposable
  {
    /// <summary>
    /// Set by the constructors and cleared by ReleaseUnmanagedResources; the 40-byte Size of the
    /// struct is the amount later passed to delete.
    /// </summary>
    protected unsafe ExternalDataManagerCommand* m_pOwnedObject;

    #region Constructors and Destructor

    /// <summary>
    /// The constructor item use the specific command id create object
    /// </summary>
    /// <param name="id">The command id of the command.</param>
    internal unsafe ExternalDataManagerCommandProxy(ExternalDataManagerCommandIdProxy id)
    {
      m_pOwnedObject = Module1.CreateExternalDataManagerCommand(id);
      // Keeps the proxy reachable until the pointer is stored, so its finalizer cannot run partway
      // through construction.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The copy constructor of ExternalDataManagerCommand
    /// </summary>
    /// <param name="other"> Other ExternalDataManagerCommand</param>
    internal unsafe ExternalDataManagerCommandProxy(ExternalDataManagerCommandProxy other)
    {
      m_pOwnedObject = Module1.CreateExternalDataManagerCommand(other);
      GC.KeepAlive(this);
      // The source proxy is kept alive as well, so its own finalizer cannot release the command
      // while it is being copied.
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

    ~ExternalDataManagerCommandProxy()
    {
      FinalizeOwned();
    }

    /// <summary>
    /// Disposing frees immediately; finalization defers to the hospice if present, otherwise frees
    /// only when Module1.IsFinalizerDeletionAllowed() is true.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // A null pointer means the command was already released, so a second Dispose, or a finalizer
      // after Dispose, does nothing.
      ExternalDataManagerCommand* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr != null)
      {
        if (disposing)
        {
          // The destructor runs first and delete follows with 40 bytes; that number must agree
          // with the Size declared on ExternalDataManagerCommand.
          ExternalDataManagerCommand* val = unmanagedPtr;
          Module1.DestructExternalDataManagerCommand(val);
          Module1.delete(val, 40uL);
        }
        else if (Module1.GetCurrentDiscardedObjectsHospiceHolder() != null)
        {
          DiscardedObjectsHospice* hospice = Module1.DereferenceDiscardedObjectsHospiceHolder(Module1.GetCurrentDiscardedObjectsHospiceHolder());
          unmanagedPtr = m_pOwnedObject;
          Module1.DiscardExternalDataManagerCommand(hospice, unmanagedPtr);
        }
        else if (Module1.IsFinalizerDeletionAllowed())
        {
          unmanagedPtr = m_pOwnedObject;
          ExternalDataManagerCommand* obj = unmanagedPtr;
          if (obj != null)
          {
            Module1.DestructExternalDataManagerCommand(obj);
            Module1.delete(obj, 40uL);
          }
        }
        // The field is cleared on every path, even when the object was neither freed nor handed to
        // the hospice, so no pointer is released twice.
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region External Functions

    #endregion

    protected unsafe ExternalDataManagerCommand* getValidObject()
    {
      ExternalDataManagerCommand* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr == null)
      {
        InvalidObjectExceptionProxy e = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship26.1\\2026_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrCommandProxy.cpp", 293, "Autodesk::Revit::Proxy::UI::ExternalDataManagerCommandProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerCommand.");
        throw e;
      }
      return unmanagedPtr;
    }

    internal unsafe ExternalDataManagerCommand* getNativeObjectAsExternalDataManagerCommand()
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
      // After an explicit release the finalizer is suppressed, and KeepAlive holds the proxy until
      // both calls have finished.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
