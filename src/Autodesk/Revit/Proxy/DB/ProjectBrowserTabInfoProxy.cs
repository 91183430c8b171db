/*
 * Wraps a native ProjectBrowserTabInfo in one of two modes fixed at construction. In owned mode
 * the pointer is kept in m_pOwnedObject and freed by this proxy. In borrowed mode it is reachable
 * only through a ProjectBrowserTabInfoWeakRef link. getValidObject prefers the owned pointer,
 * otherwise resolves the link, and throws when neither yields an object. An owned object is
 * cleared and deleted at once on Dispose. On finalization it is handed to the current context's
 * discarded-objects hospice, or, with no context, deleted only when checkAdoptionPolicy agrees.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class ProjectBrowserTabInfoProxy : IDisposable
{
    /// <summary>
    /// Created in every mode, even when owning, so IsValidObject and Dispose can use it without
    /// null checks.
    /// </summary>
    protected readonly ProjectBrowserTabInfoWeakRef m_wpRefObject;

    protected unsafe ProjectBrowserTabInfo* m_pOwnedObject;

    internal unsafe ProjectBrowserTabInfoProxy(ProjectBrowserTabInfo* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        m_wpRefObject = new ProjectBrowserTabInfoWeakRef();
        // An owned object stays out of the link; only a borrowed one is assigned to it.
        if (owned)
        {
            m_pOwnedObject = @object;
        }
        else
        {
            m_wpRefObject.assign(@object);
        }
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        ProjectBrowserTabInfo* ptr;
        ProjectBrowserTabInfo* ptr1 = m_pOwnedObject;
        if (ptr1 != null)
        {
            if (disposing)
            {
                ptr = ptr1;
                Module1.ProjectBrowserTabInfo_Clear(ptr);
                Module1.delete(ptr, 32uL);
            }
            else if (Module1.RevitContext_GetCurrent() != null)
            {
                DiscardedObjectsHospice* discardedObjectsHospice = Module1.RevitContext_GetDiscardedObjectsHospice(Module1.RevitContext_GetCurrent());
                ProjectBrowserTabInfo* ptr2 = m_pOwnedObject;
                Module1.DiscardedObjectsHospice_DiscardProjectBrowserTabInfo(discardedObjectsHospice, ptr2);
            }
            else if (Module1.checkAdoptionPolicy())
            {
                ptr = m_pOwnedObject;
                if (ptr != null)
                {
                    Module1.ProjectBrowserTabInfo_Clear(ptr);
                    Module1.delete(ptr, 32uL);
                }
            }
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
            // An owned pointer counts as valid without asking the native side. After release the
            // check falls to the link, which was never assigned: the owned pointer is null, the
            // link is null, and the result is false.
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

    protected unsafe ProjectBrowserTabInfo* getValidObject()
    {
        ProjectBrowserTabInfo* ptr;
        ProjectBrowserTabInfo* ptr1 = m_pOwnedObject;
        if (ptr1 != null)
        {
            ptr = ptr1;
        }
        else
        {
            // In borrowed mode the link is resolved, and the weak reference's own validation runs
            // before the pointer comes back.
            ptr = m_wpRefObject.getValidPtr();
        }
        if (ptr == null)
        {
            InvalidObjectExceptionProxy invalidObjectExceptionProxy = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIProjectBrowserTabTypeProxy.cpp", 209, "Autodesk::Revit::Proxy::DB::ProjectBrowserTabInfoProxy::getValidObject"), "Cannot access disposed object of type ProjectBrowserTabInfo.");
            throw invalidObjectExceptionProxy;
        }
        GC.KeepAlive(this);
        return ptr;
    }

    internal unsafe ProjectBrowserTabInfo* getNativeObjectAsProjectBrowserTabInfo()
    {
        return this.getValidObject();
    }

    ~ProjectBrowserTabInfoProxy()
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
                // Destroys the link even if the release step throws.
                m_wpRefObject.Dispose();
            }
        }
        else
        {
            // The finalizer path leaves the link alone; that object has its own finalizer, which
            // destroys the link.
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
