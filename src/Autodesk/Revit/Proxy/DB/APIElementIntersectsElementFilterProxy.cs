using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class ElementIntersectsFilter
// ---------------------------------------------------------------------------
internal partial class ElementIntersectsFilterProxy : ElementSlowFilterProxy
{

    unsafe internal ElementIntersectsFilterProxy(ElementIntersectsFilter* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((ElementSlowFilter*)(@object), owned)
    {
    }

    unsafe internal ElementIntersectsFilterProxy(ElementIntersectsFilter* @object) : base((ElementSlowFilter*)(@object), false)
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

    ~ElementIntersectsFilterProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// No state at this level; the base filter proxy holds the native pointer.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// This level is released first, and the base is always released through finally.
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
// Wrapper for native class ElementIntersectsElementFilter
// ---------------------------------------------------------------------------
internal partial class ElementIntersectsElementFilterProxy : ElementIntersectsFilterProxy
{

    /// <summary>
    /// owned tells the base whether it frees the native filter on disposal.
    /// </summary>
    unsafe internal ElementIntersectsElementFilterProxy(ElementIntersectsElementFilter* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((ElementIntersectsFilter*)(@object), owned)
    {
    }

    /// <summary>
    /// Uses the base's default ownership handling for a borrowed or supplied pointer.
    /// </summary>
    unsafe internal ElementIntersectsElementFilterProxy(ElementIntersectsElementFilter* @object) : base((ElementIntersectsFilter*)(@object))
    {
    }

    /// <summary>
    /// The filter is created natively here and passed with owned true, so this proxy frees it.
    /// </summary>
    unsafe internal ElementIntersectsElementFilterProxy(ElementProxy element, [MarshalAs(UnmanagedType.U1)]bool inverted) : base((ElementIntersectsFilter*)(Module1.new_ElementIntersectsElementFilter(element, inverted)), true)
    {
    }

    /// <summary>
    /// Same as the overload above with the native default for the inverted flag; the proxy owns the
    /// filter.
    /// </summary>
    unsafe internal ElementIntersectsElementFilterProxy(ElementProxy element) : base((ElementIntersectsFilter*)(Module1.new_ElementIntersectsElementFilter(element)), true)
    {
    }

    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~ElementIntersectsElementFilterProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// No state at this level; the root proxy releases the native filter.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
    }

    /// <summary>
    /// Disposal runs from the most derived type toward the base; base.Dispose is in finally.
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
// Wrapper for native class ElementIntersectsSolidFilter
// ---------------------------------------------------------------------------
internal partial class ElementIntersectsSolidFilterProxy : ElementIntersectsFilterProxy
{

    /// <summary>
    /// owned tells the base whether it frees the native filter on disposal.
    /// </summary>
    unsafe internal ElementIntersectsSolidFilterProxy(ElementIntersectsSolidFilter* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((ElementIntersectsFilter*)(@object), owned)
    {
    }

    unsafe internal ElementIntersectsSolidFilterProxy(ElementIntersectsSolidFilter* @object) : base((ElementIntersectsFilter*)(@object))
    {
    }

    /// <summary>
    /// The native filter is created here from the solid; passing true makes this proxy its owner.
    /// </summary>
    unsafe internal ElementIntersectsSolidFilterProxy(SolidProxy solid, [MarshalAs(UnmanagedType.U1)]bool inverted) : base((ElementIntersectsFilter*)(Module1.new_ElementIntersectsSolidFilter(solid, inverted)), true)
    {
    }

    /// <summary>
    /// Uses the native default for the inverted flag; the proxy owns the result.
    /// </summary>
    unsafe internal ElementIntersectsSolidFilterProxy(SolidProxy solid) : base((ElementIntersectsFilter*)(Module1.new_ElementIntersectsSolidFilter(solid)), true)
    {
    }

    private void Destroy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    ~ElementIntersectsSolidFilterProxy()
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
    /// This level is released first, then the base filter, even if this level throws.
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
