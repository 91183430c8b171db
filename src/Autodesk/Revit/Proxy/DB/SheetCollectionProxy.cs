/*
 * Wraps a native SheetCollection as an ElementProxy with the caller's owned flag. Dispose(true)
 * runs the empty hook, suppresses finalization, then calls base.Dispose(true); Dispose(false) runs
 * the hook and then base.Dispose(false). Each base call sits in a finally block, so it still runs
 * if the hook throws.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SheetCollectionProxy : ElementProxy
    {
        internal unsafe SheetCollectionProxy(global::SheetCollection* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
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
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }
}
