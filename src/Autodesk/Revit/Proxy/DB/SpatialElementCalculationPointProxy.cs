/*
 * Wraps a native calculation point by casting it to SpatialElementCalculationLocation and handing
 * it to that proxy's constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class SpatialElementCalculationPointProxy : SpatialElementCalculationLocationProxy
{
    /// <summary>
    /// The ownership flag travels unchanged through the location proxy to ElementProxy.
    /// </summary>
    internal unsafe SpatialElementCalculationPointProxy(SpatialElementCalculationPoint* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((SpatialElementCalculationLocation*)@object, owned)
    {
    }

    internal unsafe SpatialElementCalculationPointProxy(SpatialElementCalculationPoint* @object)
        : base((SpatialElementCalculationLocation*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Disposal chains upward: this class's empty hook runs first, then the location proxy's
    /// Dispose, then ElementProxy's, each called from a finally block.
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
