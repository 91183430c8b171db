/*
 * Wraps a native photometric web light distribution as a LightDistributionProxy. It casts the
 * pointer up to the base type and leaves ownership and release to the base class. Its Dispose runs
 * an empty release hook and then the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Lighting;

internal class PhotometricWebLightDistributionProxy : LightDistributionProxy
{
    internal unsafe PhotometricWebLightDistributionProxy(PhotometricWebLightDistribution* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((LightDistribution*)@object, owned)
    {
    }

    internal unsafe PhotometricWebLightDistributionProxy(PhotometricWebLightDistribution* @object)
        : base((LightDistribution*)@object)
    {
    }

    /// <summary>
    /// Builds a new native copy from other and passes it to the base as owned. It keeps other
    /// reachable until the native copy is made.
    /// </summary>
    internal unsafe PhotometricWebLightDistributionProxy(PhotometricWebLightDistributionProxy other)
        : base((LightDistribution*)Module1.PhotometricWebLightDistribution_PhotometricWebLightDistribution(other), true)
    {
        GC.KeepAlive(other);
    }

    internal unsafe PhotometricWebLightDistributionProxy(string photometricWebFile, double tiltAngle)
        : base((LightDistribution*)Module1.PhotometricWebLightDistribution_PhotometricWebLightDistribution(photometricWebFile, tiltAngle), true)
    {
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // The finally block runs base disposal even when the hook or SuppressFinalize throws.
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
