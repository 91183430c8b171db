/*
 * Wraps a native AnnotationCleanupOptions in one of two modes chosen at construction. In owned
 * mode, m_pOwnedObject holds the pointer and the proxy destroys the object on release. In borrowed
 * mode, only the weak link in m_wpRefObject refers to it and the proxy never destroys it.
 * IsValidObject and getValidObject check the owned pointer first and fall back to the weak link.
 * An owned proxy therefore stays valid until it is released, and a borrowed one only while its
 * link resolves. An explicit Dispose releases the owned object and also frees the weak link
 * record.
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
    internal class AnnotationCleanupOptionsProxy : IDisposable
    {
        /// <summary>
        /// Created in both modes. In owned mode it is never assigned, so it resolves to nothing.
        /// Because it is readonly it is never replaced, and Dispose(true) disposes it.
        /// </summary>
        protected readonly global::Autodesk.Revit.AnnotationCleanupOptionsWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only for owned proxies, until release.
        /// </summary>
        protected unsafe AnnotationCleanupOptions* m_pOwnedObject;

        /// <summary>
        /// An owned object is kept in m_pOwnedObject and released with the proxy; a borrowed one
        /// is only linked weakly.
        /// </summary>
        internal unsafe AnnotationCleanupOptionsProxy(AnnotationCleanupOptions* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
        {
            // Built before the branch so the lookup methods can query it in either mode.
            this.m_wpRefObject = new global::Autodesk.Revit.AnnotationCleanupOptionsWeakRef();
            if (owned)
            {
                // An owned proxy given a null pointer ends up with null here and an unassigned
                // link, so IsValidObject reports false.
                this.m_pOwnedObject = @object;
            }
            else
            {
                // Borrowed mode allocates a link record only. The target object stays under its
                // original owner.
                this.m_wpRefObject.assign(@object);
            }
        }

        #region Fail-safe dispose patterns
        ~AnnotationCleanupOptionsProxy()
        {
            // The finalizer deals only with the owned object. The link record is freed by the weak
            // link's own finalizer.
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            AnnotationCleanupOptions* @object = this.m_pOwnedObject;
            // A borrowed proxy has null here, so release skips straight past.
            if (@object != null)
            {
                if (disposing)
                {
                    AnnotationCleanupOptions* pobj = @object;
                    Module1.AnnotationCleanupOptionsDestructor(pobj);
                    // The destructor runs first, then delete frees the memory. The same byte count
                    // appears in the guarded branch below.
                    Module1.delete((byte*)pobj, (ulong)((nint)56));
                }
                else 
                {
                    // During finalization with an active add-in, the object goes to that add-in's
                    // hospice and is not destroyed here.
                    if (Module1.GetActiveAddInId() != null)
                    {
                        DiscardedObjectsHospice* h = Module1.GetDiscardedObjectsHospiceOfHolder(Module1.GetActiveAddInId());
                        AnnotationCleanupOptions* p = this.m_pOwnedObject;
                        Module1.DiscardAnnotationCleanupOptions(h, p);
                    }
                    else 
                    {
                        // With no add-in, the object is destroyed only if checkInitializedDelete
                        // allows. Otherwise the pointer is just dropped.
                        if (Module1.checkInitializedDelete())
                        {
                            AnnotationCleanupOptions* obj = this.m_pOwnedObject;
                            if (obj != null)
                            {
                                AnnotationCleanupOptions* pobj = obj;
                                Module1.AnnotationCleanupOptionsDestructor(pobj);
                                Module1.delete((byte*)pobj, (ulong)((nint)56));
                            }
                        }
                    }
                }
                // Cleared on every route, so after release the proxy falls back to the unassigned
                // weak link and reports invalid.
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
                    // An owned pointer counts as valid with no native call. Only a borrowed proxy
                    // asks the weak link, for example returning false once the target it was built
                    // on no longer resolves.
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
        protected unsafe AnnotationCleanupOptions* getValidObject()
        {
            AnnotationCleanupOptions* result;
            {
                AnnotationCleanupOptions* pObject = this.m_pOwnedObject;
                if (pObject != null)
                {
                    result = pObject;
                }
                else 
                {
                    // Only a borrowed proxy, or one already released, reaches the weak link here.
                    result = this.m_wpRefObject.getValidPtr();
                }
                // Catches a null from either source and turns it into InvalidObjectExceptionProxy,
                // so callers never see null.
                if (result == null)
                {
                    string message = "Cannot access disposed object of type AnnotationCleanupOptions.";
                    throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupOptionsProxy.cpp", 310, "Autodesk::Revit::Proxy::DB::AnnotationCleanupOptionsProxy::getValidObject"), message);;
                }
            }
            System.GC.KeepAlive(this);
            return result;
        }
        #endregion

        #region Object access methods
        internal unsafe AnnotationCleanupOptions* getNativeObjectAsAnnotationCleanupOptions()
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
                // The finally frees the weak link record even if releasing the owned object
                // throws.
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
                // On the finalizer path the weak link is left to its own finalizer.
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
