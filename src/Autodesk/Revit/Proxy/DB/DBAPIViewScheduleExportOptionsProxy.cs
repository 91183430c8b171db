/*
 * Wraps a native ViewScheduleExportOptions object, which both constructors create through
 * createViewScheduleExportOptions and the proxy owns, and also holds ViewSectionProxy, which
 * forwards to ViewProxy. On Dispose the options object is destroyed and freed. On the finalizer
 * path it is handed to a discarded-objects hospice, or freed only if the finalized check returns
 * true. getValidObject throws once the pointer is cleared. ViewSectionProxy's own dispose step is
 * empty, and each of its Dispose calls ends in the matching base call.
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
    internal partial class ViewScheduleExportOptionsProxy : IDisposable
    {
        /// <summary>
        /// Cleared on release; getValidObject throws while it is null.
        /// </summary>
        protected unsafe ViewScheduleExportOptions* m_pOwnedObject;

        internal unsafe ViewScheduleExportOptionsProxy()
        {
            // Creates a new native options object that this proxy owns.
            m_pOwnedObject
                = Module1.createViewScheduleExportOptions();
            GC.KeepAlive(this);
        }

        internal unsafe ViewScheduleExportOptionsProxy(ViewScheduleExportOptionsProxy other)
        {
            // Builds a separate native object from other. KeepAlive(other) stops other's finalizer
            // from releasing its object before the create call returns.
            m_pOwnedObject
                = Module1.createViewScheduleExportOptions(other);
            GC.KeepAlive(this);
            GC.KeepAlive(other);
        }

        private void ViewScheduleExportOptionsProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewScheduleExportOptionsProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~ViewScheduleExportOptionsProxy()
        {
            ViewScheduleExportOptionsProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ViewScheduleExportOptions* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // Direct dispose: destroy first, then free with delete, using the same count, 24,
                // that the finalizer branch uses.
                if (disposing)
                {
                    ViewScheduleExportOptions* ptr = pOwnedObject;
                    Module1.destroyViewScheduleExportOptions(ptr);
                    Module1.delete(ptr, 24ul);
                }
                else
                {
                    // Finalizer path: hospice when its holder exists; otherwise destroy and free
                    // only when the finalized check is true. If neither holds, the object stays in
                    // place and only the field is cleared.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardViewScheduleExportOptions(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        ViewScheduleExportOptions* ptr2 = m_pOwnedObject;
                        if (ptr2 != null)
                        {
                            Module1.destroyViewScheduleExportOptions(ptr2);
                            Module1.delete(ptr2, 24ul);
                        }
                    }
                }
                // Clearing after either path makes a second release a no-op.
                m_pOwnedObject = null;
            }
        }

        protected unsafe ViewScheduleExportOptions* getValidObject()
        {
            // A disposed proxy throws InvalidObjectExceptionProxy here instead of handing out a
            // freed pointer.
            if (m_pOwnedObject == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIViewScheduleExportOptionsProxy.cpp", 278, "Autodesk::Revit::Proxy::DB::ViewScheduleExportOptionsProxy::getValidObject"), "Cannot access disposed object of type ViewScheduleExportOptions.");
            }
            return m_pOwnedObject;
        }

        internal unsafe ViewScheduleExportOptions* getNativeObjectAsViewScheduleExportOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing: true);
                GC.SuppressFinalize(this);
                return;
            }
            // Reachable only from a derived class, since the finalizer uses the finalize step
            // directly.
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    internal partial class ViewSectionProxy : ViewProxy
    {
        /// <summary>
        /// Passes the section pointer up as a DBView*, with owned unchanged.
        /// </summary>
        internal unsafe ViewSectionProxy(DBViewSection* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((DBView*)@object, owned)
        {
        }

        private void ViewSectionProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewSectionProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Empty own step first; the base Dispose with the same flag runs in the finally either
        /// way.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ViewSectionProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ViewSectionProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
}
