/*
 * Owns a native CustomFieldGraphics object for its whole lifetime. The parameterless constructor
 * creates one through Module1.NewCustomFieldGraphics, and the pointer constructor adopts the
 * pointer it is given and takes on freeing it. There is no reference mode and no weak link, so
 * once ReleaseUnmanagedResources clears the pointer, every later getValidObject call throws
 * InvalidObjectExceptionProxy. Explicit disposal destroys the object at once, while finalization
 * defers to the discarded-objects hospice when one exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CustomFieldGraphicsProxy : IDisposable
    {
        protected unsafe CustomFieldGraphics* m_pOwnedObject;

        internal unsafe CustomFieldGraphicsProxy()
        {
            m_pOwnedObject = Module1.NewCustomFieldGraphics();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adopting null gives a proxy that already behaves as disposed: getValidObject throws on
        /// first use.
        /// </summary>
        internal unsafe CustomFieldGraphicsProxy(CustomFieldGraphics* @object)
        {
            m_pOwnedObject = @object;
            GC.KeepAlive(this);
        }

        ~CustomFieldGraphicsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The disposing branch destructs and deletes directly. The finalizer branch queues the
        /// object on the hospice when present, and otherwise destroys it only when
        /// GetdeleteChainingToLateFinalizer is true. In every case the field ends null.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldGraphics* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldGraphics(@object);
                    Module1.delete(@object, 16UL);
                }
                else
                {
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldGraphics* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldGraphics(__tmp2);
                            // The size value must match the one in the disposing branch, since
                            // both delete the same kind of object.
                            Module1.delete(__tmp2, 16UL);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldGraphics* getValidObject()
        {
            // Null means either release already ran or the proxy adopted a null pointer; the two
            // cases cannot be told apart here.
            CustomFieldGraphics* valid = m_pOwnedObject;
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldGraphics.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 1081, "Autodesk::Revit::Proxy::DB::CustomFieldGraphicsProxy::getValidObject"), message);
            }
            return valid;
        }

        internal unsafe CustomFieldGraphics* getNativeObjectAsCustomFieldGraphics()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Suppressing finalization after an explicit release stops the finalizer from
                // taking the hospice path for an object already freed.
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
