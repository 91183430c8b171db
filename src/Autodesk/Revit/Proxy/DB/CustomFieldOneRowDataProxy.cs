/*
 * Exposes a native CustomFieldOneRowData object either by owning it or by referring to it through
 * a CustomFieldOneRowDataWeakPointer link, chosen by the owned flag at construction. The owned
 * pointer, while present, always takes precedence: it decides validity and is what getValidObject
 * returns. Otherwise the link is resolved on demand. Dispose destroys an owned object directly and
 * frees the link in a finally block. The finalizer hands an owned object to the discarded-objects
 * hospice when one is available. A referenced object is never freed by this proxy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CustomFieldOneRowDataProxy : IDisposable
    {
        /// <summary>
        /// Readonly and created in both modes. Only a non-owning proxy calls assign on it.
        /// </summary>
        protected readonly CustomFieldOneRowDataWeakPointer m_wpRefObject;
        protected unsafe CustomFieldOneRowData* m_pOwnedObject;

        internal unsafe CustomFieldOneRowDataProxy(CustomFieldOneRowData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new CustomFieldOneRowDataWeakPointer();
            if (owned)
            {
                // With owned true the proxy becomes responsible for destroying the object. The
                // weak link is left unassigned.
                m_pOwnedObject = @object;
            }
            else
            {
                // With owned false the object is only linked, so later access can detect that it
                // was destroyed elsewhere.
                m_wpRefObject.assign(@object);
            }
        }

        ~CustomFieldOneRowDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldOneRowData* @object = m_pOwnedObject;
                    Module1.DestroyCustomFieldOneRowData(@object);
                    // Destruct then delete, using the same size value as the finalizer branch
                    // below. Changing one sequence without the other would free the object
                    // inconsistently.
                    Module1.delete(@object, 232UL);
                }
                else
                {
                    // A hospice, when present, takes the object through AddForDeletion instead of
                    // destroying it during finalization. Without one, deletion happens here only
                    // if GetdeleteChainingToLateFinalizer returns true.
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldOneRowData* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestroyCustomFieldOneRowData(__tmp2);
                            Module1.delete(__tmp2, 232UL);
                        }
                    }
                }
                // Resetting inside the outer check makes repeated calls harmless: the second finds
                // null and returns.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                if (m_pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    // For a referenced proxy, validity depends on whether the link still resolves,
                    // so it can turn false without this proxy being disposed.
                    isValid = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return isValid;
            }
        }

        protected unsafe CustomFieldOneRowData* getValidObject()
        {
            CustomFieldOneRowData* valid;
            CustomFieldOneRowData* __tmp = m_pOwnedObject;
            if (__tmp != null)
                valid = __tmp;
            else
                valid = m_wpRefObject.getValidPtr();
            // Reached when a referenced object has been destroyed elsewhere, or when an owning
            // proxy has been disposed and its link was never assigned.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldOneRowData.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 922, "Autodesk::Revit::Proxy::DB::CustomFieldOneRowDataProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe CustomFieldOneRowData* getNativeObjectAsCustomFieldOneRowData()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Suppressing finalization here keeps the finalizer from releasing an owned
                    // object a second time through the hospice path.
                    ReleaseUnmanagedResources(true);
                    GC.SuppressFinalize(this);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // The finalizer frees only the owned object; the weak pointer's own finalizer
                // releases the link.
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
