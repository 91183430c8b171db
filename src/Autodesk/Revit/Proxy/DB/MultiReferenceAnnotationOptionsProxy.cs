/*
 * Proxy that always owns a native MultiReferenceAnnotationOptions object. It keeps no weak
 * pointer, so it has no referring mode. The object comes either from a caller-supplied pointer,
 * which must not be null, or from Module1.NewMultiReferenceAnnotationOptions given an annotation
 * type proxy. Explicit disposal tears the object down and deletes it, the finalizer tries the
 * hospice first, and after release getValidObject throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Attributes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Geometry;
using Autodesk.Revit.Proxy.Runtime;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.DB.Events;
namespace Autodesk.Revit.Proxy.DB
{
    class MultiReferenceAnnotationOptionsProxy : IDisposable
    {
        protected unsafe MultiReferenceAnnotationOptions *m_pOwnedObject;
        internal unsafe MultiReferenceAnnotationOptionsProxy(MultiReferenceAnnotationOptions * @object)
        {
            m_pOwnedObject = @object;
            // A null pointer is rejected with an ArgumentNullExceptionProxy naming the parameter
            // "object", so a constructed proxy always starts with an object.
            if (@object == null)
            {
                const string objText = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIMultiReferenceAnnotationOptionsProxy.cpp",32,"Autodesk::Revit::Proxy::DB::MultiReferenceAnnotationOptionsProxy::MultiReferenceAnnotationOptionsProxy"),objText);
            }
        }
        /// <summary>
        /// The options are created natively from the given type proxy and owned by this proxy from
        /// the start.
        /// </summary>
        internal unsafe MultiReferenceAnnotationOptionsProxy(MultiReferenceAnnotationTypeProxy @multiReferenceAnnotationType)
        {
            m_pOwnedObject = Module1.NewMultiReferenceAnnotationOptions(@multiReferenceAnnotationType);
            GC.KeepAlive(this);
        }
		
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the options if Dispose was never called. An explicit dispose suppresses this
        /// finalizer.
        /// </summary>
        ~MultiReferenceAnnotationOptionsProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        /// <summary>
        /// Explicit disposal deletes; finalization uses the hospice if present, otherwise deletes
        /// only if Module1.IsHostFinalized() allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                // A null field means the object was already released, and then nothing happens.
                MultiReferenceAnnotationOptions * tmpPtr = m_pOwnedObject;
                if (tmpPtr != null)
                {
                    if (disposing)
                    {
                        MultiReferenceAnnotationOptions* cppObjPtr = tmpPtr;
                        // TearDown runs before delete. The constant 136 matches the delete in the
                        // IsHostFinalized branch below.
                        Module1.TearDownMultiReferenceAnnotationOptions(cppObjPtr);
                        Module1.delete(cppObjPtr, 136);
                    }
                    else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                    {
                        unsafe
                        {
                            // With a hospice available, the finalizer gives the object to
                            // DiscardMultiReferenceAnnotationOptions instead of deleting it.
                            DiscardedObjectsHospice * tmpPtr2 = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                            MultiReferenceAnnotationOptions* cppObjPtr = m_pOwnedObject;
                            Module1.DiscardMultiReferenceAnnotationOptions(tmpPtr2, cppObjPtr);
                        }
                    }
                    else if (Module1.IsHostFinalized())
                    {
                        unsafe
                        {
                            unsafe
                            {
                                MultiReferenceAnnotationOptions* cppObjPtr = m_pOwnedObject;
                                if (cppObjPtr != null)
                                {
                                    Module1.TearDownMultiReferenceAnnotationOptions(cppObjPtr);
                                    Module1.delete(cppObjPtr, 136);
                                }
                            }
                        }
                    }
                    // Cleared after every branch, so a second release does nothing and
                    // getValidObject throws from then on.
                    m_pOwnedObject = (MultiReferenceAnnotationOptions *)0;
                }
            }
        }
        /// <summary>
        /// There is no fallback. Once the owned pointer is cleared, every access throws
        /// InvalidObjectExceptionProxy.
        /// </summary>
        protected unsafe MultiReferenceAnnotationOptions *getValidObject()
        {
            MultiReferenceAnnotationOptions* tmpPtr = m_pOwnedObject;
            if (tmpPtr == null)
            {
                const string msg = "Cannot access disposed object of type MultiReferenceAnnotationOptions.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIMultiReferenceAnnotationOptionsProxy.cpp",454,"Autodesk::Revit::Proxy::DB::MultiReferenceAnnotationOptionsProxy::getValidObject"),msg);
            }
            return tmpPtr;
        }
        internal unsafe MultiReferenceAnnotationOptions *getNativeObjectAsMultiReferenceAnnotationOptions()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// Calls ReleaseUnmanagedResources directly and suppresses finalization on the explicit
        /// path. There is no handle to dispose.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// Calling Dispose again finds the field null and only repeats the GC calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
