using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class DatasmithRevitExporterOptions
// ---------------------------------------------------------------------------
internal partial class DatasmithRevitExporterOptionsProxy : IDisposable
{

    /// <summary>
    /// Non-owning reference used only when m_pOwnedObject is null; its validity is checked on every
    /// access.
    /// </summary>
    protected readonly Autodesk.Revit.NativeWeakPointerHandle m_wpRefObject;
    /// <summary>
    /// Owned native object; null once released or when this proxy only borrows the object through
    /// m_wpRefObject.
    /// </summary>
    protected unsafe DatasmithRevitExporterOptions* m_pOwnedObject;

    unsafe internal DatasmithRevitExporterOptionsProxy(DatasmithRevitExporterOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
    {
        m_wpRefObject = new Autodesk.Revit.NativeWeakPointerHandle();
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
    /// Orderly release path; suppressing finalization afterwards keeps the finalizer from touching
    /// the pointer a second time.
    /// </summary>
    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~DatasmithRevitExporterOptionsProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Frees the owned object at most once: every branch ends by clearing m_pOwnedObject, so a
    /// second call does nothing.
    /// </summary>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (null != m_pOwnedObject)
        {
            // On explicit disposal the native object is destroyed and freed right away on the
            // calling thread.
            if (disposing)
            {
                DatasmithRevitExporterOptions* pObj = m_pOwnedObject;
                {
                    Module1.destroy(pObj);
                    // The size passed to delete must match the native allocation of this type.
                    Module1.delete(pObj, 40ul);
                }
            }
            else if (null != Module1.theDiscardedObjectsHospice())
            {
                // From the finalizer the object is handed to the hospice rather than destroyed on
                // the finalizer thread.
                global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                DatasmithRevitExporterOptions* pObj = m_pOwnedObject;
                Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
            }
            else if (Module1.isAppDomainClearing())
            {
                DatasmithRevitExporterOptions* pObj = m_pOwnedObject;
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

            // Keeps this proxy reachable until the check is done, so the finalizer cannot free the
            // object mid-read.
            GC.KeepAlive(this);
            return retVal;
        }
    }

    /// <summary>
    /// Prefers the owned pointer, then the weak reference; throws InvalidObjectExceptionProxy when
    /// neither yields a live object.
    /// </summary>
    protected unsafe DatasmithRevitExporterOptions* getValidObject()
    {

        DatasmithRevitExporterOptions* pObj;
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
            string msg = "Cannot access disposed object of type DatasmithRevitExporterOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDatasmithRevitExporterOptionsProxy.cpp", 87, "Autodesk::Revit::Proxy::DB::DatasmithRevitExporterOptionsProxy::getValidObject"), msg);
        }
        // Prevents finalization of this proxy before the pointer is returned to the caller.
        GC.KeepAlive(this);
        return pObj;
    }

    internal unsafe DatasmithRevitExporterOptions* getNativeObjectAsDatasmithRevitExporterOptions()
    {
        return getValidObject();
    }


    /// <summary>
    /// The weak reference is disposed in finally so it is released even if releasing the owned
    /// object throws.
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
        // Keeps this instance alive until disposal has finished.
        GC.KeepAlive(this);
    }
}

}
