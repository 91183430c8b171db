/*
 * Wraps a native reference plane as a DatumPlaneProxy. Its constructors only cast the pointer and
 * forward it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class ReferencePlaneProxy : DatumPlaneProxy
{
    internal unsafe ReferencePlaneProxy(RefPlane* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((DatumPlane*)@object, owned)
    {
    }

    /// <summary>
    /// Without a flag, the base constructor decides ownership.
    /// </summary>
    internal unsafe ReferencePlaneProxy(RefPlane* @object)
        : base((DatumPlane*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Whichever path calls it, base.Dispose runs from the finally block after the empty hook.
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
