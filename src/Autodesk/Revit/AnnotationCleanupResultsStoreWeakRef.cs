/*
 * Holds a weak link from managed code to a native AnnotationCleanupResultsStore. assign builds a
 * native link record aimed at the store, isValid and getValidPtr resolve it each time they are
 * asked, and deleteWeakPointer frees it. Only one record exists at a time, in m_weakPtr.
 * deleteWeakPointer nulls that field in a finally block, so the finalizer, Dispose and a repeated
 * assign can all call it without a second free. GC.KeepAlive after the native work stops the
 * wrapper from being finalized while a raw pointer taken from it is still in use.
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

    #region Implementation of AnnotationCleanupResultsStoreWeakRef
    internal class AnnotationCleanupResultsStoreWeakRef : IDisposable
    {
        #region Fail-safe dispose patterns
        /// <summary>
        /// Frees the link record when the wrapper was never disposed.
        /// </summary>
        ~AnnotationCleanupResultsStoreWeakRef()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// The record is checked before it is resolved and the resolved store after it, using
        /// Module1's validate calls. The pointer is returned only after both checks.
        /// </summary>
        internal unsafe AnnotationCleanupResultsStore* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            AnnotationCleanupResultsStore* ptr = (AnnotationCleanupResultsStore*)Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(ptr);
            // Keeps the wrapper alive until the read is done, so the finalizer cannot clear
            // m_weakPtr during the call.
            System.GC.KeepAlive(this);
            return ptr;
        }
        
        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(AnnotationCleanupResultsStore* pObject)
        {
            // Deleting first means a wrapper never holds more than one link record.
            this.deleteWeakPointer();
            this.m_weakPtr = Module1.SetCleanupResultsStoreOnLink((NativeCleanupResultsLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // A null record (never assigned, or already deleted) gives false before any native
            // lookup.
            bool result = this.m_weakPtr != null && Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            // The field is nulled in finally even if the free throws, which keeps a later delete
            // from freeing the same record.
            try {
                if (this.m_weakPtr != null)
                {
                    Module1.FreeCleanupResultsLink(this.m_weakPtr, 1);
                }
            }
            finally {
                this.m_weakPtr = null;
            }
        }
        /// <summary>
        /// There is nothing besides the link record to release, so both paths behave the same.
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
        /// Null before assign and after deletion. This wrapper alone frees it.
        /// </summary>
        private unsafe NativeCleanupResultsLink* m_weakPtr;
        #endregion
    }
    #endregion
}
