/*
 * Presents a native BasicLossFactor through LossFactorProxy, which holds the pointer and decides
 * how it is released. Two constructors wrap an existing object, either with an explicit ownership
 * flag or with the base's one-argument choice. The other three obtain a new object from
 * NewBasicLossFactor, built from another proxy, from a number, or with no input, and mark it
 * owned. This class holds no native state of its own, so disposal goes straight to the base.
 */
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    #region Namespaces
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    using Autodesk.Revit.Proxy.Attributes;
    using Autodesk.Revit.Proxy.Collections;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    #endregion
    internal class BasicLossFactorProxy : LossFactorProxy
    {
        #region Construction
        internal unsafe BasicLossFactorProxy(BasicLossFactor* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned) : 
                base((LossFactor*)@object, owned)
        {
        }
        internal unsafe BasicLossFactorProxy(BasicLossFactor* @object) : 
                base((LossFactor*)@object)
        {
        }
        /// <summary>
        /// KeepAlive keeps the other proxy, and the native object it holds, from being finalized
        /// while NewBasicLossFactor is still building from it.
        /// </summary>
        internal unsafe BasicLossFactorProxy(BasicLossFactorProxy other) : 
                base((LossFactor*)Module1.NewBasicLossFactor(other), true)
        {
            GC.KeepAlive(other);
        }
        /// <summary>
        /// The new object is created from lossFactorIn and owned by this proxy.
        /// </summary>
        internal unsafe BasicLossFactorProxy(double lossFactorIn) : 
                base((LossFactor*)Module1.NewBasicLossFactor(lossFactorIn), true)
        {
        }
        internal unsafe BasicLossFactorProxy() : 
                base((LossFactor*)Module1.NewBasicLossFactor(), true)
        {
        }
        #endregion

        #region Fail-safe dispose patterns
        ~BasicLossFactorProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty because everything native is held by LossFactorProxy.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // base.Dispose sits in a finally, so the base release still runs if the local step
                // throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }
}
