/*
 * Wraps a native spatial element calculation location as an ElementProxy. It is also the base for
 * the calculation point proxy and the from-to points proxy, which cast their pointers to this
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class SpatialElementCalculationLocationProxy : ElementProxy
{
    internal unsafe SpatialElementCalculationLocationProxy(SpatialElementCalculationLocation* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Element*)@object, owned)
    {
    }

    internal unsafe SpatialElementCalculationLocationProxy(SpatialElementCalculationLocation* @object)
        : base((Element*)@object)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Subclass Dispose calls reach here through base.Dispose. This method then passes on to
    /// ElementProxy's Dispose from its own finally block.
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
