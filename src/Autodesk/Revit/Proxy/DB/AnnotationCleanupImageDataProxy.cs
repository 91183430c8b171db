/*
 * Owns a native AnnotationCleanupImageData passed in at construction and gives it out until the
 * proxy releases it. ReleaseUnmanagedResources picks one of three routes. An explicit Dispose
 * destroys and frees the object directly. A finalizer run while an add-in is active passes the
 * object to that add-in's discarded-objects hospice rather than destroying it there. A finalizer
 * run with no active add-in destroys it only if checkInitializedDelete agrees. Every route ends by
 * nulling m_pOwnedObject, so a later getValidObject throws and a second release does nothing.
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
    internal class AnnotationCleanupImageDataProxy : IDisposable
    {
        /// <summary>
        /// The only reference to the native object. It is non-null from construction until release.
        /// </summary>
        protected unsafe AnnotationCleanupImageData* m_pOwnedObject;
        #region Construction
        internal unsafe AnnotationCleanupImageDataProxy(AnnotationCleanupImageData* @object)
        {
            // The field is assigned before the null check, so after a null argument it is already
            // null when the exception is raised.
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string argumentName = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupImageDataProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::AnnotationCleanupImageDataProxy::AnnotationCleanupImageDataProxy"), argumentName);;
            }
        }
        #endregion

        #region Fail-safe dispose patterns
        ~AnnotationCleanupImageDataProxy()
        {
            // Passing false selects the hospice path or the guarded delete instead of a direct
            // free.
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            AnnotationCleanupImageData* @object = this.m_pOwnedObject;
            if (@object != null)
            {
                if (disposing)
                {
                    AnnotationCleanupImageData* pobj = @object;
                    // The destructor runs before delete returns the memory. Both freeing branches
                    // pass delete the same byte count, so the two must be kept in step.
                    Module1.AnnotationCleanupImageDataDestructor(pobj);
                    Module1.delete((byte*)pobj, (ulong)((nint)104));
                }
                else 
                {
                    // With an add-in active, the object is handed to that add-in's hospice and is
                    // not destroyed here.
                    if (Module1.GetActiveAddInId() != null)
                    {
                        DiscardedObjectsHospice* h = Module1.GetDiscardedObjectsHospiceOfHolder(Module1.GetActiveAddInId());
                        AnnotationCleanupImageData* p = this.m_pOwnedObject;
                        Module1.DiscardAnnotationCleanupImageData(h, p);
                    }
                    else 
                    {
                        // With no add-in, the object is destroyed only when checkInitializedDelete
                        // returns true. Otherwise the proxy just drops its pointer.
                        if (Module1.checkInitializedDelete())
                        {
                            AnnotationCleanupImageData* obj = this.m_pOwnedObject;
                            if (obj != null)
                            {
                                AnnotationCleanupImageData* pobj = obj;
                                Module1.AnnotationCleanupImageDataDestructor(pobj);
                                Module1.delete((byte*)pobj, (ulong)((nint)104));
                            }
                        }
                    }
                }
                // Reached on every route, including the one where nothing was destroyed, which
                // makes a repeat call a no-op.
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns the owned pointer or throws InvalidObjectExceptionProxy, so callers never
        /// receive null.
        /// </summary>
        protected unsafe AnnotationCleanupImageData* getValidObject()
        {
            AnnotationCleanupImageData* pObject = this.m_pOwnedObject;
            if (pObject == null)
            {
                string message = "Cannot access disposed object of type AnnotationCleanupImageData.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupImageDataProxy.cpp", 102, "Autodesk::Revit::Proxy::DB::AnnotationCleanupImageDataProxy::getValidObject"), message);;
            }
            return pObject;
        }
        #endregion

        #region Object access methods
        internal unsafe AnnotationCleanupImageData* getNativeObjectAsAnnotationCleanupImageData()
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
            // SuppressFinalize follows the release. If the release throws, the finalizer stays
            // registered and can try again later.
            if (bDisposing)
            {
                this.ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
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
