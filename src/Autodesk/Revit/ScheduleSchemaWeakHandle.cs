/*
 * Holds a non-owning link to a native ScheduleSchema object, used by ScheduleDefinitionProxy.
 * assign drops any old link, then stores what SetScheduleSchemaOnLink returns for a fresh 8-byte
 * block and the target. getValidPtr and isValid resolve the target through that link.
 * deleteWeakPointer, reached from assign, Dispose and the finalizer, destroys the link but not the
 * schema and leaves the field null.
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
    internal class ScheduleSchemaWeakHandle : IDisposable
    {
        /// <summary>
        /// Null before the first assign and after each deleteWeakPointer.
        /// </summary>
        private unsafe NativeScheduleSchemaLink* m_weakPtr;

        private void ScheduleSchemaWeakHandle_Dispose()
        {
            deleteWeakPointer();
        }

        private void ScheduleSchemaWeakHandle_Finalize()
        {
            deleteWeakPointer();
        }

        ~ScheduleSchemaWeakHandle()
        {
            ScheduleSchemaWeakHandle_Finalize();
        }

        internal unsafe ScheduleSchema* getValidPtr()
        {
            // The link is validated before its target is read, and the target is validated before
            // it is returned.
            Module1.validateManagedInstance(m_weakPtr);
            ScheduleSchema* result = (ScheduleSchema*)Module1.getProxyLinkObject((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            // Keeps this handle alive until the native reads finish, so the finalizer cannot free
            // the link mid-call.
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
        /// pointed at pObject (a null pObject leaves the new link empty).
        /// </summary>
        internal unsafe void assign(ScheduleSchema* pObject)
        {
            deleteWeakPointer();
            // The old link is gone before the new block is allocated, so at most one link is held
            // at a time.
            m_weakPtr = Module1.SetScheduleSchemaOnLink((NativeScheduleSchemaLink*)Module1.@new(8uL), pObject);
        }

        /// <summary>
        /// True while the link resolves to a live object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // A missing link returns false without calling getProxyLinkObject.
            bool result = m_weakPtr != null && Module1.getProxyLinkObject((ProxyLink*)m_weakPtr) != null;
            GC.KeepAlive(this);
            return result;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeScheduleSchemaLink* ptr = m_weakPtr;
                if (ptr != null)
                {
                    Module1.DestroyScheduleSchemaLink(ptr, 1u);
                }
            }
            finally
            {
                // The finally empties the field even if the destroy call throws, so a repeated
                // call does nothing.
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
            // The finalizer is skipped once the link has been released here.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
