/*
 * Owns one native ScheduleSortGroupField. The object is created by CreateScheduleSortGroupField
 * from a field id and an optional sort order, or with no arguments, or adopted from a pointer.
 * Both Dispose and the finalizer route through ReleaseUnmanagedResources, which clears
 * m_pOwnedObject. After that, getValidObject throws InvalidObjectExceptionProxy, and so does
 * getNativeObjectAsScheduleSortGroupField, which delegates to it.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ScheduleSortGroupFieldProxy : IDisposable
    {
        protected unsafe global::ScheduleSortGroupField* m_pOwnedObject;
        internal unsafe ScheduleSortGroupFieldProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy sortOrder)
        {
            m_pOwnedObject = Module1.CreateScheduleSortGroupField(fieldId, sortOrder);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleSortGroupFieldProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId)
        {
            m_pOwnedObject = Module1.CreateScheduleSortGroupField(fieldId);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleSortGroupFieldProxy()
        {
            m_pOwnedObject = Module1.CreateScheduleSortGroupField();
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleSortGroupFieldProxy(global::ScheduleSortGroupField* @object)
        {
            // Takes the pointer as it is, with no null check. The proxy then owns it and destroys
            // it on Dispose.
            m_pOwnedObject = @object;
            System.GC.KeepAlive(this);
        }
        ~ScheduleSortGroupFieldProxy()
        {
            ReleaseUnmanagedResources(false);
        }
        public void Dispose()
        {
            // Destroys the native object immediately and stops the finalizer. A repeated call sees
            // a null pointer and returns without action.
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::ScheduleSortGroupField* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // The destructor runs first and then the block is freed, the same sequence the
                // host-finalized branch uses.
                if (disposing)
                {
                    global::ScheduleSortGroupField* pObject = pOwnedObject;
                    Module1.RunScheduleSortGroupFieldDestructor(pObject);
                    Module1.FreeScheduleSortGroupFieldBlock(pObject);
                }
                else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                {
                    // On the finalizer path, while FindDiscardedObjectsHospiceHolder() returns non-null, the object goes to the
                    // DiscardedObjectsHospice rather than being released here.
                    global::DiscardedObjectsHospice* pDiscardedObjects = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                    global::ScheduleSortGroupField* pObject = m_pOwnedObject;
                    Module1.DiscardScheduleSortGroupField(pDiscardedObjects, pObject);
                }
                else if (Module1.IsHostFinalized())
                {
                    // Reached only from the finalizer, when FindDiscardedObjectsHospiceHolder()
                    // returns null and IsHostFinalized() is true.
                    global::ScheduleSortGroupField* pObject = m_pOwnedObject;
                    if (pObject != null)
                    {
                        Module1.RunScheduleSortGroupFieldDestructor(pObject);
                        Module1.FreeScheduleSortGroupFieldBlock(pObject);
                    }
                }
                // Cleared on every branch. If the finalizer finds neither a hospice holder nor a
                // finalized host, the native object is left alone and only the pointer is dropped.
                m_pOwnedObject = null;
            }
        }
        protected unsafe global::ScheduleSortGroupField* getValidObject()
        {
            // Reads the field once, so the null check and the returned pointer refer to the same
            // value.
            global::ScheduleSortGroupField* pObj = m_pOwnedObject;
            if (pObj == null)
            {
                System.String message = "Cannot access disposed object of type ScheduleSortGroupField.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIScheduleSortFieldProxy.cpp", 370, @"Autodesk::Revit::Proxy::DB::ScheduleSortGroupFieldProxy::getValidObject"), message);
            }
            return pObj;
        }
        internal unsafe global::ScheduleSortGroupField* getNativeObjectAsScheduleSortGroupField()
        {
            return getValidObject();
        }
    }
}
