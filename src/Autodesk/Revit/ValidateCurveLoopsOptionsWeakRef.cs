/*
 * Gives managed code a weak link to a native ValidateCurveLoopsOptions object. assign allocates a
 * native link record aimed at the options, isValid and getValidPtr resolve the record each time,
 * and deleteWeakPointer frees it. m_weakPtr holds either null or the record from the last assign.
 * deleteWeakPointer clears it in a finally block, so the finalizer, Dispose and assign can call it
 * repeatedly without freeing a record twice. GC.KeepAlive after native calls keeps the wrapper
 * from being finalized while its raw pointer is still in use.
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

    #region Implementation of ValidateCurveLoopsOptionsWeakRef
    internal class ValidateCurveLoopsOptionsWeakRef : IDisposable
    {
        #region Fail-safe dispose patterns
        /// <summary>
        /// Frees the link record if the wrapper was never disposed.
        /// </summary>
        ~ValidateCurveLoopsOptionsWeakRef()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// The record and then the resolved options are each passed to a Module1 validate call. The
        /// pointer is returned only after both checks.
        /// </summary>
        internal unsafe ValidateCurveLoopsOptions* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            ValidateCurveLoopsOptions* ptr = (ValidateCurveLoopsOptions*)Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(ptr);
            // Keeps the wrapper reachable until the pointer is read, so the finalizer cannot free
            // m_weakPtr in the middle of the call.
            System.GC.KeepAlive(this);
            return ptr;
        }
        
        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(ValidateCurveLoopsOptions* pObject)
        {
            // Freeing first means re-assigning never leaves an old record allocated.
            this.deleteWeakPointer();
            this.m_weakPtr = Module1.SetCurveLoopOptionsOnLink((NativeCurveLoopOptionsLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // A null record gives false straight away, with no native lookup.
            bool result = this.m_weakPtr != null && Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr) != null;
            System.GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            // The finally nulls the field even if the free throws, so the same record is never
            // freed twice.
            try {
                if (this.m_weakPtr != null)
                {
                    Module1.FreeCurveLoopOptionsLink(this.m_weakPtr, 1);
                }
            }
            finally {
                this.m_weakPtr = null;
            }
        }
        /// <summary>
        /// Both paths only delete the link record, which is this wrapper's only resource.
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
        /// Null before assign and after deletion. Only this wrapper frees it.
        /// </summary>
        private unsafe NativeCurveLoopOptionsLink* m_weakPtr;
        #endregion
    }
    #endregion
}
