using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

/// <summary>
/// Non-owning link to a native ExternalDataManagerUtils object, with validity checked through the link.
/// </summary>
internal class ExternalDataManagerUtilsWeakRef : IExternalReference
{
    private unsafe NativeWeakHandle* m_weakPtr;

    ~ExternalDataManagerUtilsWeakRef()
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(ExternalDataManagerUtils* pObject)
    {
        deleteWeakPointer();
        NativeWeakHandle* link = (NativeWeakHandle*)Module1.@new(8uL);
        Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
        m_weakPtr = link;
    }

    /// <summary>
    /// True while the link resolves to a live object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool isValid()
    {
        bool result = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr) != null;
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Validates the link and then the object it resolves to before returning it.
    /// </summary>
    public unsafe ExternalDataManagerUtils* getValidPtr()
    {
        Module1.validateManagedInstance(m_weakPtr);
        ExternalDataManagerUtils* ptr = (ExternalDataManagerUtils*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
        Module1.validateNativeInstance(ptr);
        GC.KeepAlive(this);
        return ptr;
    }

    /// <summary>
    /// The field is cleared in the finally block, so a failed destroy still leaves it null and a
    /// repeat call does nothing.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            if (m_weakPtr != null)
            {
                Module1.DestroyWeakHandle(m_weakPtr, 1u);
            }
        }
        finally
        {
            m_weakPtr = null;
        }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        deleteWeakPointer();
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
