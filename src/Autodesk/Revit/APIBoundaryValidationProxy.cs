/*
 * Gives managed code access to a native BoundaryValidation object in one of two modes. In the
 * owned mode the proxy holds the raw pointer and destroys the object itself. In the borrowed mode
 * BoundaryValidationWeakPointer holds a native link to the object instead. The proxy constructor
 * picks the mode, and getValidObject resolves whichever one is set, throwing when neither yields
 * an object. Explicit Dispose releases the owned object and then the link, while the finalizer
 * path handles only the owned object.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
  internal partial class BoundaryValidationWeakPointer : IDisposable
  {
    /// <summary>
    /// Native link allocated by assign and freed by deleteWeakPointer; it is null before the first
    /// assign and after disposal.
    /// </summary>
    private unsafe global::BoundaryValidationHandle* m_weakPtr;

    // Finalizer, releases the weak pointer.
    ~BoundaryValidationWeakPointer()
    {
      Dispose(false);
    }

    /// <summary>
    /// Reads the link target between two validation calls; GC.KeepAlive stops this wrapper's
    /// finalizer from freeing the link until the read is done.
    /// </summary>
    internal unsafe global::BoundaryValidation* getValidPtr()
    {
      global::Module1.validateManagedInstance(m_weakPtr);
      global::BoundaryValidation* pResult = (global::BoundaryValidation*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(pResult);
      GC.KeepAlive(this);
      return pResult;
    }

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(global::BoundaryValidation* pObject)
    {
      // Freeing the old link first means that repeated assign calls do not leave an earlier link
      // allocated.
      deleteWeakPointer();
      m_weakPtr = global::Module1.SetBoundaryValidationOnLink((global::BoundaryValidationHandle*)global::Module1.@new(8uL), pObject);
    }

    /// <summary>
    /// True while the link resolves to a live object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      // The null test comes first, so a wrapper that was never assigned, or is already disposed,
      // reports false without reading through a null link.
      bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return result;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::BoundaryValidationHandle* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          global::Module1.FreeBoundaryValidationHandle(pWeak, 1u);
        }
      }
      finally
      {
        // Clearing the field in finally leaves it null even if the free throws, so a later Dispose
        // or the finalizer will not free the same link twice.
        m_weakPtr = null;
      }
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive( this );
    }
  }
}

namespace Autodesk.Revit.Proxy.DB
{
  internal class BoundaryValidationProxy : IDisposable
  {
    /// <summary>
    /// This link is created for every proxy, including owned ones where it stays unassigned, so
    /// Dispose can dispose it without checking first.
    /// </summary>
    protected readonly Autodesk.Revit.BoundaryValidationWeakPointer m_wpRefObject;
    protected unsafe global::BoundaryValidation* m_pOwnedObject;

    internal unsafe BoundaryValidationProxy(global::BoundaryValidation* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.BoundaryValidationWeakPointer();
      // With owned true the pointer is kept directly and the weak link stays empty; with owned
      // false the pointer is only linked, and this proxy never destroys it.
      if (owned)
      {
        m_pOwnedObject = @object;
      }
      else
      {
        m_wpRefObject.assign(@object);
      }
    }

    // Finalizer, releases the unmanaged resources only.
    ~BoundaryValidationProxy()
    {
      Dispose(false);
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      // Explicit disposal destroys and frees the object at once. The finalizer path passes it to
      // the discarded-objects hospice when a holder exists, or destroys it only when
      // IsHostFinalized is true, and otherwise leaves it alone. The field is cleared after every
      // branch.
      if (m_pOwnedObject != null)
      {
        global::DiscardedObjectsHospice* pHospice;
        if (disposing)
        {
          global::BoundaryValidation* pObject = m_pOwnedObject;
          global::Module1.DestructBoundaryValidation (pObject);
          global::Module1.delete(pObject, 16);
        }
        else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
        {
          pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
          global::Module1.DiscardBoundaryValidation (pHospice, m_pOwnedObject);
        }
        else if (global::Module1.IsHostFinalized())
        {
          global::BoundaryValidation* pObject = m_pOwnedObject;
          if (pObject != null)
          {
            global::Module1.DestructBoundaryValidation (pObject);
            global::Module1.delete(pObject, 16);
          }
        }
        m_pOwnedObject = null;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        // An owned pointer counts as valid without asking native code; a borrowed one stays valid
        // only while its link still has a target.
        if (m_pOwnedObject != null)
          result = true;
        else
          result = m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe global::BoundaryValidation* getValidObject()
    {
      global::BoundaryValidation* pResult;
      // The owned pointer is used directly; otherwise the weak link is resolved. A null from
      // either source ends in InvalidObjectExceptionProxy.
      var pThis = m_pOwnedObject;
      if (pThis != null)
        pResult = pThis;
      else
        pResult = m_wpRefObject.getValidPtr();

      if (pResult == null)
      {
        string message = "Cannot access disposed object of type BoundaryValidation.";
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBoundaryValidationProxy.cpp", 196, "Autodesk::Revit::Proxy::DB::BoundaryValidationProxy::getValidObject"), message);
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::BoundaryValidation* getNativeObjectAsBoundaryValidation()
    {
      return getValidObject();
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          // Disposing the weak link in finally frees it even if releasing the owned object throws.
          ReleaseAndSuppressFinalize();
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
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
}
