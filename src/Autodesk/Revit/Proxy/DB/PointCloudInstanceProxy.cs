/*
 * Wraps a native point cloud instance as an InstanceProxy, passing the cast pointer and an
 * optional ownership flag to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class PointCloudInstanceProxy : InstanceProxy
{
    internal unsafe PointCloudInstanceProxy(PointCloudInstance* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Instance*)@object, owned)
    {
    }

    /// <summary>
    /// Leaves the ownership choice to the base constructor's one-argument form.
    /// </summary>
    internal unsafe PointCloudInstanceProxy(PointCloudInstance* @object)
        : base((Instance*)@object)
    {
    }

    /// <summary>
    /// Empty hook, called from Dispose before the base disposal.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// The finally block reaches base.Dispose with the same disposing flag even if the hook throws.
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
