using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class DatumPlane
// ---------------------------------------------------------------------------
internal partial class DatumPlaneProxy : ElementProxy
{

    unsafe internal DatumPlaneProxy(DatumPlane* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Element*)(@object), owned)
    {
    }

    unsafe internal DatumPlaneProxy(DatumPlane* @object) : base((Element*)(@object))
    {
    }

    /// <summary>
    /// Releases this level's resources before the base class releases its own.
    /// </summary>
    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~DatumPlaneProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// No unmanaged state at this level; present so the disposal chain matches the other proxies.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Derived level is released first, then the base level, inside try/finally so the base always
    /// runs.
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
