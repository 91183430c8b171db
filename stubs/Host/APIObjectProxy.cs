// Stand-in for the host application: the disposable base of its managed API layer's proxies.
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool A_0)
        {
            ReleaseUnmanagedResources();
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
