/*
 * Wraps a native ScheduleHeightsOnSheet object for managed callers and gives ViewScheduleProxy a
 * disposal chain over its base. A ScheduleHeightsOnSheetProxy either owns its object through
 * m_pOwnedObject or reaches a non-owned one through a ScheduleHeightsWeakHandle. getValidObject
 * uses whichever of the two is set and throws once neither yields an object. Release runs from
 * Dispose on the calling thread or from the finalizer, which hands the object to a
 * discarded-objects hospice when one exists. ViewScheduleProxy passes each dispose on to
 * TableViewProxy after its own step, which is empty.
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
    internal class ScheduleHeightsOnSheetProxy : IDisposable
    {
        /// <summary>
        /// Assigned only for non-owned objects; it stays empty when the constructor receives owned
        /// = true.
        /// </summary>
        protected readonly ScheduleHeightsWeakHandle m_wpRefObject;
        /// <summary>
        /// The constructor fills either this field or the weak handle, depending on the owned flag.
        /// </summary>
        protected unsafe ScheduleHeightsOnSheet* m_pOwnedObject;

        internal unsafe ScheduleHeightsOnSheetProxy(ScheduleHeightsOnSheet* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new ScheduleHeightsWeakHandle();
            // With owned = true the proxy takes over releasing the object; otherwise the proxy
            // never releases it and only keeps a link.
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }

        private void ScheduleHeightsOnSheetProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ScheduleHeightsOnSheetProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~ScheduleHeightsOnSheetProxy()
        {
            ScheduleHeightsOnSheetProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ScheduleHeightsOnSheet* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                // disposing = true means a direct Dispose, so the object is destroyed and freed at
                // once; the same count, 40, is passed to delete in both branches.
                if (disposing)
                {
                    ScheduleHeightsOnSheet* ptr = pOwnedObject;
                    Module1.destroyScheduleHeightsOnSheet(ptr);
                    Module1.delete(ptr, 40ul);
                }
                else
                {
                    // On the finalizer path the object goes to the discarded-objects hospice when
                    // its holder exists. Failing that, it is destroyed here only if the finalized
                    // check returns true, and otherwise nothing releases it.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardScheduleHeightsOnSheet(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        ScheduleHeightsOnSheet* ptr2 = m_pOwnedObject;
                        if (ptr2 != null)
                        {
                            Module1.destroyScheduleHeightsOnSheet(ptr2);
                            Module1.delete(ptr2, 40ul);
                        }
                    }
                }
                // Clearing makes later calls no-ops and makes IsValidObject fall back to the empty
                // weak handle, which reports false.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An owned object counts as valid while held; a non-owned one counts as valid only
                // while its link resolves to a live object.
                bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
                GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe ScheduleHeightsOnSheet* getValidObject()
        {
            // The owned pointer wins; otherwise the weak handle checks the link and its target
            // before returning the target.
            ScheduleHeightsOnSheet* result = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
            // A null result ends in InvalidObjectExceptionProxy instead of reaching native calls.
            if (result == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDBViewScheduleProxy.cpp", 144, "Autodesk::Revit::Proxy::DB::ScheduleHeightsOnSheetProxy::getValidObject"), "Cannot access disposed object of type ScheduleHeightsOnSheet.");
            }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe ScheduleHeightsOnSheet* getNativeObjectAsScheduleHeightsOnSheet()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The return inside try still runs the finally, so the weak handle is disposed
                // after the owned release, even when that release throws.
                try
                {
                    ScheduleHeightsOnSheetProxy_Dispose();
                    return;
                }
                finally
                {
                    ((IDisposable)(object)m_wpRefObject).Dispose();
                }
            }
            // Only the owned object is handled here; the weak handle is left to its own finalizer.
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    internal partial class ViewScheduleProxy : TableViewProxy
    {
        /// <summary>
        /// Passes the pointer up as a DBView* and the owned flag unchanged.
        /// </summary>
        internal unsafe ViewScheduleProxy(DBViewSchedule* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((DBView*)@object, owned)
        {
        }

        private void ViewScheduleProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewScheduleProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Empty, so the dispose steps below release nothing themselves; any release is left to the
        /// base Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The own step runs first, and base.Dispose(true) runs in the finally, so the
                    // base still runs if this step throws.
                    ViewScheduleProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            // disposing = false follows the same order, with the finalize step and then
            // base.Dispose(false).
            try
            {
                ViewScheduleProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
}
