/*
 * Holds a native TagByExampleOptions behind m_pOwnedObject and releases it through
 * ReleaseUnmanagedResources, called from either Dispose or the finalizer. After release the field
 * is null, and getValidObject and getNativeObjectAsTagByExampleOptions throw
 * InvalidObjectExceptionProxy.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Owns one native TagByExampleOptions, either adopted from a pointer or created by NewTagByExampleOptions.
    /// </summary>
    internal class TagByExampleOptionsProxy : IDisposable
    {
        protected unsafe global::TagByExampleOptions* m_pOwnedObject;
        internal unsafe TagByExampleOptionsProxy(global::TagByExampleOptions* pObj)
        {
            // The field is written before the null check. When the pointer is null the constructor
            // throws ArgumentNullExceptionProxy, and the finalizer of that partly built proxy then
            // finds a null field and does nothing.
            m_pOwnedObject = pObj;
            if (pObj == null)
            {
                System.String message = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APITagByExampleOptionsProxy.cpp", 23, @"Autodesk::Revit::Proxy::DB::TagByExampleOptionsProxy::TagByExampleOptionsProxy"), message);
            }
        }
        internal unsafe TagByExampleOptionsProxy()
        {
            m_pOwnedObject = Module1.NewTagByExampleOptions();
            System.GC.KeepAlive(this);
        }
        ~TagByExampleOptionsProxy()
        {
            ReleaseUnmanagedResources(false);
        }
        public void Dispose()
        {
            // Deletes the native object at once and stops the finalizer. Calling Dispose again
            // does nothing because the field is already null.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::TagByExampleOptions* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    Module1.delete(pOwnedObject, 1UL);
                }
                else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                {
                    // On the finalizer path, while FindDiscardedObjectsHospiceHolder() returns non-null, the object goes to the
                    // DiscardedObjectsHospice instead of being deleted here.
                    Module1.DiscardTagByExampleOptions(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), m_pOwnedObject);
                }
                else if (Module1.IsHostFinalized())
                {
                    // Finalizer path only: no hospice holder was found and IsHostFinalized()
                    // returned true, so the object is deleted here.
                    Module1.delete(m_pOwnedObject, 1UL);
                }
                // Cleared on every branch, including the finalizer case with neither a hospice
                // holder nor a finalized host, where the object is not deleted.
                m_pOwnedObject = null;
            }
        }
        protected unsafe global::TagByExampleOptions* getValidObject()
        {
            global::TagByExampleOptions* pObj = m_pOwnedObject;
            if (pObj == null)
            {
                System.String message = "Cannot access disposed object of type TagByExampleOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APITagByExampleOptionsProxy.cpp", 114, @"Autodesk::Revit::Proxy::DB::TagByExampleOptionsProxy::getValidObject"), message);
            }
            return pObj;
        }
        internal unsafe global::TagByExampleOptions* getNativeObjectAsTagByExampleOptions()
        {
            return getValidObject();
        }
    }
}
