/*
 * Gives managed code a weak link to a native AnnotationCleanupOptions object. assign allocates a
 * native link record pointing at the object, and isValid and getValidPtr resolve that record on
 * every call. deleteWeakPointer frees the record. m_weakPtr is either null or the record made by
 * the most recent assign, and deleteWeakPointer always resets it to null, so the finalizer,
 * Dispose and assign can each run it repeatedly without freeing a record twice. GC.KeepAlive after
 * the native calls keeps the wrapper from being finalized while its raw pointer is still being
 * used.
 */
namespace Autodesk.Revit
{
    #region Namespaces
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using Autodesk.Revit.Proxy.Attributes;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Collections;
    using Autodesk.Revit.Proxy.Exceptions;
    #endregion

    #region Implementation of AnnotationCleanupOptionsWeakRef
    internal class AnnotationCleanupOptionsWeakRef : IDisposable
    {
        #region Fail-safe dispose patterns
        /// <summary>
        /// Frees the link record when Dispose was never called.
        /// </summary>
        ~AnnotationCleanupOptionsWeakRef()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Passes the link record, and then the object it resolves to, through Module1's validate
        /// checks, and returns the pointer only after both checks.
        /// </summary>
        internal unsafe AnnotationCleanupOptions* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            AnnotationCleanupOptions* ptr = (AnnotationCleanupOptions*)Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(ptr);
            // Keeps this wrapper reachable until the pointer has been read, so the finalizer
            // cannot free m_weakPtr partway through the call.
            System.GC.KeepAlive(this);
            return ptr;
        }
        
        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(AnnotationCleanupOptions* pObject)
        {
            this.deleteWeakPointer();
            this.m_weakPtr = Module1.SetCleanupOptionsOnLink((NativeCleanupOptionsLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // The short-circuit means a record that was never assigned, or was already freed,
            // yields false without a native call.
            bool result = this.m_weakPtr != null && Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            // The finally clears m_weakPtr even when the free call throws, so a later call never
            // frees the same record again.
            try {
                if (this.m_weakPtr != null)
                {
                    Module1.FreeCleanupOptionsLink(this.m_weakPtr, 1);
                }
            }
            finally {
                this.m_weakPtr = null;
            }
        }
        /// <summary>
        /// Both branches do the same thing, because the link record is the only resource this
        /// wrapper holds.
        /// </summary>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Null until assign runs and null again after deletion. Only this wrapper frees the
        /// record.
        /// </summary>
        private unsafe NativeCleanupOptionsLink* m_weakPtr;
        #endregion
    }
    #endregion
}
