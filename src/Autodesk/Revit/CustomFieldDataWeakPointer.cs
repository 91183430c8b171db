/*
 * Keeps a non-owning native link to a CustomFieldData object so the object can be looked up later
 * and found to be gone. assign frees any earlier link, allocates a new one and points it at the
 * object. getValidPtr and isValid resolve the link again on each call through
 * Module1.LinkDestroyCheck. Every release path runs through deleteWeakPointer. The class frees
 * only the link it allocated and never the CustomFieldData it points at.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class CustomFieldDataWeakPointer : IDisposable
    {
        /// <summary>
        /// Null before the first assign and after any release. deleteWeakPointer is the only code
        /// that frees it, and it always clears the field afterwards.
        /// </summary>
        private unsafe NativeCustomFieldDataLink* m_weakPtr;

        ~CustomFieldDataWeakPointer()
        {
            deleteWeakPointer();
        }

        internal unsafe CustomFieldData* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The link is resolved again on each call instead of caching the address from assign,
            // so a target destroyed after assign shows up here.
            CustomFieldData* nativeObject = (CustomFieldData*)Module1.LinkDestroyCheck((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            // Keeps this wrapper reachable until the resolved pointer is in hand, so the finalizer
            // cannot free the link in the middle of the lookup.
            GC.KeepAlive(this);
            return nativeObject;
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(CustomFieldData* pObject)
        {
            deleteWeakPointer();
            m_weakPtr = Module1.SetCustomFieldDataOnLink((NativeCustomFieldDataLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            bool result = m_weakPtr != null && Module1.LinkDestroyCheck((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeCustomFieldDataLink* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.FreeCustomFieldDataLink(weakPtr, 1U);
                }
            }
            finally
            {
                // The field is cleared in finally, so if the free throws, a later Dispose or the
                // finalizer does not free the same link again.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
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
