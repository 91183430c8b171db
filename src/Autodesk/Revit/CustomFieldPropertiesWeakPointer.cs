/*
 * Tracks a native ICustomFieldProperties object through a link it allocates, without owning the
 * object. assign frees any previous link and builds a new one. getValidPtr resolves the link
 * through Module1.LinkDestroyCheck on each call. deleteWeakPointer is the one release path, used
 * by assign, Dispose and the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class CustomFieldPropertiesWeakPointer : IDisposable
    {
        private unsafe NativeCustomFieldPropertiesLink* m_weakPtr;

        ~CustomFieldPropertiesWeakPointer()
        {
            deleteWeakPointer();
        }

        internal unsafe ICustomFieldProperties* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            // The result is cast from the resolved link at call time, so it reflects whether the
            // target still exists now.
            ICustomFieldProperties* nativeObject = (ICustomFieldProperties*)Module1.LinkDestroyCheck((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            // Keeps the wrapper alive until the lookup finishes, so its finalizer cannot free the
            // link in the middle of the call.
            GC.KeepAlive(this);
            return nativeObject;
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(ICustomFieldProperties* pObject)
        {
            deleteWeakPointer();
            m_weakPtr = Module1.SetCustomFieldPropertiesOnLink((NativeCustomFieldPropertiesLink*)Module1.@new(8uL), pObject);
        }


        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeCustomFieldPropertiesLink* weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    Module1.FreeCustomFieldPropertiesLink(weakPtr, 1U);
                }
            }
            finally
            {
                // Nulling in finally lets assign, Dispose and the finalizer each call this safely
                // in any order, even after an earlier free threw.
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
