/*
 * Wraps a native point cloud type as an ElementTypeProxy. Its only constructor needs an explicit
 * ownership flag, which is forwarded to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class PointCloudTypeProxy : ElementTypeProxy
{
    internal unsafe PointCloudTypeProxy(PointCloudType* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((ElementType*)@object, owned)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Calls the empty release hook, then base.Dispose from a finally block, on both the explicit
    /// and the finalizer path.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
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
