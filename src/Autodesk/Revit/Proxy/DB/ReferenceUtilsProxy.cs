/*
 * Wraps a native ReferenceUtils in one of two modes, chosen by the ownership flag given to the
 * constructor and fixed for the object's lifetime. As an owned pointer, this proxy frees it; as a
 * borrowed one, it is held through a ReferenceUtilsWeakRef link. Every access goes through
 * getValidObject, which uses the owned pointer when present, otherwise resolves the link, and
 * throws when neither gives an object. Explicit disposal frees an owned object and destroys the
 * link. Finalization routes an owned object to the current context's discarded-objects hospice or,
 * with no context, deletes it only if checkAdoptionPolicy allows.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class ReferenceUtilsProxy : IDisposable
{
    protected readonly ReferenceUtilsWeakRef m_wpRefObject;

    protected unsafe ReferenceUtils* m_pOwnedObject;

    internal unsafe ReferenceUtilsProxy(ReferenceUtils* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        // The link object exists even in owned mode, where it is never assigned and so reports
        // invalid.
        m_wpRefObject = new ReferenceUtilsWeakRef();
        if (owned)
        {
            m_pOwnedObject = @object;
        }
        else
        {
            // assign destroys any earlier link before pointing a new one at the object.
            m_wpRefObject.assign(@object);
        }
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        ReferenceUtils* ptr;
        ReferenceUtils* ptr1 = m_pOwnedObject;
        if (ptr1 != null)
        {
            // Explicit disposal clears and deletes the owned object on the calling thread.
            if (disposing)
            {
                ptr = ptr1;
                Module1.ReferenceUtils_Clear(ptr);
                Module1.delete(ptr, 16uL);
            }
            else if (Module1.RevitContext_GetCurrent() != null)
            {
                DiscardedObjectsHospice* discardedObjectsHospice = Module1.RevitContext_GetDiscardedObjectsHospice(Module1.RevitContext_GetCurrent());
                ReferenceUtils* ptr2 = m_pOwnedObject;
                Module1.DiscardedObjectsHospice_DiscardReferenceUtils(discardedObjectsHospice, ptr2);
            }
            else if (Module1.checkAdoptionPolicy())
            {
                ptr = m_pOwnedObject;
                if (ptr != null)
                {
                    Module1.ReferenceUtils_Clear(ptr);
                    Module1.delete(ptr, 16uL);
                }
            }
            // Set to null on every route, so a repeated release returns at once.
            m_pOwnedObject = null;
        }
        return;
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool flag;
            if (m_pOwnedObject != null)
            {
                flag = true;
            }
            else
            {
                flag = m_wpRefObject.isValid();
            }
            GC.KeepAlive(this);
            return flag;
        }
    }

    protected unsafe ReferenceUtils* getValidObject()
    {
        ReferenceUtils* ptr;
        ReferenceUtils* ptr1 = m_pOwnedObject;
        if (ptr1 != null)
        {
            ptr = ptr1;
        }
        else
        {
            ptr = m_wpRefObject.getValidPtr();
        }
        // Example: an owned proxy after Dispose has a null owned pointer and falls back to the
        // link, whose own checks run first. A null result from either source throws here.
        if (ptr == null)
        {
            InvalidObjectExceptionProxy invalidObjectExceptionProxy = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIReferenceUtilsProxy.cpp", 125, "Autodesk::Revit::Proxy::DB::ReferenceUtilsProxy::getValidObject"), "Cannot access disposed object of type ReferenceUtils.");
            throw invalidObjectExceptionProxy;
        }
        GC.KeepAlive(this);
        return ptr;
    }

    internal unsafe ReferenceUtils* getNativeObjectAsReferenceUtils()
    {
        return this.getValidObject();
    }

    ~ReferenceUtilsProxy()
    {
        Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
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
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
