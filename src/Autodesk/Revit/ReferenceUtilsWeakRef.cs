using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit;

/// <summary>
/// Non-owning link to a native ReferenceUtils object, with validity checked through the link.
/// </summary>
internal class ReferenceUtilsWeakRef : IDisposable
{
    private unsafe NativeReferenceUtilsLink* m_weakPtr;

    /// <summary>
    /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
    /// pointed at pObject (a null pObject leaves the new link empty).
    /// </summary>
    internal unsafe void assign(ReferenceUtils* pObject)
    {
        this.deleteWeakPointer();
        this.m_weakPtr = Module1.SetReferenceUtilsOnLink((NativeReferenceUtilsLink*)Module1.@new(8uL), pObject);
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

    /// <summary>
    /// The field is cleared in the finally block, so a failed destroy still leaves it null and a
    /// repeat call does nothing.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeReferenceUtilsLink* ptr = this.m_weakPtr;
            if (ptr != null)
            {
                Module1.DestroyReferenceUtilsLink(ptr, 1u);
            }
        }
        finally
        {
            this.m_weakPtr = null;
        }
    }

    /// <summary>
    /// Checks the link and then its target; a dead target fails the check instead of returning a
    /// stale pointer.
    /// </summary>
    internal unsafe ReferenceUtils* getValidPtr()
    {
        Module1.validateManagedInstance(m_weakPtr);
        ReferenceUtils* ptr = (ReferenceUtils*)Module1.CPPProxyLink_getBackingObject((ProxyLink*)this.m_weakPtr);
        Module1.validateNativeInstance(ptr);
        GC.KeepAlive(this);
        return ptr;
    }

    ~ReferenceUtilsWeakRef()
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
