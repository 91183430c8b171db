/*
 * Holds a native FolderItemInfo that the proxy always owns, with no weak-link mode. It also wraps
 * a BrowserOrganization as an element type. FolderItemInfoProxy rejects a null pointer at
 * construction, hands the pointer out through getValidObject until disposal, and then tears down
 * and deletes it. Finalization instead uses the discarded-objects hospice or IsHostFinalized.
 * BrowserOrganizationProxy adds no state and leaves cleanup to ElementTypeProxy through
 * base.Dispose.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// Information about a folder contained in a process-level browser organization.
  /// </summary>
  internal class FolderItemInfoProxy : IDisposable
  {
    /// <summary>
    /// The only reference to the folder info; null after release, which getValidObject reports as a
    /// disposed object.
    /// </summary>
    protected unsafe global::FolderItemInfo* m_pOwnedObject;

    internal unsafe FolderItemInfoProxy( global::FolderItemInfo* pObject )
    {
      // The field is assigned before the null check, so a rejected null leaves nothing for the
      // finalizer to release.
      m_pOwnedObject = pObject;
      if (pObject == null)
      {
        string text = "object";
        throw new ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBrowserOrganizationProxy.cpp", 31, "Autodesk::Revit::Proxy::DB::FolderItemInfoProxy::FolderItemInfoProxy"), text);
      }
    }

    // Finalizer, releases the unmanaged resources only.
    ~FolderItemInfoProxy()
    {
      Dispose(false);
    }

    // Internal version of destructor. Can take argument.
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      // The null check makes repeated calls harmless: after the first release the field is null
      // and nothing is freed again.
      if (m_pOwnedObject != null)
      {
        global::DiscardedObjectsHospice* pHospice;
        if (disposing)
        {
          global::FolderItemInfo* pObject = m_pOwnedObject;
          global::Module1.TearDownFolderItemInfo (pObject);
          global::Module1.delete(pObject, 24);
        }
        else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
        {
          pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
          global::Module1.DiscardFolderItemInfo (pHospice, m_pOwnedObject);
        }
        else if (global::Module1.IsHostFinalized())
        {
          global::FolderItemInfo* pObject = m_pOwnedObject;
          if (pObject != null)
          {
            global::Module1.TearDownFolderItemInfo (pObject);
            global::Module1.delete(pObject, 24);
          }
        }
        // Cleared after every branch, including the finalizer case where neither a hospice nor a
        // finalized host exists and nothing was freed.
        m_pOwnedObject = null;
      }
    }

    protected unsafe global::FolderItemInfo* getValidObject()
    {
      var pThis = m_pOwnedObject;

      // Without a weak link, a null here can only mean the object was already released.
      if (pThis == null)
      {
        string message = "Cannot access disposed object of type FolderItemInfo.";
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBrowserOrganizationProxy.cpp", 125, "Autodesk::Revit::Proxy::DB::FolderItemInfoProxy::getValidObject"), message);
      }
      return pThis;
    }

    internal unsafe global::FolderItemInfo* getNativeObjectAsFolderItemInfo()
    {
      return getValidObject();
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        // Release comes before SuppressFinalize, so if it throws, the finalizer stays registered.
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      // Do not change this code. Put clean-up code in 'Dispose(bool disposing)' method
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive( this );
    }
  }

  /// <summary>
  /// Specifies the organization and visibility of browsers.
  /// </summary>
  internal class BrowserOrganizationProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
  {
    /// <summary>
    /// The owned flag and the pointer, cast to ElementType, go straight to ElementTypeProxy.
    /// </summary>
    internal unsafe BrowserOrganizationProxy( global::BrowserOrganization* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::ElementType*)pObject, owned)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// base.Dispose runs in finally on both paths, so the base class cleanup still runs if the
    /// local step throws.
    /// </summary>
    protected override void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          ReleaseAndSuppressFinalize();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
