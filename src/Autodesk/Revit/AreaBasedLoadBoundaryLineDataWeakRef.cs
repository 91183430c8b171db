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

    #region Implementation of AreaBasedLoadBoundaryLineDataWeakRef
    /// <summary>
    /// Holds a non-owning link to a native AreaBasedLoadBoundaryLineDataAccessor; releasing it
    /// frees only the link handle.
    /// </summary>
    internal class AreaBasedLoadBoundaryLineDataWeakRef : IDisposable
    {
        #region Fail-safe dispose patterns
        ~AreaBasedLoadBoundaryLineDataWeakRef()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// The link and then the native object are validated, so a stale link fails here rather
        /// than returning a dangling pointer.
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataAccessor* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            AreaBasedLoadBoundaryLineDataAccessor* ptr = (AreaBasedLoadBoundaryLineDataAccessor*)Module1.ManagedObjectLinkstd_map__Node_base_((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance(ptr);
            System.GC.KeepAlive(this);
            return ptr;
        }
        
        /// <summary>
        /// The field is cleared in finally, so a failure while freeing the handle cannot lead to it
        /// being freed a second time.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try {
                if (this.m_weakPtr != null)
                {
                    void* v1 = Module1.FreeProxyLinkHandleH(this.m_weakPtr, 1);
                }
            }
            finally {
                this.m_weakPtr = null;
            }
        }
        /// <summary>
        /// Both branches free the link handle, since no managed object is touched.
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
        private unsafe NativeBoundaryLineLink* m_weakPtr;
        #endregion
    }
    #endregion
}
