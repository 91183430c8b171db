using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a native weak handle. Dispose and finalization both just destroy that handle.
    /// </summary>
    internal class NativeWeakPointerHandle : IDisposable
    {
        private unsafe NativeHandleT* m_weakPtr;

        private void NativeWeakPointerHandle_Dispose()
        {
            deleteWeakPointer();
        }

        private void NativeWeakPointerHandle_Finalize()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Idempotent: the field is cleared in finally even if destroying the handle throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeHandleT* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DestroyHandleT(ptr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches do the same thing because the handle needs no managed cleanup.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
