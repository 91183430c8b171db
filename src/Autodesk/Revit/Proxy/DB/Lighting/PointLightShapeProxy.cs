/*
 * Wraps a native point light shape as a LightShapeProxy. Each constructor casts or creates the
 * native object and hands it, with the ownership flag, to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Lighting;

internal class PointLightShapeProxy : LightShapeProxy
{
    internal unsafe PointLightShapeProxy(PointLightShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((LightShape*)@object, owned)
    {
    }

    internal unsafe PointLightShapeProxy(PointLightShape* @object)
        : base((LightShape*)@object)
    {
    }

    /// <summary>
    /// Copies other into a new native shape that the base receives as owned. GC.KeepAlive stops
    /// other from being finalized before the copy finishes.
    /// </summary>
    internal unsafe PointLightShapeProxy(PointLightShapeProxy other)
        : base((LightShape*)Module1.PointLightShape_PointLightShape(other), true)
    {
        GC.KeepAlive(other);
    }

    internal unsafe PointLightShapeProxy()
        : base((LightShape*)Module1.PointLightShape_PointLightShape(), true)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Explicit and finalizer disposal both end in the base Dispose with the same flag.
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
