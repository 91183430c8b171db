using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

// ---------------------------------------------------------------------------
// Owner of a native weak pointer
// ---------------------------------------------------------------------------
internal class WeakPointerHolder : IDisposable
{

    /// <summary>
    /// Native weak handle; clearing it after deletion makes repeated deletion safe.
    /// </summary>
    private unsafe NativeConnectedClientOptionsLink* m_weakPtr;

    ~WeakPointerHolder()
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(FormaConnectedClientOptions* pObject)
    {
        deleteWeakPointer();
        NativeConnectedClientOptionsLink* link = (NativeConnectedClientOptionsLink*)Module1.@new(8uL);
        Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
        m_weakPtr = link;
    }

    /// <summary>
    /// Validates the link and then the object it resolves to before returning it.
    /// </summary>
    internal unsafe FormaConnectedClientOptions* getValidPtr()
    {
        Module1.validateManagedInstance(m_weakPtr);
        FormaConnectedClientOptions* ptr = (FormaConnectedClientOptions*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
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
    /// The field is nulled in finally, so a throwing destroy never leaves a dangling handle.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeConnectedClientOptionsLink* pWeak = m_weakPtr;
            if (null != pWeak)
            {
                Module1.DestroyConnectedClientOptionsLink(pWeak, 1u);
            }
        }
        finally
        {
            m_weakPtr = null;
        }
    }

    /// <summary>
    /// Both disposal paths delete the handle, which is the only resource held.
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
