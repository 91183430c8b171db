/*
 * Wraps a native SpotLightDistribution as a LightDistributionProxy. It adopts a pointer, or builds
 * a new owned native object from another proxy, from beam, field and tilt angles, or with no
 * arguments. The Dispose override calls an empty hook and then the base Dispose with the same
 * flag, so native release happens in the base class.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB.Lighting
{
    internal class SpotLightDistributionProxy : LightDistributionProxy
    {
        internal unsafe SpotLightDistributionProxy(global::SpotLightDistribution* pObj, System.Boolean owned) : base((global::LightDistribution*)pObj, owned)
        {
        }

        internal unsafe SpotLightDistributionProxy(global::SpotLightDistribution* pObj) : base((global::LightDistribution*)pObj)
        {
        }
        /// <summary>
        /// owned is true, so this proxy releases the native object that NewSpotLightDistribution returns for other.
        /// </summary>
        internal unsafe SpotLightDistributionProxy(Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy other) : base((global::LightDistribution*)Module1.NewSpotLightDistribution(other), true)
        {
            // Keeps other reachable until NewSpotLightDistribution returns, so the collector
            // cannot finalize it while the native call still uses it.
            GC.KeepAlive(other);
        }
        /// <summary>
        /// The angles reach NewSpotLightDistribution exactly as given, with no range check at this level. The result is
        /// owned by this proxy.
        /// </summary>
        internal unsafe SpotLightDistributionProxy(System.Double spotBeamAngle, System.Double spotFieldAngle, System.Double tiltAngle) : base((global::LightDistribution*)Module1.NewSpotLightDistribution(spotBeamAngle, spotFieldAngle, tiltAngle), true)
        {
        }
        internal unsafe SpotLightDistributionProxy() : base((global::LightDistribution*)Module1.NewSpotLightDistribution(), true)
        {
        }
        /// <summary>
        /// The try/finally makes base.Dispose run even when the hook throws. SuppressFinalize is
        /// called only on the explicit path, after the hook has returned normally.
        /// </summary>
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
