// Stand-in for the host application: the disposable base of its managed API layer's proxies. Dispose
// frees an owned native object once; an owned object whose proxy is finalized undisposed goes to the
// discarded-objects hospice instead (or is freed once the host is finalized).
using System;

namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class APIObjectProxy : IDisposable
    {
        internal APIObjectProxy()
        {
        }

        /// <summary>Wraps a native object; an owned one is freed when the proxy releases it.</summary>
        internal APIObjectProxy(void* pNativeObject, bool owned)
        {
            m_pNativeObject = pNativeObject;
            m_owned = owned;
        }

        ~APIObjectProxy()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources();
            }
            else
            {
                DiscardUnmanagedResources();
            }
        }

        /// <summary>The finalizer's release: an owned object is handed on, not freed on this thread.</summary>
        private void DiscardUnmanagedResources()
        {
            if (m_owned)
            {
                DiscardedObjectsHospice** holder = Module1.FindDiscardedObjectsHospiceHolder();
                if (holder != null)
                {
                    Module1.Discard(Module1.GetDiscardedObjectsHospiceFromHolder(holder), m_pNativeObject);
                }
                else
                {
                    NativeObjects.Free(m_pNativeObject);
                }
            }
            m_pNativeObject = null;
            m_owned = false;
        }

        /// <summary>Frees the wrapped object if this proxy owns it; afterwards the proxy wraps nothing.</summary>
        public virtual void ReleaseUnmanagedResources()
        {
            if (m_owned)
            {
                NativeObjects.Free(m_pNativeObject);
            }
            m_pNativeObject = null;
            m_owned = false;
        }

        private protected void* m_pNativeObject;
        private bool m_owned;
    }
}
