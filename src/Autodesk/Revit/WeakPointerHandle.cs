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
    private unsafe NativeHandleU* m_weakPtr;

    ~WeakPointerHandle()
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// Clears the field in finally so a throwing destroy cannot lead to a double free.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeHandleU* pWeak = m_weakPtr;
            if (null != pWeak)
            {
                Module1.DestroyHandleU(pWeak, 1u);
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
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
    {
        if (A_0)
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
