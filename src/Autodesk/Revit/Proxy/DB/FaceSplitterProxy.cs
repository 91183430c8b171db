using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class FaceSplitter
// ---------------------------------------------------------------------------
internal partial class FaceSplitterProxy : ElementProxy
{

    unsafe internal FaceSplitterProxy(FaceSplitter* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Element*)(@object), owned)
    {
    }

    /// <summary>
    /// Releases this level's resources and stops finalization.
    /// </summary>
    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~FaceSplitterProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Nothing is held at this level; the base element proxy owns the native reference.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Base disposal runs in finally so it always completes.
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
                base.Dispose(true);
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
