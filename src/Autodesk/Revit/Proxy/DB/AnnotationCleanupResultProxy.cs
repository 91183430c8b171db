/*
 * Owns a native AnnotationCleanupResult received at construction, and getValidObject returns it
 * until the proxy lets go. Release follows three routes. Dispose destroys and frees the result
 * immediately. Finalization while an add-in is active hands it to that add-in's discarded-objects
 * hospice. Finalization with no add-in destroys it only when checkInitializedDelete returns true.
 * All routes finish by nulling m_pOwnedObject, so later access throws and repeated release is
 * harmless.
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
    internal class AnnotationCleanupResultProxy : IDisposable
    {
        /// <summary>
        /// Sole reference to the native result. Non-null from construction until release.
        /// </summary>
        protected unsafe AnnotationCleanupResult* m_pOwnedObject;
        #region Construction
        internal unsafe AnnotationCleanupResultProxy(AnnotationCleanupResult* @object)
        {
            // Stored before the check, so a null argument leaves the field null as the exception
            // is thrown.
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string argumentName = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupResultProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::AnnotationCleanupResultProxy::AnnotationCleanupResultProxy"), argumentName);;
            }
        }
        #endregion

        #region Fail-safe dispose patterns
        ~AnnotationCleanupResultProxy()
        {
            // false steers release toward the hospice or the guarded delete.
            this.ReleaseUnmanagedResources(false);
        }
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            AnnotationCleanupResult* @object = this.m_pOwnedObject;
            if (@object != null)
            {
                if (disposing)
                {
                    AnnotationCleanupResult* pobj = @object;
                    Module1.AnnotationCleanupResultDestructor(pobj);
                    // The destructor runs before the memory is returned. Both freeing branches
                    // hand delete the same byte count, which must stay in step.
                    Module1.delete((byte*)pobj, (ulong)((nint)32));
                }
                else 
                {
                    // An active add-in means the object goes to its hospice instead of being
                    // destroyed on this path.
                    if (Module1.GetActiveAddInId() != null)
                    {
                        DiscardedObjectsHospice* h = Module1.GetDiscardedObjectsHospiceOfHolder(Module1.GetActiveAddInId());
                        AnnotationCleanupResult* p = this.m_pOwnedObject;
                        Module1.DiscardAnnotationCleanupResult(h, p);
                    }
                    else 
                    {
                        // With no add-in, destruction depends on checkInitializedDelete. When it
                        // returns false, the proxy only forgets the pointer.
                        if (Module1.checkInitializedDelete())
                        {
                            AnnotationCleanupResult* obj = this.m_pOwnedObject;
                            if (obj != null)
                            {
                                AnnotationCleanupResult* pobj = obj;
                                Module1.AnnotationCleanupResultDestructor(pobj);
                                Module1.delete((byte*)pobj, (ulong)((nint)32));
                            }
                        }
                    }
                }
                // Runs on every route, including the one that destroyed nothing.
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Yields the owned pointer or throws InvalidObjectExceptionProxy after release, never
        /// null.
        /// </summary>
        protected unsafe AnnotationCleanupResult* getValidObject()
        {
            AnnotationCleanupResult* pObject = this.m_pOwnedObject;
            if (pObject == null)
            {
                string message = "Cannot access disposed object of type AnnotationCleanupResult.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationCleanupResultProxy.cpp", 102, "Autodesk::Revit::Proxy::DB::AnnotationCleanupResultProxy::getValidObject"), message);;
            }
            return pObject;
        }
        #endregion

        #region Object access methods
        internal unsafe AnnotationCleanupResult* getNativeObjectAsAnnotationCleanupResult()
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
                // When the release throws, SuppressFinalize is skipped and the finalizer remains
                // as a second chance.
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
