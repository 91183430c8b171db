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
        private unsafe NativeExporterOptionsLink* m_weakPtr;

        private void NativeWeakPointerHandle_Dispose()
        {
            deleteWeakPointer();
        }

        private void NativeWeakPointerHandle_Finalize()
        {
            deleteWeakPointer();
        }

        ~NativeWeakPointerHandle()
        {
            NativeWeakPointerHandle_Finalize();
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(DatasmithRevitExporterOptions* pObject)
        {
            deleteWeakPointer();
            NativeExporterOptionsLink* link = (NativeExporterOptionsLink*)Module1.@new(8uL);
            Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
            m_weakPtr = link;
        }

        /// <summary>
        /// Validates the link and then the object it resolves to before returning it.
        /// </summary>
        internal unsafe DatasmithRevitExporterOptions* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            DatasmithRevitExporterOptions* ptr = (DatasmithRevitExporterOptions*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(ptr);
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool result = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Idempotent: the field is cleared in finally even if destroying the handle throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeExporterOptionsLink* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DestroyExporterOptionsLink(ptr, 1u);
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
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
