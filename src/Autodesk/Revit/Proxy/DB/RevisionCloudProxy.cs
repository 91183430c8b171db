/*
 * Wraps a native revision cloud as an ElementProxy. Its single constructor requires the caller to
 * say whether the proxy owns the object.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class RevisionCloudProxy : ElementProxy
{
    internal unsafe RevisionCloudProxy(RevisionCloud* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Element*)@object, owned)
    {
    }

    /// <summary>
    /// Holds no release work; Dispose calls it before the base.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Runs the empty hook first, then base.Dispose in a finally block with the same flag.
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
