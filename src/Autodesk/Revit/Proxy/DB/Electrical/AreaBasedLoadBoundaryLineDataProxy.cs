/*
 * Wraps a native AreaBasedLoadBoundaryLineDataAccessor that the proxy either owns or only borrows,
 * as chosen by the constructor flag. An owned accessor sits in m_pOwnedObject and is destroyed on
 * release. A borrowed one is reachable only through the weak link in m_wpRefObject and is never
 * destroyed here. IsValidObject and getValidObject try the owned pointer before the link, so an
 * owned proxy is valid until released and a borrowed one only while its link resolves. Dispose
 * releases the owned accessor and, in a finally block, frees the link record.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    #region Namespaces
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using Autodesk.Revit.Proxy.Attributes;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    #endregion
    internal class AreaBasedLoadBoundaryLineDataProxy : IDisposable
    {
        /// <summary>
        /// Created in both modes but assigned only for borrowed accessors. Readonly, and disposed
        /// by Dispose(true).
        /// </summary>
        protected readonly global::Autodesk.Revit.AreaBasedLoadBoundaryLineDataWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only for an owned accessor that has not yet been released.
        /// </summary>
        protected unsafe AreaBasedLoadBoundaryLineDataAccessor* m_pOwnedObject;

        /// <summary>
        /// owned chooses between storing the pointer for later destruction and wrapping it in a
        /// weak link. The pointer is not checked for null in either mode.
        /// </summary>
        internal unsafe AreaBasedLoadBoundaryLineDataProxy(AreaBasedLoadBoundaryLineDataAccessor* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
        {
            // Built before the branch so the lookup methods can always query it.
            this.m_wpRefObject = new global::Autodesk.Revit.AreaBasedLoadBoundaryLineDataWeakRef();
            if (owned)
            {
                this.m_pOwnedObject = @object;
            }
            else
            {
                // A borrowed accessor gets a link record only. Its lifetime stays with whoever
                // owns it.
                this.m_wpRefObject.assign(@object);
            }
        }

        #region Fail-safe dispose patterns
        ~AreaBasedLoadBoundaryLineDataProxy()
        {
            // The finalizer releases only the owned accessor. The link record is freed by its own
            // finalizer.
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            AreaBasedLoadBoundaryLineDataAccessor* @object = this.m_pOwnedObject;
            // Null for borrowed proxies, so their release does nothing.
            if (@object != null)
            {
                if (disposing)
                {
                    AreaBasedLoadBoundaryLineDataAccessor* pobj = @object;
                    Module1.AreaBasedLoadBoundaryLineDataAccessorDestructor(pobj);
                    // The destructor runs before delete, and both freeing branches pass the same
                    // byte count, which must stay in step.
                    Module1.delete((byte*)pobj, (ulong)((nint)32));
                }
                else 
                {
                    // During finalization with an active add-in, the accessor goes to that
                    // add-in's hospice rather than being destroyed.
                    if (Module1.GetActiveAddInId() != null)
                    {
                        DiscardedObjectsHospice* h = Module1.GetDiscardedObjectsHospiceOfHolder(Module1.GetActiveAddInId());
                        AreaBasedLoadBoundaryLineDataAccessor* p = this.m_pOwnedObject;
                        Module1.DiscardAreaBasedLoadBoundaryLineDataAccessor(h, p);
                    }
                    else 
                    {
                        // With no add-in, the accessor is destroyed only if checkInitializedDelete
                        // returns true. Otherwise the pointer is simply dropped.
                        if (Module1.checkInitializedDelete())
                        {
                            AreaBasedLoadBoundaryLineDataAccessor* obj = this.m_pOwnedObject;
                            if (obj != null)
                            {
                                AreaBasedLoadBoundaryLineDataAccessor* pobj = obj;
                                Module1.AreaBasedLoadBoundaryLineDataAccessorDestructor(pobj);
                                Module1.delete((byte*)pobj, (ulong)((nint)32));
                            }
                        }
                    }
                }
                // Cleared on every route. Afterwards the proxy falls back to an empty link and
                // reports invalid.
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
                    // An owned pointer is reported valid without a native call. A borrowed proxy
                    // defers to its link, which stops resolving once the target is gone.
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
        protected unsafe AreaBasedLoadBoundaryLineDataAccessor* getValidObject()
        {
            AreaBasedLoadBoundaryLineDataAccessor* result;
            {
                AreaBasedLoadBoundaryLineDataAccessor* pObject = this.m_pOwnedObject;
                if (pObject != null)
                {
                    result = pObject;
                }
                else 
                {
                    // Only borrowed proxies, or owned ones already released, reach the link.
                    result = this.m_wpRefObject.getValidPtr();
                }
                // A null from either source becomes InvalidObjectExceptionProxy, so callers never
                // receive null.
                if (result == null)
                {
                    string message = "Cannot access disposed object of type AreaBasedLoadBoundaryLineDataAccessor.";
                    throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAreaBasedLoadBoundaryLineDataAccessorProxy.cpp", 204, "Autodesk::Revit::Proxy::DB::Electrical::AreaBasedLoadBoundaryLineDataProxy::getValidObject"), message);;
                }
            }
            System.GC.KeepAlive(this);
            return result;
        }
        #endregion

        #region Object access methods
        internal unsafe AreaBasedLoadBoundaryLineDataAccessor* getNativeObjectAsAreaBasedLoadBoundaryLineDataAccessor()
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
                // The finally frees the link record even if releasing the owned accessor throws.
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
                // On the finalizer path the link record is left to its own finalizer.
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
