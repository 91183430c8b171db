using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class FilledRegionAttributes
// ---------------------------------------------------------------------------
internal partial class FilledRegionTypeProxy : LineAndTextAttrSymbolProxy
{

    /// <summary>
    /// owned is forwarded unchanged; the base decides whether the native object is freed.
    /// </summary>
    unsafe internal FilledRegionTypeProxy(FilledRegionAttributes* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((LineAndTextAttrSymbol*)(@object), owned)
    {
    }

    /// <summary>
    /// Borrowing form; the base applies its default ownership.
    /// </summary>
    unsafe internal FilledRegionTypeProxy(FilledRegionAttributes* @object) : base((LineAndTextAttrSymbol*)(@object))
    {
    }

    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~FilledRegionTypeProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// No state at this level; the base symbol proxy holds the pointer.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// This level is released first, then the base through finally, on both paths.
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
// Wrapper for native class FilledRegion
// ---------------------------------------------------------------------------
internal partial class FilledRegionProxy : ElementProxy
{

    unsafe internal FilledRegionProxy(FilledRegion* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((Element*)(@object), owned)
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

    ~FilledRegionProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Nothing is held at this level.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Base disposal is always reached through finally.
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
