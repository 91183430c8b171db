/*
 * Gives managed code a native ValidateCurveLoopsOptions object in two modes. In the owned mode the
 * proxy destroys the object itself. In the borrowed mode the object is reached through
 * ValidateCurveLoopsOptionsWeakRef. The constructor picks the mode, getValidObject resolves the
 * pointer or throws, and explicit Dispose destroys an owned object before disposing the weak
 * reference. On the finalizer path only the owned object is handled.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
  internal class ValidateCurveLoopsOptionsProxy : IDisposable
  {
    /// <summary>
    /// Always created, but assigned only for borrowed objects; Dispose(true) disposes it in every
    /// case.
    /// </summary>
    protected readonly Autodesk.Revit.ValidateCurveLoopsOptionsWeakRef m_wpRefObject;
    /// <summary>
    /// Non-null only while this proxy owns the options object.
    /// </summary>
    protected unsafe global::ValidateCurveLoopsOptions* m_pOwnedObject;

    internal unsafe ValidateCurveLoopsOptionsProxy(global::ValidateCurveLoopsOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.ValidateCurveLoopsOptionsWeakRef();
      // owned true keeps the pointer for destruction here; owned false only links it, and this
      // proxy never destroys it.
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
    ~ValidateCurveLoopsOptionsProxy()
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
      if (m_pOwnedObject != null)
      {
        global::DiscardedObjectsHospice* pHospice;
        // Explicit disposal destroys the options and frees the memory at once.
        if (disposing)
        {
          global::ValidateCurveLoopsOptions* pObject = m_pOwnedObject;
          global::Module1.DestructValidateCurveLoopsOptions (pObject);
          global::Module1.delete(pObject, 24);
        }
        else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
        {
          pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
          global::Module1.DiscardValidateCurveLoopsOptions (pHospice, m_pOwnedObject);
        }
        else if (global::Module1.IsHostFinalized())
        {
          global::ValidateCurveLoopsOptions* pObject = m_pOwnedObject;
          if (pObject != null)
          {
            global::Module1.DestructValidateCurveLoopsOptions (pObject);
            global::Module1.delete(pObject, 24);
          }
        }
        // Cleared after every branch, so a repeated call finds null and does nothing.
        m_pOwnedObject = null;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        // Owned objects count as valid without a native check; borrowed ones depend on the weak
        // reference.
        if (m_pOwnedObject != null)
          result = true;
        else
          result = m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe global::ValidateCurveLoopsOptions* getValidObject()
    {
      global::ValidateCurveLoopsOptions* pResult;
      var pThis = m_pOwnedObject;
      // Owned pointer first, then the weak reference; a null result from either source raises
      // InvalidObjectExceptionProxy.
      if (pThis != null)
        pResult = pThis;
      else
        pResult = m_wpRefObject.getValidPtr();

      if (pResult == null)
      {
        string message = "Cannot access disposed object of type ValidateCurveLoopsOptions.";
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIBoundaryValidationProxy.cpp", 77, "Autodesk::Revit::Proxy::DB::ValidateCurveLoopsOptionsProxy::getValidObject"), message);
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::ValidateCurveLoopsOptions* getNativeObjectAsValidateCurveLoopsOptions()
    {
      return getValidObject();
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          ReleaseAndSuppressFinalize();
        }
        finally
        {
          // Disposed in finally so the weak reference is released even if destroying the owned
          // object throws.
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
