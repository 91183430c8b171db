/*
 * Holds a native link to a CustomFieldOneRowData object without taking ownership of it, so callers
 * can later ask whether the object still exists. assign replaces any previous link with a freshly
 * allocated one aimed at the new object. isValid and getValidPtr resolve that link on demand
 * through Module1.LinkDestroyCheck. The finalizer, Dispose and assign all release the old link
 * through deleteWeakPointer. The one-row data object itself is never freed by this class.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class CustomFieldOneRowDataWeakPointer : IDisposable
    {
        /// <summary>
        /// Stays null until assign runs, and becomes null again whenever deleteWeakPointer runs.
        /// </summary>
        private unsafe NativeCustomFieldOneRowDataLink* m_weakPtr;

        ~CustomFieldOneRowDataWeakPointer()
        {
            deleteWeakPointer();
        }

        internal unsafe CustomFieldOneRowData* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The returned pointer comes from resolving the link now, not from the address given
            // to assign, so a destroyed target is not handed back as a live one.
            CustomFieldOneRowData* nativeObject = (CustomFieldOneRowData*)Module1.LinkDestroyCheck((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            GC.KeepAlive(this);
            return nativeObject;
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(CustomFieldOneRowData* pObject)
        {
            deleteWeakPointer();
            m_weakPtr = Module1.SetCustomFieldOneRowOnLink((NativeCustomFieldOneRowDataLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // A link that was never assigned, or was freed by Dispose, gives false at once: the
            // null test short-circuits before LinkDestroyCheck is reached.
            bool result = m_weakPtr != null && Module1.LinkDestroyCheck((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeCustomFieldOneRowDataLink* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.FreeCustomFieldOneRowDataLink(weakPtr, 1U);
                }
            }
            finally
            {
                // Clearing in finally makes release repeatable. A second call, or a call after a
                // throwing free, finds null and frees nothing.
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
