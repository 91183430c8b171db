/*
 * Wraps a native dimension as an element proxy and disposes in the same order as the other element
 * proxies: first an overridable release hook, then the base.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class DimensionProxy : ElementProxy
    {
        /// <summary>
        /// owned is marked to marshal as a one-byte boolean and is passed to the base unchanged.
        /// </summary>
        internal unsafe DimensionProxy(Dimension* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }

        internal unsafe DimensionProxy(Dimension* @object) : base((Element*)@object)
        {
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        //
        //  Summary:
        //      Disposes of all associated Revit resources.
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path calls GC.SuppressFinalize; in both paths the finally runs
            // base.Dispose even if the hook throws.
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
}
