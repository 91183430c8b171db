using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

// ---------------------------------------------------------------------------
// Owner of a native weak pointer
// ---------------------------------------------------------------------------
internal class WeakPointerHandle : IDisposable
{

    /// <summary>
    /// Native weak handle; null after deletion, which makes deleteWeakPointer safe to repeat.
    /// </summary>
    private unsafe NativeLeaderLink* m_weakPtr;

    ~WeakPointerHandle()
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(Leader* pObject)
    {
        deleteWeakPointer();
        NativeLeaderLink* link = (NativeLeaderLink*)Module1.@new(8uL);
        Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
        m_weakPtr = link;
    }

    /// <summary>
    /// Validates the link and then the object it resolves to before returning it.
    /// </summary>
    internal unsafe Leader* getValidPtr()
    {
        Module1.validateManagedInstance(m_weakPtr);
        Leader* ptr = (Leader*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
        Module1.validateNativeInstance(ptr);
        GC.KeepAlive(this);
        return ptr;
    }

    /// <summary>
    /// True while the link resolves to a live object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
        bool result = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr) != null;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Clears the field in finally so a throwing destroy cannot lead to a double free.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeLeaderLink* pWeak = m_weakPtr;
            if (null != pWeak)
            {
                Module1.DestroyLeaderLink(pWeak, 1u);
            }
        }
        finally
        {
            m_weakPtr = null;
        }
    }

    /// <summary>
    /// Both paths do the same work: the handle is the only resource held.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        if (disposing)
        {
            deleteWeakPointer();
        }
        else
        {
            deleteWeakPointer();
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
