/*
 * Wraps a native SpotElevationStyle as a DimensionTypeProxy and can hand the pointer back with its
 * own type. Dispose runs an empty hook, then calls the base Dispose with the same flag from a
 * finally block.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SpotDimensionTypeProxy : DimensionTypeProxy
    {
        internal unsafe SpotDimensionTypeProxy(global::SpotElevationStyle* pObj, System.Boolean owned) : base((global::DimensionStyle*)pObj, owned)
        {
        }

        internal unsafe SpotDimensionTypeProxy(global::SpotElevationStyle* pObj) : base((global::DimensionStyle*)pObj)
        {
        }

        internal unsafe global::SpotElevationStyle* getNativeObjectAsSpotElevationStyle()
        {
            // The base class returns the pointer as an element. The cast holds because each
            // constructor here receives a SpotElevationStyle* and passes it to the base.
            return (global::SpotElevationStyle*)getNativeObjectAsElement();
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
