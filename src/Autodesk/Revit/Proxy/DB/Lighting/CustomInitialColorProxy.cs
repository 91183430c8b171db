/*
 * Adapts InitialColorProxy to native CustomInitialColor objects by casting each CustomInitialColor
 * pointer to InitialColor for the base constructor. The copy and temperature constructors create a
 * fresh native object through Module1.NewCustomInitialColor and pass owned as true, so the base
 * proxy frees it. The class keeps no native state of its own. Its Dispose runs its empty release
 * step and then always chains to the base Dispose with the same flag.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class CustomInitialColorProxy : InitialColorProxy
    {
        internal unsafe CustomInitialColorProxy(CustomInitialColor* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((InitialColor*)@object, owned)
        {
        }

        internal unsafe CustomInitialColorProxy(CustomInitialColor* @object)
            : base((InitialColor*)@object)
        {
        }

        internal unsafe CustomInitialColorProxy(CustomInitialColorProxy other)
            : base((InitialColor*)Module1.NewCustomInitialColor(other), true)
        {
            // Keeps the source proxy reachable until its native object has been copied, so its
            // finalizer cannot free that object during the copy.
            GC.KeepAlive(other);
        }

        internal unsafe CustomInitialColorProxy(double temperature)
            : base((InitialColor*)Module1.NewCustomInitialColor(temperature), true)
        {
        }

        ~CustomInitialColorProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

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
                    // Called in finally so the base proxy releases its native object even if this
                    // class's release step throws.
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
}
