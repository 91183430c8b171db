/*
 * Wraps a native AnnotationCleanupResultsStore as either owned or borrowed, depending on the
 * constructor flag. When owned, m_pOwnedObject keeps the pointer and the proxy destroys the store
 * on release. When borrowed, only the weak link in m_wpRefObject points at it. IsValidObject and
 * getValidObject try the owned pointer first and then the weak link. That makes an owned proxy
 * valid until release and a borrowed proxy valid only while its link still resolves. Dispose
 * releases the owned store and then frees the link record in a finally block.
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
    internal class AnnotationCleanupResultsStoreProxy : IDisposable
    {
        /// <summary>
        /// Exists in both modes but is only assigned for borrowed stores. Readonly, and disposed by
        /// Dispose(true).
        /// </summary>
        protected readonly global::Autodesk.Revit.AnnotationCleanupResultsStoreWeakRef m_wpRefObject;
        /// <summary>
        /// Set only in owned mode and cleared on release.
        /// </summary>
        protected unsafe AnnotationCleanupResultsStore* m_pOwnedObject;

        /// <summary>
        /// An owned object is kept in m_pOwnedObject and released with the proxy; a borrowed one
        /// is only linked weakly.
        /// </summary>
        internal unsafe AnnotationCleanupResultsStoreProxy(AnnotationCleanupResultsStore* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
        {
            // Created ahead of the branch so the lookup methods always have a link to query.
            this.m_wpRefObject = new global::Autodesk.Revit.AnnotationCleanupResultsStoreWeakRef();
            if (owned)
            {
                // An owned proxy built from a null pointer has no owned object and an empty link,
                // so IsValidObject returns false.
                this.m_pOwnedObject = @object;
            }
            else
            {
                // Borrowed mode creates a link record only. The proxy never destroys a borrowed
                // store.
                this.m_wpRefObject.assign(@object);
            }
        }

        #region Fail-safe dispose patterns
        ~AnnotationCleanupResultsStoreProxy()
        {
            // The finalizer handles only the owned store. The link record has its own finalizer.
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            AnnotationCleanupResultsStore* @object = this.m_pOwnedObject;
            // Borrowed proxies skip release entirely because this is null.
            if (@object != null)
            {
                if (disposing)
                {
                    AnnotationCleanupResultsStore* pobj = @object;
                    Module1.AnnotationCleanupResultsStoreDestructor(pobj);
                    // The destructor runs before delete, and both freeing branches use the same
                    // byte count.
                    Module1.delete((byte*)pobj, (ulong)((nint)16));
                }
                else 
                {
                    // In the finalizer with an active add-in, the store is passed to that add-in's
                    // hospice rather than destroyed.
                    if (Module1.GetActiveAddInId() != null)
                    {
                        DiscardedObjectsHospice* h = Module1.GetDiscardedObjectsHospiceOfHolder(Module1.GetActiveAddInId());
                        AnnotationCleanupResultsStore* p = this.m_pOwnedObject;
                        Module1.DiscardAnnotationCleanupResultsStore(h, p);
                    }
                    else 
                    {
                        // With no add-in, the store is destroyed only if checkInitializedDelete
                        // returns true. Otherwise the pointer is dropped.
                        if (Module1.checkInitializedDelete())
                        {
                            AnnotationCleanupResultsStore* obj = this.m_pOwnedObject;
                            if (obj != null)
                            {
                                AnnotationCleanupResultsStore* pobj = obj;
                                Module1.AnnotationCleanupResultsStoreDestructor(pobj);
                                Module1.delete((byte*)pobj, (ulong)((nint)16));
                            }
                        }
                    }
                }
                // Nulled on every route. A released proxy then sees an empty link and reports
                // invalid.
                this.m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAsAttribute(UnmanagedType.U1)]
            get
            {
                bool result;
                {
                    // Owned means valid without a native call. A borrowed proxy depends on whether
                    // its link still resolves.
                    if (this.m_pOwnedObject != null)
                    {
                        result = true;
                    }
                    else 
                    {
                        result = this.m_wpRefObject.isValid();
                    }
                }
                System.GC.KeepAlive(this);
                return result;
            }
        }
        protected unsafe AnnotationCleanupResultsStore* getValidObject()
        {
            AnnotationCleanupResultsStore* result;
            {
                AnnotationCleanupResultsStore* pObject = this.m_pOwnedObject;
                if (pObject != null)
                {
                    result = pObject;
                }
                else 
                {
                    // Reached by borrowed proxies and by owned ones that have already been
                    // released.
                    result = this.m_wpRefObject.getValidPtr();
                }
                // A null from either source becomes InvalidObjectExceptionProxy, so callers never
                // get null.
                if (result == null)
                {
                    string message = "Cannot access disposed object of type AnnotationCleanupResultsStore.";
                    throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupResultsStoreProxy.cpp", 101, "Autodesk::Revit::Proxy::DB::AnnotationCleanupResultsStoreProxy::getValidObject"), message);;
                }
            }
            System.GC.KeepAlive(this);
            return result;
        }
        #endregion

        #region Object access methods
        internal unsafe AnnotationCleanupResultsStore* getNativeObjectAsAnnotationCleanupResultsStore()
        {
            return this.getValidObject();
        }
        #endregion

        #region Implementation of IDisposable
        /// <summary>
        /// Releases the unmanaged resources.
        /// </summary>
        protected virtual void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool bDisposing)
        {
            if (bDisposing)
            {
                // The finally frees the link record even when releasing the owned store throws.
                try
                {
                    this.ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this);
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The finalizer path leaves the link to its own finalizer.
                this.ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Releases the unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        #endregion
    }
}
