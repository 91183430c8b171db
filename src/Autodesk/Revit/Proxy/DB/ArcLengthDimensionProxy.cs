/*
 * Presents a native ArcLengthDim through AngularDimensionProxy by casting its pointer to
 * AngularDim*, and leaves ownership and lifetime to the base. It has no native state of its own,
 * so its release step does nothing and Dispose exists to chain into the base.
 */
namespace Autodesk.Revit.Proxy.DB
{
    #region Namespaces
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using Autodesk.Revit.Proxy.Attributes;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    #endregion
    internal class ArcLengthDimensionProxy : AngularDimensionProxy
    {
        #region Construction
        /// <summary>
        /// The owned flag passes straight through. The one-argument constructor leaves that choice
        /// to the base.
        /// </summary>
        internal unsafe ArcLengthDimensionProxy(ArcLengthDim* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned) : 
                base((AngularDim*)@object, owned)
        {
        }
        internal unsafe ArcLengthDimensionProxy(ArcLengthDim* @object) : 
                base((AngularDim*)@object)
        {
        }
        #endregion

        #region Fail-safe dispose patterns
        ~ArcLengthDimensionProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty because this class holds nothing beyond what the base owns.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // The finally makes sure base.Dispose runs, with the same flag, even if the local
                // step throws.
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
