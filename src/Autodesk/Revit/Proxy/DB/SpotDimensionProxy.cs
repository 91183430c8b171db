/*
 * Wraps a native SpotElevation as a DimensionProxy. One constructor takes an owned flag and the
 * other passes only the pointer to the base constructor. Dispose forwards to the base class after
 * an empty hook and calls SuppressFinalize only on the explicit path.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SpotDimensionProxy : DimensionProxy
    {
        internal unsafe SpotDimensionProxy(global::SpotElevation* pObj, System.Boolean owned) : base((global::Dimension*)pObj, owned)
        {
        }

        internal unsafe SpotDimensionProxy(global::SpotElevation* pObj) : base((global::Dimension*)pObj)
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
