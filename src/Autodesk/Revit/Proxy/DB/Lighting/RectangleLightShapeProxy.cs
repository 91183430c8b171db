/*
 * Wraps a native rectangular light shape as a LightShapeProxy. Its constructors adopt an existing
 * pointer, copy another proxy, or create a new shape from an emit length and width or from
 * defaults.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Lighting;

internal class RectangleLightShapeProxy : LightShapeProxy
{
    internal unsafe RectangleLightShapeProxy(RectangleLightShape* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((LightShape*)@object, owned)
    {
    }

    internal unsafe RectangleLightShapeProxy(RectangleLightShape* @object)
        : base((LightShape*)@object)
    {
    }

    internal unsafe RectangleLightShapeProxy(RectangleLightShapeProxy other)
        : base((LightShape*)Module1.RectangleLightShape_RectangleLightShape(other), true)
    {
        GC.KeepAlive(other);
    }

    /// <summary>
    /// Creates a new native shape from the two sizes, passed straight through, and hands it to the
    /// base with owned set to true.
    /// </summary>
    internal unsafe RectangleLightShapeProxy(double emitLength, double emitWidth)
        : base((LightShape*)Module1.RectangleLightShape_RectangleLightShape(emitLength, emitWidth), true)
    {
    }

    internal unsafe RectangleLightShapeProxy()
        : base((LightShape*)Module1.RectangleLightShape_RectangleLightShape(), true)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Runs this class's empty release hook, then the base Dispose in a finally block, so base
    /// cleanup is not skipped if the hook throws.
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
