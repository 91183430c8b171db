/*
 * Holds a non-owning link to a native ProjectBrowserTabInfo. assign builds a native link object
 * around the target. isValid and getValidPtr resolve that link back to the target on every call,
 * and deleteWeakPointer destroys it. The link is the only state: it is null before assign, after a
 * failed assign and after disposal. The finalizer and Dispose release it the same way.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

internal class ProjectBrowserTabInfoWeakRef : IDisposable
{
    /// <summary>
    /// Native link object owned by this instance; null means there is no link.
    /// </summary>
    private unsafe NativeProjectBrowserTabLink* m_weakPtr;

    internal unsafe ProjectBrowserTabInfoWeakRef()
    {
        this.m_weakPtr = null;
    }

    internal unsafe void assign(ProjectBrowserTabInfo* pObject)
    {
        // Destroys any earlier link first, so calling assign twice does not leak the first link.
        deleteWeakPointer();
        NativeProjectBrowserTabLink* weakPointer = (NativeProjectBrowserTabLink*)Module1.@new(8uL);
        bool flag = false;
        NativeProjectBrowserTabLink* weakPtr;
        try
        {
            if (weakPointer != null)
            {
                ReferenceableClass* pRefc;
                // A null target still gets a link, built around a null referenceable class.
                if (pObject != null)
                {
                    pRefc = Module1.ProjectBrowserTabInfo_toReferenceableClass((ReferenceableClass*)pObject);
                }
                else
                {
                    pRefc = null;
                }
                Module1.CPPProxyLink_ManagedProjectBrowserTabInfoWeakPointer_ManagedProjectBrowserTabInfoWeakPointer((ProxyLink*)weakPointer, pRefc);
                weakPtr = weakPointer;
            }
            else
            {
                weakPtr = null;
            }
            // Reached only if the link constructor returned. If it threw, flag stays false and the
            // finally block frees the 8-byte block, while m_weakPtr stays null from
            // deleteWeakPointer.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                Module1.delete(weakPointer, 8uL);
            }
        }
        this.m_weakPtr = weakPtr;
    }

    internal unsafe ProjectBrowserTabInfo* getValidPtr()
    {
        Module1.validateManagedInstance(m_weakPtr);
        ProjectBrowserTabInfo* ptr = (ProjectBrowserTabInfo*)Module1.CPPProxyLink_getBackingObject((ProxyLink*)this.m_weakPtr);
        Module1.validateNativeInstance(ptr);
        // Keeps this instance reachable until the native lookup is done, so the finalizer cannot
        // destroy the link in the middle of the call.
        GC.KeepAlive(this);
        return ptr;
    }

    /// <summary>
    /// True while the link resolves to a live object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
        bool result = this.m_weakPtr != null && Module1.CPPProxyLink_getBackingObject((ProxyLink*)this.m_weakPtr) != null;
        GC.KeepAlive(this);
        return result;
    }

    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeProjectBrowserTabLink* ptr = this.m_weakPtr;
            if (ptr != null)
            {
                Module1.DestroyProjectBrowserTabLink(ptr, 1u);
            }
        }
        finally
        {
            this.m_weakPtr = null;
        }
    }

    ~ProjectBrowserTabInfoWeakRef()
    {
        this.Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this.deleteWeakPointer();
        }
        else
        {
            this.deleteWeakPointer();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
