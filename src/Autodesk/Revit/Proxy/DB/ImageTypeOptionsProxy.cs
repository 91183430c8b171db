/*
 * Gives managed code access to a native ImageTypeOptions object, either owned by the proxy or
 * reached through an ImageTypeOptionsWeakHandle link. The constructor picks one of the two by the
 * owned flag. IsValidObject and getValidObject try the owned pointer first and then the link, and
 * getValidObject throws when neither yields an object. Owned objects are destroyed and freed on
 * Dispose; on the finalizer path they go to a discarded-objects hospice or are freed only if the
 * finalized check returns true. Dispose(true) also disposes the weak handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
#pragma warning disable SYSLIB1096

namespace Autodesk.Revit.Proxy.DB
{
    internal class ImageTypeOptionsProxy : IDisposable
    {
        /// <summary>
        /// Empty for owned objects; for non-owned ones it is the only route to the object.
        /// </summary>
        protected readonly ImageTypeOptionsWeakHandle m_wpRefObject;
        protected unsafe ImageTypeOptions* m_pOwnedObject;

        internal unsafe ImageTypeOptionsProxy(ImageTypeOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new ImageTypeOptionsWeakHandle();
            // owned = true makes this proxy responsible for freeing @object; with false the proxy
            // never frees it and keeps only a link.
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }

        private void ImageTypeOptionsProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ImageTypeOptionsProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~ImageTypeOptionsProxy()
        {
            ImageTypeOptionsProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ImageTypeOptions* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // Only owned objects are released; a linked object is untouched here. Disposing
                // destroys the object, then frees it with 136, the same count the finalizer branch
                // uses.
                if (disposing)
                {
                    ImageTypeOptions* ptr = pOwnedObject;
                    Module1.destroyImageTypeOptions(ptr);
                    Module1.delete(ptr, 136ul);
                }
                else
                {
                    // With no holder and no finalized state, the object is neither queued nor
                    // freed; the field is still cleared below.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardImageTypeOptions(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        ImageTypeOptions* ptr2 = m_pOwnedObject;
                        if (ptr2 != null)
                        {
                            Module1.destroyImageTypeOptions(ptr2);
                            Module1.delete(ptr2, 136ul);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned pointer means valid without a native call; otherwise validity depends
                // on the link.
                bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe ImageTypeOptions* getValidObject()
        {
            // getValidPtr runs its own checks on the link and its target before this null test.
            ImageTypeOptions* result = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIImageTypeOptionsProxy.cpp", 320, "Autodesk::Revit::Proxy::DB::ImageTypeOptionsProxy::getValidObject"), "Cannot access disposed object of type ImageTypeOptions.");
            }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe ImageTypeOptions* getNativeObjectAsImageTypeOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally disposes the weak handle after the owned release, even when that
                    // release throws; the early return does not skip it.
                    ImageTypeOptionsProxy_Dispose();
                    return;
                }
                finally
                {
                    ((IDisposable)(object)m_wpRefObject).Dispose();
                }
            }
            // Touches only the owned object; the weak handle has its own finalizer.
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
