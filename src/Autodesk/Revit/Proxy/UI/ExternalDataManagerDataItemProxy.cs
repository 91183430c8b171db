/*
 * Owns one native data item for the data manager. The constructors have Module1 create it from a
 * long data id or as a copy of another proxy's item, and keep the pointer in m_pOwnedObject.
 * getValidObject guards every access and throws after release. Dispose, or the finalizer when
 * Dispose was never called, leads into ReleaseUnmanagedResources. That method destroys the item,
 * hands it to the hospice or leaves it alone, and clears the field in every case.
 */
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
  /// This class stores the data which defined by external data shown in DataManager.
  /// </summary>

  internal class ExternalDataManagerDataItemProxy : IDisposable
  {
    /// <summary>
    /// Non-null from construction until the first release; the 96-byte Size of
    /// ExternalDataManagerDataItem is what delete is told to free.
    /// </summary>
    protected unsafe ExternalDataManagerDataItem* m_pOwnedObject;

    #region Constructors and Destructor

    /// <summary>
    /// The constructor item use the specific data id create object
    /// </summary>
    /// <param name="id">The unique ID for the data.</param>
    internal unsafe ExternalDataManagerDataItemProxy(long id)
    {
      m_pOwnedObject = Module1.NewExternalDataManagerDataItem(id);
      // Holds the proxy alive until the new pointer has been stored, so the finalizer cannot
      // release a half-built proxy.
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The copy constructor of ExternalDataManagerDataItem
    /// </summary>
    /// <param name="other"> Other ExternalDataManagerDataItem</param>
    internal unsafe ExternalDataManagerDataItemProxy(ExternalDataManagerDataItemProxy other)
    {
      m_pOwnedObject = Module1.NewExternalDataManagerDataItem(other);
      GC.KeepAlive(this);
      // Keeps the source alive through the copy, so its finalizer cannot free the item that is
      // being read.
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

    ~ExternalDataManagerDataItemProxy()
    {
      FinalizeOwned();
    }

    /// <summary>
    /// Disposing frees at once; a finalizer defers to the hospice if it exists, otherwise frees
    /// only when Module1.IsFinalizerDeletionAllowed() is true.
    /// </summary>
    internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Captured once; a null value ends the release at once, which makes repeated Dispose calls
      // harmless.
      ExternalDataManagerDataItem* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr != null)
      {
        if (disposing)
        {
          // Destroys first and then frees exactly 96 bytes, matching the declared struct size; the
          // order keeps the destructor from running on memory that is already freed.
          ExternalDataManagerDataItem* val = unmanagedPtr;
          Module1.DestructExternalDataManagerDataItem(val);
          Module1.delete(val, 96uL);
        }
        else if (Module1.GetCurrentDiscardedObjectsHospiceHolder() != null)
        {
          // On the non-disposing path with a hospice present, the item is handed over instead of
          // being destroyed here.
          DiscardedObjectsHospice* hospice = Module1.DereferenceDiscardedObjectsHospiceHolder(Module1.GetCurrentDiscardedObjectsHospiceHolder());
          unmanagedPtr = m_pOwnedObject;
          Module1.DiscardExternalDataManagerDataItem(hospice, unmanagedPtr);
        }
        else if (Module1.IsFinalizerDeletionAllowed())
        {
          unmanagedPtr = m_pOwnedObject;
          ExternalDataManagerDataItem* obj = unmanagedPtr;
          if (obj != null)
          {
            Module1.DestructExternalDataManagerDataItem(obj);
            Module1.delete(obj, 96uL);
          }
        }
        // Reached on every branch, including the one where deletion was not allowed and the item
        // is left in place.
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region External Functions

    #endregion

    protected unsafe ExternalDataManagerDataItem* getValidObject()
    {
      ExternalDataManagerDataItem* unmanagedPtr = m_pOwnedObject;
      if (unmanagedPtr == null)
      {
        InvalidObjectExceptionProxy e = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship26.1\\2026_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIExternalDataMgrDataItemProxy.cpp", 559, "Autodesk::Revit::Proxy::UI::ExternalDataManagerDataItemProxy::getValidObject"), "Cannot access disposed object of type ExternalDataManagerDataItem.");
        throw e;
      }
      return unmanagedPtr;
    }

    /// <summary>
    /// Returns the same checked pointer, so callers get an exception after Dispose and never a
    /// null.
    /// </summary>
    internal unsafe ExternalDataManagerDataItem* getNativeObjectAsExternalDataManagerDataItem()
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
      // Suppressing finalization after the explicit release keeps the finalizer from running a
      // second, no-op release.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    #endregion
  }
}
