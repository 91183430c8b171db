// Stand-in for the host application: the disposable base of its managed API layer's proxies.
using System;

namespace Autodesk.Revit.Proxy.DB
{
    internal class APIObjectProxy : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool A_0)
        {
        }
    }
}
