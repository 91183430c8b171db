/*
 * Owns one native ScheduleFilter through m_pOwnedObject. The object is either created by
 * CreateScheduleFilter from a field id, a filter type and an optional element id, string, double
 * or int value, or adopted from a pointer. Dispose and the finalizer both go through
 * ReleaseUnmanagedResources, which destroys the object, hands it to a hospice, or leaves it
 * untouched, and then clears the pointer. Once the pointer is cleared, getValidObject and
 * getNativeObjectAsScheduleFilter throw InvalidObjectExceptionProxy.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ScheduleFilterProxy : IDisposable
    {
        protected unsafe global::ScheduleFilter* m_pOwnedObject;
        internal unsafe ScheduleFilterProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, Autodesk.Revit.Proxy.DB.ElementIdProxy value)
        {
            m_pOwnedObject = Module1.CreateScheduleFilter(fieldId, filterType, value);
            // Keeps this proxy reachable until the native pointer has been stored in the field.
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, System.String value)
        {
            m_pOwnedObject = Module1.CreateScheduleFilter(fieldId, filterType, value);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, System.Double value)
        {
            m_pOwnedObject = Module1.CreateScheduleFilter(fieldId, filterType, value);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType, System.Int32 value)
        {
            m_pOwnedObject = Module1.CreateScheduleFilter(fieldId, filterType, value);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy fieldId, Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy filterType)
        {
            m_pOwnedObject = Module1.CreateScheduleFilter(fieldId, filterType);
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy()
        {
            m_pOwnedObject = Module1.CreateScheduleFilter();
            System.GC.KeepAlive(this);
        }
        internal unsafe ScheduleFilterProxy(global::ScheduleFilter* @object)
        {
            // The pointer is adopted without a null check. A null pointer gives a proxy whose
            // first getValidObject call throws and whose release does nothing.
            m_pOwnedObject = @object;
            System.GC.KeepAlive(this);
        }
        ~ScheduleFilterProxy()
        {
            // Passes false, so ReleaseUnmanagedResources takes the hospice or host-finalized
            // branches instead of destroying the object directly.
            ReleaseUnmanagedResources(false);
        }
        public void Dispose()
        {
            ReleaseUnmanagedResources(true);
            // Dispose can be called more than once, because the second call finds the pointer null
            // and does nothing.
            System.GC.SuppressFinalize(this);
        }
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::ScheduleFilter* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // On explicit Dispose the native destructor runs first and only then is the memory
                // block freed. Freeing first would leave the destructor working on released
                // memory.
                if (disposing)
                {
                    global::ScheduleFilter* pObject = pOwnedObject;
                    Module1.RunScheduleFilterDestructor(pObject);
                    Module1.FreeScheduleFilterBlock(pObject);
                }
                else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                {
                    // On the finalizer path, while FindDiscardedObjectsHospiceHolder() returns non-null, the object is handed to
                    // the DiscardedObjectsHospice instead of being released here.
                    global::DiscardedObjectsHospice* pDiscardedObjects = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                    global::ScheduleFilter* pObject = m_pOwnedObject;
                    Module1.DiscardScheduleFilter(pDiscardedObjects, pObject);
                }
                else if (Module1.IsHostFinalized())
                {
                    // Reached only from the finalizer, when no hospice holder is found and
                    // IsHostFinalized() returns true. The object is then destroyed and freed here.
                    global::ScheduleFilter* pObject = m_pOwnedObject;
                    if (pObject != null)
                    {
                        Module1.RunScheduleFilterDestructor(pObject);
                        Module1.FreeScheduleFilterBlock(pObject);
                    }
                }
                // Runs on every branch. When the finalizer finds neither a hospice holder nor a
                // finalized host, the native object is not touched and only the pointer is
                // cleared.
                m_pOwnedObject = null;
            }
        }
        protected unsafe global::ScheduleFilter* getValidObject()
        {
            global::ScheduleFilter* pObj = m_pOwnedObject;
            if (pObj == null)
            {
                System.String message = "Cannot access disposed object of type ScheduleFilter.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIScheduleFilterProxy.cpp", 512, @"Autodesk::Revit::Proxy::DB::ScheduleFilterProxy::getValidObject"), message);
            }
            return pObj;
        }
        internal unsafe global::ScheduleFilter* getNativeObjectAsScheduleFilter()
        {
            return getValidObject();
        }
    }
}
