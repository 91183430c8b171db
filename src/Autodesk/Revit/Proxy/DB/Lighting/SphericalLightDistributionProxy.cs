/*
 * Wraps a native SphericalLightDistribution as a LightDistributionProxy. It either adopts a given
 * pointer or creates a new native object that it owns. The base class releases the native object;
 * the Dispose override only runs an empty hook and then passes the same flag down.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class SphericalLightDistributionProxy : LightDistributionProxy
    {
        internal unsafe SphericalLightDistributionProxy(global::SphericalLightDistribution* pObj, System.Boolean owned) : base((global::LightDistribution*)pObj, owned)
        {
        }

        internal unsafe SphericalLightDistributionProxy(global::SphericalLightDistribution* pObj) : base((global::LightDistribution*)pObj)
        {
        }
        /// <summary>
        /// owned is true, so this proxy releases the native object that NewSphericalLightDistribution returns for other.
        /// </summary>
        internal unsafe SphericalLightDistributionProxy(Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy other) : base((global::LightDistribution*)Module1.NewSphericalLightDistribution(other), true)
        {
            // Keeps other reachable until NewSphericalLightDistribution has returned, so the
            // garbage collector cannot finalize it while the native call still uses it.
            GC.KeepAlive(other);
        }
        /// <summary>
        /// Creates a fresh native object through NewSphericalLightDistribution and passes owned as
        /// true.
        /// </summary>
        internal unsafe SphericalLightDistributionProxy() : base((global::LightDistribution*)Module1.NewSphericalLightDistribution(), true)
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
        /// Empty here. An override runs inside the try blocks above, so base.Dispose still runs if
        /// it throws.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }
}
