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
    private unsafe NativeHandleV* m_weakPtr;

    ~WeakPointerHolder()
    {
        deleteWeakPointer();
    }

    /// <summary>
    /// The field is nulled in finally, so a throwing destroy never leaves a dangling handle.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
        try
        {
            NativeHandleV* pWeak = m_weakPtr;
            if (null != pWeak)
            {
                Module1.DestroyHandleV(pWeak, 1u);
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
