/*
 * Exposes a native ScheduleSchema object to managed code. The constructor's owned flag decides
 * whether it is held as an owned pointer or through a ScheduleSchemaWeakHandle link. Reads go
 * through getValidObject, which prefers the owned pointer, falls back to the validated link
 * target, and throws when the result is null. When disposed, an owned schema is destroyed and then
 * deleted with deleteScheduleSchema. On the finalizer path it is handed to a discarded-objects
 * hospice, or deleted only when the finalized check returns true. Dispose(true) also disposes the
 * weak handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.ConstrainedExecution;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
#pragma warning disable SYSLIB1096

namespace Autodesk.Revit.Proxy.DB
{
    internal class ScheduleDefinitionProxy : IDisposable
    {
        /// <summary>
        /// Filled by assign only in the non-owned case, and disposed together with the proxy.
        /// </summary>
        protected readonly ScheduleSchemaWeakHandle m_wpRefObject;
        protected unsafe ScheduleSchema* m_pOwnedObject;

        internal unsafe ScheduleDefinitionProxy(ScheduleSchema* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new ScheduleSchemaWeakHandle();
            // The constructor sets up one route, either the owned field or the link, never both.
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }

        private void ScheduleDefinitionProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ScheduleDefinitionProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~ScheduleDefinitionProxy()
        {
            ScheduleDefinitionProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ScheduleSchema* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    // Direct dispose: destroyScheduleSchema, then deleteScheduleSchema, the same
                    // pair the finalizer branch uses when it frees the schema.
                    ScheduleSchema* ptr = pOwnedObject;
                    Module1.destroyScheduleSchema(ptr);
                    Module1.deleteScheduleSchema(ptr);
                }
                else
                {
                    // Hospice first; without a holder the schema is freed only when the finalized
                    // check is true, and otherwise it is left alone.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardScheduleSchema(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        ScheduleSchema* ptr2 = m_pOwnedObject;
                        if (ptr2 != null)
                        {
                            Module1.destroyScheduleSchema(ptr2);
                            Module1.deleteScheduleSchema(ptr2);
                        }
                    }
                }
                // After clearing, IsValidObject reports false, because the weak handle of an owned
                // proxy is empty.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe ScheduleSchema* getValidObject()
        {
            // Owned pointer first, then the link; getValidPtr validates both the link and its
            // target.
            ScheduleSchema* result = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIScheduleSchemaProxy.cpp", 1632, "Autodesk::Revit::Proxy::DB::ScheduleDefinitionProxy::getValidObject"), "Cannot access disposed object of type ScheduleSchema.");
            }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe ScheduleSchema* getNativeObjectAsScheduleSchema()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The finally still runs after the return, so the weak handle is disposed even
                    // if releasing the schema throws.
                    ScheduleDefinitionProxy_Dispose();
                    return;
                }
                finally
                {
                    ((IDisposable)(object)m_wpRefObject).Dispose();
                }
            }
            // Only the owned schema is handled here; the weak handle is left to its own finalizer.
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
