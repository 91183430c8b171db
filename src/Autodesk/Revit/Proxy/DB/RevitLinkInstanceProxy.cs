/*
 * Wraps a native RvtLinkInstance as an InstanceProxy. It casts the pointer to the base instance
 * type and forwards the ownership flag when one is given.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class RevitLinkInstanceProxy : InstanceProxy
{
    internal unsafe RevitLinkInstanceProxy(RvtLinkInstance* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Instance*)@object, owned)
    {
    }

    internal unsafe RevitLinkInstanceProxy(RvtLinkInstance* @object)
        : base((Instance*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Base disposal sits in a finally block, so it runs after the empty hook on both the explicit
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
