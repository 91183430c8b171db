/*
 * Wraps several native view-related objects for managed callers. ViewOrientation3DProxy and
 * PlanViewRangeProxy hold their native object as owned. On Dispose it is freed. On the finalizer
 * path it is handed to a discarded-objects hospice or freed. After either, getValidObject throws.
 * The remaining classes only forward their pointer and owned flag to ViewProxy or
 * ElementTypeProxy, with ImageViewProxy going through ViewDraftingProxy. Each of them chains every
 * dispose to its base after an empty step of its own.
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
    internal class ViewOrientation3DProxy : IDisposable
    {
        /// <summary>
        /// Set by both constructors and cleared on release; getValidObject throws while it is null.
        /// </summary>
        protected unsafe ViewOrientation3D* m_pOwnedObject;

        /// <summary>
        /// Adopts the pointer as owned, so this proxy frees it and the caller must not free it as
        /// well.
        /// </summary>
        internal unsafe ViewOrientation3DProxy(ViewOrientation3D* @object)
        {
            m_pOwnedObject = @object;
        }

        internal unsafe ViewOrientation3DProxy(XYZProxy eyePosition, XYZProxy upDirection, XYZProxy forwardDirection)
        {
            // The native object is built from the three XYZProxy values, and the proxy owns the
            // result.
            m_pOwnedObject
                = Module1.createViewOrientation3D(eyePosition, upDirection, forwardDirection);
            // Keeps this proxy reachable until the native create call has returned.
            GC.KeepAlive(this);
        }

        private void ViewOrientation3DProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewOrientation3DProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~ViewOrientation3DProxy()
        {
            ViewOrientation3DProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ViewOrientation3D* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    // Freed with delete alone, with no separate destroy call, using 72, the same
                    // count as the finalizer branch.
                    Module1.delete(pOwnedObject, 72ul);
                }
                else
                {
                    // Finalizer path: the object goes to the discarded-objects hospice when its
                    // holder exists. Otherwise it is freed only if the finalized check returns
                    // true, and if neither holds it is not freed.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardViewOrientation3D(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        Module1.delete(m_pOwnedObject, 72ul);
                    }
                }
                // Cleared whichever path ran, so a repeated call does nothing.
                m_pOwnedObject = null;
            }
        }

        protected unsafe ViewOrientation3D* getValidObject()
        {
            // With no weak link in this class, a released object cannot be reached any other way,
            // so the call throws.
            if (m_pOwnedObject == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDBView3DProxy.cpp", 150, "Autodesk::Revit::Proxy::DB::ViewOrientation3DProxy::getValidObject"), "Cannot access disposed object of type ViewOrientation3D.");
            }
            return m_pOwnedObject;
        }

        internal unsafe ViewOrientation3D* getNativeObjectAsViewOrientation3D()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Frees the object at once and stops the finalizer from running later.
                ReleaseUnmanagedResources(disposing: true);
                GC.SuppressFinalize(this);
                return;
            }
            // Reachable only from a derived class, since the finalizer calls the finalize step
            // directly and the public Dispose passes true.
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    internal class View3DProxy : ViewProxy
    {
        /// <summary>
        /// Passes the DBView3d pointer up as a DBView*; the owned flag goes to ViewProxy unchanged.
        /// </summary>
        internal unsafe View3DProxy(DBView3d* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DBView*)@object, owned)
        {
        }

        private void View3DProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void View3DProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Empty; View3DProxy has no fields of its own, so disposal rests on the base calls below.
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
                    // Own step first, then base.Dispose(true) in the finally; the return inside
                    // try does not skip the finally.
                    View3DProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            // Same order for disposing = false, with the finalize step and then
            // base.Dispose(false).
            try
            {
                View3DProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
    internal class ViewDraftingProxy : ViewProxy
    {
        /// <summary>
        /// The owned flag goes to ViewProxy unchanged.
        /// </summary>
        internal unsafe ViewDraftingProxy(DBViewAnonDrafting* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DBView*)@object, owned)
        {
        }

        /// <summary>
        /// The one-argument form always passes owned = false, so this proxy never takes ownership
        /// of the view.
        /// </summary>
        internal unsafe ViewDraftingProxy(DBViewAnonDrafting* @object)
            : base((DBView*)@object, false)
        {
        }

        private void ViewDraftingProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewDraftingProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// ImageViewProxy reaches this through its base call, so its chain runs ImageViewProxy,
        /// then this class, then ViewProxy.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ViewDraftingProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ViewDraftingProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
    internal class ViewSheetProxy : ViewProxy
    {
        /// <summary>
        /// Takes a DBViewDrafting* and passes it up as a DBView*, with owned unchanged.
        /// </summary>
        internal unsafe ViewSheetProxy(DBViewDrafting* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DBView*)@object, owned)
        {
        }

        private void ViewSheetProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewSheetProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The own step is empty, so each branch amounts to the matching base.Dispose call.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ViewSheetProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ViewSheetProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
    internal class ViewPlanProxy : ViewProxy
    {
        /// <summary>
        /// Passes the plan-view pointer and the owned flag unchanged to ViewProxy.
        /// </summary>
        internal unsafe ViewPlanProxy(DBViewPlan* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DBView*)@object, owned)
        {
        }

        private void ViewPlanProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ViewPlanProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Runs its empty step, then base.Dispose with the same flag, even if that step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ViewPlanProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ViewPlanProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
    internal class PlanViewRangeProxy : IDisposable
    {
        /// <summary>
        /// Set by the constructor and cleared once released.
        /// </summary>
        protected unsafe PlanViewRange* m_pOwnedObject;

        /// <summary>
        /// Takes ownership of the pointer; this class has no non-owning form.
        /// </summary>
        internal unsafe PlanViewRangeProxy(PlanViewRange* @object)
        {
            m_pOwnedObject = @object;
        }

        private void PlanViewRangeProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void PlanViewRangeProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        ~PlanViewRangeProxy()
        {
            PlanViewRangeProxy_Finalize();
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            PlanViewRange* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    // Freed through deletePlanViewRange in both branches rather than through a
                    // sized delete.
                    Module1.deletePlanViewRange(pOwnedObject);
                }
                else
                {
                    // The same hospice-first rule applies here: without a holder, deletion happens
                    // only when the finalized check returns true.
                    if (Module1.getDiscardedObjectsHospiceHolder() != null)
                    {
                        Module1.discardPlanViewRange(
                            Module1.getDiscardedObjectsHospice(Module1.getDiscardedObjectsHospiceHolder()),
                            m_pOwnedObject);
                    }
                    else if (Module1.isRevitFinalized())
                    {
                        Module1.deletePlanViewRange(m_pOwnedObject);
                    }
                }
                // Once this is cleared, getValidObject throws and further releases do nothing.
                m_pOwnedObject = null;
            }
        }

        protected unsafe PlanViewRange* getValidObject()
        {
            if (m_pOwnedObject == null)
            {
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIPlanViewRangeProxy.cpp", 194, "Autodesk::Revit::Proxy::DB::PlanViewRangeProxy::getValidObject"), "Cannot access disposed object of type PlanViewRange.");
            }
            return m_pOwnedObject;
        }

        internal unsafe PlanViewRange* getNativeObjectAsPlanViewRange()
        {
            return getValidObject();
        }

        /// <summary>
        /// Dispose(false) can only be reached from a derived class; the finalizer above goes
        /// straight to the finalize step.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing: true);
                GC.SuppressFinalize(this);
                return;
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
    internal class ImageViewProxy : ViewDraftingProxy
    {
        /// <summary>
        /// Casts the rendering-view pointer to DBViewAnonDrafting* for ViewDraftingProxy, keeping
        /// owned as given.
        /// </summary>
        internal unsafe ImageViewProxy(DBViewRendering* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DBViewAnonDrafting*)@object, owned)
        {
        }

        /// <summary>
        /// Uses the one-argument ViewDraftingProxy constructor, so owned is false.
        /// </summary>
        internal unsafe ImageViewProxy(DBViewRendering* @object)
            : base((DBViewAnonDrafting*)@object)
        {
        }

        private void ImageViewProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ImageViewProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Disposal walks three levels: this empty step, then ViewDraftingProxy.Dispose, which runs
        /// its own step before ViewProxy's.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ImageViewProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ImageViewProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
    internal class ImageTypeProxy : ElementTypeProxy
    {
        /// <summary>
        /// Passes the ImageSymbol pointer up as an ElementType*, with owned unchanged.
        /// </summary>
        internal unsafe ImageTypeProxy(ImageSymbol* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((ElementType*)@object, owned)
        {
        }

        private void ImageTypeProxy_Dispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ImageTypeProxy_Finalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Own empty step first, then ElementTypeProxy.Dispose in the finally, for both values of
        /// disposing.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ImageTypeProxy_Dispose();
                    return;
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            try
            {
                ImageTypeProxy_Finalize();
            }
            finally
            {
                base.Dispose(disposing: false);
            }
        }
    }
}
