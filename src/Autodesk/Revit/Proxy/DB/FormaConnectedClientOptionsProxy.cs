using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class FormaConnectedClientOptions
// ---------------------------------------------------------------------------
internal partial class FormaConnectedClientOptionsProxy : IDisposable
{

    /// <summary>
    /// Used only when no owned pointer is held; its validity is checked on each access.
    /// </summary>
    protected readonly Autodesk.Revit.WeakPointerHolder m_wpRefObject;
    protected unsafe FormaConnectedClientOptions* m_pOwnedObject;

    unsafe internal FormaConnectedClientOptionsProxy(FormaConnectedClientOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
    {
        m_wpRefObject = new Autodesk.Revit.WeakPointerHolder();
        if (owned)
        {
            m_pOwnedObject = @object;
        }
        else
        {
            m_wpRefObject.assign(@object);
        }
    }

    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Finalizer path: only unmanaged memory is touched.
    /// </summary>
    ~FormaConnectedClientOptionsProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Every branch clears the pointer, so the object is freed at most once.
    /// </summary>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (null != m_pOwnedObject)
        {
            if (disposing)
            {
                FormaConnectedClientOptions* pObj = m_pOwnedObject;
                {
                    Module1.destroy(pObj);
                    // The size passed to delete must match this type's native allocation.
                    Module1.delete(pObj, 40ul);
                }
            }
            else if (null != Module1.theDiscardedObjectsHospice())
            {
                // From the finalizer the object goes to the hospice rather than being destroyed on
                // the GC thread.
                global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                FormaConnectedClientOptions* pObj = m_pOwnedObject;
                Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
            }
            else if (Module1.isAppDomainClearing())
            {
                FormaConnectedClientOptions* pObj = m_pOwnedObject;
                if (null != pObj)
                {
                    Module1.destroy(pObj);
                    Module1.delete(pObj, 40ul);
                }
            }
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Returns true if the underlying native object appears to be valid.
    /// A half-hearted attempt is made to detect deleted objects.
    /// </summary>
    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool retVal;
            if (null != m_pOwnedObject)
            {
                retVal = true;
            }
            else
            {
                retVal = m_wpRefObject.isValid();
            }

            // Keeps this proxy alive through the check so the finalizer cannot run mid-read.
            GC.KeepAlive(this);
            return retVal;
        }
    }

    /// <summary>
    /// Owned pointer first, then the weak reference; throws when neither is live.
    /// </summary>
    protected unsafe FormaConnectedClientOptions* getValidObject()
    {

        FormaConnectedClientOptions* pObj;
        if (null != m_pOwnedObject)
        {
            pObj = m_pOwnedObject;
        }
        else
        {
            pObj = m_wpRefObject.getValidPtr();
        }

        if (null == pObj)
        {
            string msg = "Cannot access disposed object of type FormaConnectedClientOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIFormaConnectedClientOptionsProxy.cpp", 100, "Autodesk::Revit::Proxy::DB::FormaConnectedClientOptionsProxy::getValidObject"), msg);
        }
        GC.KeepAlive(this);
        return pObj;
    }

    internal unsafe FormaConnectedClientOptions* getNativeObjectAsFormaConnectedClientOptions()
    {
        return getValidObject();
    }


    /// <summary>
    /// The weak holder is disposed in finally, even if releasing the owned object fails.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // if disposing = true releases both managed and unmanaged resources.
        // This path is for the IDisposable Dispose call.
        // if disposing = false, no managed member is used and only unmanaged resources are touched.
        // This path is only executed through the finalizer.
        if (disposing)
        {
            // Finalizer was not called, perform orderly cleanup.
            try
            {
                Destroy();
            }
            finally
            {
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            // GC initiated finalize invocation: only cleanup after this class.
            // We don't cleanup/dispose of managed objects. Any such cleanup
            // will be done by the GC thread according to proper priority.
            ReleaseUnmanagedResources(false);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

}
