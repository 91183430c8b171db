/*
 * Wraps a native ScheduleInstance as an ElementProxy, passing the owned flag through to the base
 * constructor. Its Dispose override calls an empty ReleaseUnmanagedResources hook inside a try and
 * then the base Dispose in the finally. The base class therefore runs with the same flag even if
 * an override of the hook throws.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ScheduleSheetInstanceProxy : ElementProxy
    {
        internal unsafe ScheduleSheetInstanceProxy(global::ScheduleInstance* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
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
