/*
 * Owns a native AnnotationMultipleAlignmentHelper from construction and gives it out until the
 * proxy is disposed or finalized. The constructor rejects null, getValidObject throws once the
 * pointer is gone, and ReleaseUnmanagedResources ends the object's life. An explicit Dispose
 * destroys and deletes it. A finalizer run sends it to the hospice returned by
 * theDiscardedObjectsHospice, not one looked up by add-in, when such a hospice exists. Failing
 * that, it destroys the helper only while the app domain is clearing.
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
    internal partial class AnnotationMultipleAlignmentUtilsProxy : IDisposable
    {
        /// <summary>
        /// The only reference to the helper. Non-null from construction until release.
        /// </summary>
        protected unsafe AnnotationMultipleAlignmentHelper* m_pOwnedObject;
        #region Construction
        internal unsafe AnnotationMultipleAlignmentUtilsProxy(AnnotationMultipleAlignmentHelper* @object)
        {
            // Assigned before the check, so a null argument leaves the field null when the
            // exception is thrown.
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string argumentName = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationMultipleAlignmentHelperProxy.cpp", 25, "Autodesk::Revit::Proxy::DB::AnnotationMultipleAlignmentUtilsProxy::AnnotationMultipleAlignmentUtilsProxy"), argumentName);;
            }
        }
        #endregion

        #region Fail-safe dispose patterns
        ~AnnotationMultipleAlignmentUtilsProxy()
        {
            // false picks the hospice route or the app-domain-clearing route.
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Every branch clears the owned pointer, so a repeated call is a no-op.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            if (this.m_pOwnedObject != null)
            {
                if (disposing)
                {
                    AnnotationMultipleAlignmentHelper* pObject = this.m_pOwnedObject;
                    // destroy runs before delete frees the memory.
                    Module1.destroy(pObject);
                    Module1.delete(pObject);
                }
                else if (Module1.theDiscardedObjectsHospice() != null)
                {
                    // The raw hospice pointer is taken from theDiscardedObjectsHospice and the
                    // helper is handed to it instead of being destroyed here.
                    DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                    AnnotationMultipleAlignmentHelper* pObject = this.m_pOwnedObject;
                    Module1.discardUnmanagedObjectPointer(pDiscard, pObject);
                }
                else if (Module1.isAppDomainClearing())
                {
                    // The helper is destroyed only when the app domain is clearing. With no
                    // hospice and no clearing, the pointer is just dropped.
                    AnnotationMultipleAlignmentHelper* pObject = this.m_pOwnedObject;
                    if (pObject != null)
                    {
                        Module1.destroy(pObject);
                        Module1.delete(pObject);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns the owned pointer or throws InvalidObjectExceptionProxy once the helper is
        /// released, never null.
        /// </summary>
        protected unsafe AnnotationMultipleAlignmentHelper* getValidObject()
        {
            AnnotationMultipleAlignmentHelper* pObject = this.m_pOwnedObject;
            if (pObject == null)
            {
                string message = "Cannot access disposed object of type AnnotationMultipleAlignmentHelper.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIAnnotationMultipleAlignmentHelperProxy.cpp", 125, "Autodesk::Revit::Proxy::DB::AnnotationMultipleAlignmentUtilsProxy::getValidObject"), message);;
            }
            return pObject;
        }
        #endregion

        #region Object access methods
        internal unsafe AnnotationMultipleAlignmentHelper* getNativeObjectAsAnnotationMultipleAlignmentHelper()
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
                // SuppressFinalize runs only after a successful release. If the release throws,
                // the finalizer can retry.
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
