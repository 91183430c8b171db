/*
 * Wraps a native TagByExampleEventArgs as a RevitAPIPreEventArgsProxy, passing the pointer and the
 * owned flag unchanged to the base constructor. Its Dispose override calls the empty
 * ReleaseUnmanagedResources hook and suppresses finalization only when disposing is true. It
 * always finishes in base.Dispose with the same flag.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.UI.Events
{
    internal class TagByExampleEventArgsProxy : Autodesk.Revit.Proxy.DB.Events.RevitAPIPreEventArgsProxy
    {
        internal unsafe TagByExampleEventArgsProxy(global::TagByExampleEventArgs* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base(@object, owned)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this);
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
        /// <summary>
        /// Empty here. An override runs inside the try blocks above, before base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }
}
