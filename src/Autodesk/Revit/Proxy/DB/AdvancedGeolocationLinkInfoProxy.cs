/*
 * Wraps a native AdvancedGeolocationLinkInfo pointer that the proxy owns and releases at most
 * once. The constructor stores the pointer and rejects null.
 * getNativeObjectAsAdvancedGeolocationLinkInfo goes through getValidObject, which throws once the
 * object has been released. Dispose and the finalizer both end in ReleaseUnmanagedResources. On
 * explicit dispose it deletes the object directly. During finalization it hands the object to the
 * discarded-objects hospice when one exists. In every case it then clears the field, so a second
 * release does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Class holding the parameters to use for a link to an Import/Link element for Advanced Location.
  /// </summary>

  internal class AdvancedGeolocationLinkInfoProxy : IDisposable
  {
    #region Members

    protected unsafe global::AdvancedGeolocationLinkInfo* m_pOwnedObject;

    #endregion



    #region Constructors



    internal unsafe AdvancedGeolocationLinkInfoProxy(AdvancedGeolocationLinkInfo* @object)
    {
      m_pOwnedObject = @object;

      // The pointer is stored before this check, so a null argument leaves the field null and then
      // throws ArgumentNullExceptionProxy.
      if (@object == null)
      {
        string argName = "object";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAdvancedGeolocationLinkInfoProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::AdvancedGeolocationLinkInfoProxy::AdvancedGeolocationLinkInfoProxy"), argName);
      }
    }



    #endregion



    #region IDisposable Methods

    ~AdvancedGeolocationLinkInfoProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      AdvancedGeolocationLinkInfo* pOwnedObject = m_pOwnedObject;
      // A null field means the object was already released, so repeated release calls fall through
      // without touching native memory.
      if (pOwnedObject != null)
      {
        if (disposing)
        {
          Module1.delete(pOwnedObject, 64uL);
        }
        else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
        {
          // During finalization with a hospice present, the object is handed to the hospice
          // instead of being deleted here.
          Module1.DiscardAdvancedGeolocationLinkInfo(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), m_pOwnedObject);
        }
        else if (Module1.IsHostFinalized())
        {
          // Without a hospice the object is deleted only if IsHostFinalized reports true; otherwise the
          // pointer is dropped without being freed.
          Module1.delete(m_pOwnedObject, 64uL);
        }
        // Clearing the field makes later getValidObject calls throw and later releases no-ops.
        m_pOwnedObject = null;
      }
    }

    protected unsafe global::AdvancedGeolocationLinkInfo* getValidObject()
    {
      global::AdvancedGeolocationLinkInfo* ptr = m_pOwnedObject;
      if (ptr == null)
      {
        string message = "Cannot access disposed object of type AdvancedGeolocationLinkInfo.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAdvancedGeolocationLinkInfoProxy.cpp", 164, "Autodesk::Revit::Proxy::DB::AdvancedGeolocationLinkInfoProxy::getValidObject"), message);
      }
      return ptr;
    }

    internal unsafe global::AdvancedGeolocationLinkInfo* getNativeObjectAsAdvancedGeolocationLinkInfo()
    {
      return getValidObject();
    }


    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(disposing: false);
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
      GC.SuppressFinalize(this);
      // KeepAlive keeps the proxy reachable until the native release above has finished.
      GC.KeepAlive(this);
    }

    #endregion
  }
}
