/*
 * Holds a non-owning link to a native ScheduleHeightsOnSheet object for
 * ScheduleHeightsOnSheetProxy. assign allocates an 8-byte block, passes it to
 * SetScheduleHeightsOnLink with the target, and stores the result. isValid and getValidPtr read
 * the target back through the link, and deleteWeakPointer destroys only the link. assign, Dispose
 * and the finalizer all release through deleteWeakPointer, which clears the field, so repeated
 * calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
    internal class ScheduleHeightsWeakHandle : IDisposable
    {
        /// <summary>
        /// Null until assign runs, and again after each deleteWeakPointer.
        /// </summary>
        private unsafe NativeScheduleHeightsLink* m_weakPtr;

        private void ScheduleHeightsWeakHandle_Dispose()
        {
            deleteWeakPointer();
        }

        private void ScheduleHeightsWeakHandle_Finalize()
        {
            deleteWeakPointer();
        }

        ~ScheduleHeightsWeakHandle()
        {
            ScheduleHeightsWeakHandle_Finalize();
        }

        internal unsafe ScheduleHeightsOnSheet* getValidPtr()
        {
            // The target is read only after validateManagedInstance returns for the link.
            Module1.validateManagedInstance(m_weakPtr);
            ScheduleHeightsOnSheet* result = (ScheduleHeightsOnSheet*)Module1.getProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            // Stops the finalizer from destroying the link while the native reads above are
            // running.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(ScheduleHeightsOnSheet* pObject)
        {
            deleteWeakPointer();
            // The stored value is what SetScheduleHeightsOnLink returns, not the raw allocation.
            m_weakPtr = Module1.SetScheduleHeightsOnLink((NativeScheduleHeightsLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // The short-circuit keeps a null link from being passed to getProxyLinkObject.
            bool result = m_weakPtr != null && Module1.getProxyLinkObject((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeScheduleHeightsLink* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DestroyScheduleHeightsLink(ptr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so a throwing destroy still leaves the handle empty and
                // later calls skip the destroy.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // With the link already destroyed, the finalizer pass is suppressed.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
