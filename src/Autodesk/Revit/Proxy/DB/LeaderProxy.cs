using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class Leader
// ---------------------------------------------------------------------------
internal partial class LeaderProxy : APIObjectProxy
{

    /// <summary>
    /// Non-owning reference, consulted only when no owned pointer is held.
    /// </summary>
    protected readonly Autodesk.Revit.WeakPointerHandle m_wpRefObject;
    protected unsafe Leader* m_pOwnedObject;

    unsafe internal LeaderProxy(Leader* @object, [MarshalAs(UnmanagedType.U1)]bool owned)
    {
        m_wpRefObject = new Autodesk.Revit.WeakPointerHandle();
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
    /// Finalizer path: only unmanaged memory is handled, because managed members may already be
    /// finalized.
    /// </summary>
    ~LeaderProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Every branch clears m_pOwnedObject, so a repeated call is a no-op.
    /// </summary>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (null != m_pOwnedObject)
        {
            if (disposing)
            {
                Leader* pObj = m_pOwnedObject;
                {
                    Module1.destroy(pObj);
                    // Leader memory goes through its own delete function rather than a sized
                    // delete.
                    Module1.deleteLeader(pObj);
                }
            }
            else if (null != Module1.theDiscardedObjectsHospice())
            {
                // From the finalizer the object is queued in the hospice instead of being
                // destroyed on the GC thread.
                global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                Leader* pObj = m_pOwnedObject;
                Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
            }
            else if (Module1.isAppDomainClearing())
            {
                Leader* pObj = m_pOwnedObject;
                if (null != pObj)
                {
                    Module1.destroy(pObj);
                    Module1.deleteLeader(pObj);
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

            // Keeps this proxy alive until the validity check has returned.
            GC.KeepAlive(this);
            return retVal;
        }
    }

    /// <summary>
    /// Owned pointer first, weak reference second; a null result means the object is gone and
    /// throws.
    /// </summary>
    protected unsafe Leader* getValidObject()
    {

        Leader* pObj;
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
            string msg = "Cannot access disposed object of type Leader.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILeaderProxy.cpp", 183, "Autodesk::Revit::Proxy::DB::LeaderProxy::getValidObject"), msg);
        }
        GC.KeepAlive(this);
        return pObj;
    }

    internal unsafe Leader* getNativeObjectAsLeader()
    {
        return getValidObject();
    }


    /// <summary>
    /// Order is: own resources, then base, then the weak reference, each in finally so later steps
    /// run even when an earlier one throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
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
                try
                {
                    base.Dispose(true);
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
        }
        else
        {
            // GC initiated finalize invocation: only cleanup after this class.
            // We don't cleanup/dispose of managed objects. Any such cleanup
            // will be done by the GC thread according to proper priority.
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
