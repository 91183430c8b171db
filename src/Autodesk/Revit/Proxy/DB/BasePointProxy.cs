/*
 * Exposes a native BasePoint as an Element through ElementProxy by casting the pointer, with
 * ownership passed straight to the base. It adds no native state, so its release step is empty and
 * disposal is handed to ElementProxy.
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
    internal class BasePointProxy : ElementProxy
    {
        /// <summary>
        /// The owned flag is passed through unchanged. The base decides what release means.
        /// </summary>
        internal unsafe BasePointProxy(BasePoint* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }

        #region Fail-safe dispose patterns
        ~BasePointProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // base.Dispose runs in a finally so the base still releases its object if the
                // local step throws.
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
