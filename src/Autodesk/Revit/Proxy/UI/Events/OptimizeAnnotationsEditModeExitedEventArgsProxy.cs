/*
 * Wraps the native OptimizeAnnotationsEditModeExitedEventArgs as a RevitAPIPreEventArgsProxy,
 * passing the pointer and ownership flag to the base unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.UI.Events;

internal class OptimizeAnnotationsEditModeExitedEventArgsProxy : RevitAPIPreEventArgsProxy
{
    internal unsafe OptimizeAnnotationsEditModeExitedEventArgsProxy(global::OptimizeAnnotationsEditModeExitedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
    {
    }

    /// <summary>
    /// Has no release work; both Dispose paths call it before the base.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Runs the empty hook and then base.Dispose from a finally block, so base cleanup happens on
    /// both explicit and finalizer disposal.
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
