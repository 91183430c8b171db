/*
 * Holds a non-owning link from managed code to a native ImageTypeOptions object. assign builds an
 * 8-byte proxy link aimed at the object. getValidPtr and isValid read the target back through that
 * link, and deleteWeakPointer destroys the link. assign, Dispose and the finalizer all release
 * through deleteWeakPointer, which clears the field, so a later call never destroys the same link
 * twice. No code here destroys the target object itself, only the link.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
    internal class ImageTypeOptionsWeakHandle : IDisposable
    {
        /// <summary>
        /// Null before assign, after an allocation that returned null, and after every
        /// deleteWeakPointer.
        /// </summary>
        private unsafe ImageTypeOptionsNative* m_weakPtr;

        internal unsafe ImageTypeOptionsWeakHandle()
        {
            m_weakPtr = null;
        }

        private void ImageTypeOptionsWeakHandle_Dispose()
        {
            deleteWeakPointer();
        }

        private void ImageTypeOptionsWeakHandle_Finalize()
        {
            deleteWeakPointer();
        }

        ~ImageTypeOptionsWeakHandle()
        {
            ImageTypeOptionsWeakHandle_Finalize();
        }

        internal unsafe void assign(ImageTypeOptions* pObject)
        {
            // Drops the previous link first and leaves m_weakPtr null, so if a step below throws
            // the handle stays empty rather than pointing at a freed link.
            deleteWeakPointer();
            ImageTypeOptionsNative* ptr = (ImageTypeOptionsNative*)Module1.@new(8ul);
            bool flag = false;
            ImageTypeOptionsNative* ptr2;
            try
            {
                if (ptr != null)
                {
                    ReferenceableClass* pObject2;
                    // A non-null target is converted to its ReferenceableClass form before
                    // linking; a null target stays null, giving a link that resolves to nothing.
                    if (pObject != null)
                    {
                        pObject2 = Module1.toReferenceableClass((ReferenceableClass*)pObject);
                    }
                    else
                    {
                        pObject2 = null;
                    }
                    Module1.constructProxyLink((ProxyLink*)ptr, pObject2);
                    ptr2 = ptr;
                    flag = true;
                }
                else
                {
                    ptr2 = null;
                    flag = true;
                }
            }
            finally
            {
                // flag is still false only when constructProxyLink throws; the 8-byte block is
                // then freed so it does not leak, and the exception continues upward.
                if (!flag)
                {
                    Module1.delete(ptr, 8ul);
                }
            }
            m_weakPtr = ptr2;
        }

        internal unsafe ImageTypeOptions* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            ImageTypeOptions* result = (ImageTypeOptions*)Module1.getProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            // Keeps this handle reachable until the native calls finish, so its finalizer cannot
            // destroy the link while it is being read.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // The null test short-circuits, so a missing link gives false without a native call.
            bool result = m_weakPtr != null && Module1.getProxyLinkObject((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                ImageTypeOptionsNative* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DestroyImageTypeOptionsLink(ptr, 1u);
                }
            }
            finally
            {
                // Clearing in finally leaves the handle empty even when the destroy call throws,
                // so repeated calls skip the destroy.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same work, releasing the link whatever the flag.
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
            // After the link is gone the finalizer is not needed; if it ran, it would find the
            // field null and do nothing.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
