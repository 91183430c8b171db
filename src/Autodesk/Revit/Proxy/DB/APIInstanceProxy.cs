using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class Instance
// ---------------------------------------------------------------------------
internal class InstanceProxy : ElementProxy
{

    unsafe internal InstanceProxy(Instance* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Element*)(@object), owned)
    {
    }

    unsafe internal InstanceProxy(Instance* @object) : base((Element*)(@object))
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

    ~InstanceProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Nothing is held at this level; ElementProxy owns the native reference.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Derived level first, then the base through finally.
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

// ---------------------------------------------------------------------------
// Wrapper for native class GeoLocation
// ---------------------------------------------------------------------------
internal partial class ProjectLocationProxy : InstanceProxy
{

    /// <summary>
    /// The pointer is passed up as Instance; owned decides whether the base frees it.
    /// </summary>
    unsafe internal ProjectLocationProxy(GeoLocation* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Instance*)(@object), owned)
    {
    }

    /// <summary>
    /// Borrowing form using the base's default ownership.
    /// </summary>
    unsafe internal ProjectLocationProxy(GeoLocation* @object) : base((Instance*)(@object))
    {
    }

    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~ProjectLocationProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// No state at this level.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Disposal goes up through InstanceProxy to ElementProxy, each call inside finally.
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
