/*
 * Wraps a native radial dimension as a DimensionProxy, casting the pointer to the base dimension
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class RadialDimensionProxy : DimensionProxy
{
    /// <summary>
    /// The ownership flag passes through unchanged to the base.
    /// </summary>
    internal unsafe RadialDimensionProxy(RadialDim* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Dimension*)@object, owned)
    {
    }

    internal unsafe RadialDimensionProxy(RadialDim* @object)
        : base((Dimension*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Runs the empty hook, then the base Dispose in a finally block, so base cleanup happens on
    /// both paths.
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
