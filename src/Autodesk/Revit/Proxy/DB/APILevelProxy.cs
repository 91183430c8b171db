/*
 * Wraps native level, light family, light type, light group manager, light group and line light
 * shape objects in managed proxies. Each of the four lighting proxies is fixed at construction as
 * either owning its native object or only referring to it. An owned object is held in
 * m_pOwnedObject and freed or handed on when released. A referred object is reached only through a
 * companion handle class in Autodesk.Revit, which keeps a native link. Every accessor tries the
 * owned pointer first, then the handle, and throws when both give nothing. LevelProxy and
 * LineLightShapeProxy hold no state of their own and pass disposal on to their base classes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Attributes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Geometry;
using Autodesk.Revit.Proxy.Runtime;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.DB.Events;
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Adds no fields. Both constructors only reinterpret the Level pointer as a DatumPlane
    /// pointer, so ownership is decided by the base constructor that receives it: the one with the
    /// owned flag, or the one-argument form.
    /// </summary>
    class LevelProxy : DatumPlaneProxy
    {
        internal unsafe LevelProxy(Level * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((DatumPlane * )@object, owned)
        {
        }
        internal unsafe LevelProxy(Level * @object)
            : base((DatumPlane * )@object)
        {
        }
		
        /// <summary>
        /// Besides releasing, this suppresses finalization of the whole object, so the finalizer
        /// cannot later run the release a second time after an explicit dispose.
        /// </summary>
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty at this level because LevelProxy owns nothing native itself. Both the explicit and
        /// the finalizer paths do nothing here before base.Dispose runs.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
		
        /// <summary>
        /// This level's release runs first. base.Dispose sits in a finally block, so it still runs
        /// with the same disposing value if the release throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    _ReleaseUnmanagedResourcesOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Holds one native link to a LightFamily that the managed side does not own. isValid and
    /// deleteWeakPointer both handle a null m_weakPtr, which is the state before the first assign
    /// and after the link is destroyed.
    /// </summary>
    class LightFamilyHandle : IDisposable
    {
        /// <summary>
        /// Set only by assign and released only through deleteWeakPointer, which resets it to null.
        /// </summary>
        private unsafe NativeLightFamilyLink *m_weakPtr;
        
		/// <summary>
		/// This and _deleteWeakPointerOnFinalize both forward to deleteWeakPointer, so destroying
		/// the link works the same whether it starts from Dispose or from the finalizer.
		/// </summary>
		private void _deleteWeakPointer()
        {
            deleteWeakPointer();
        }
        private void _deleteWeakPointerOnFinalize()
        {
            deleteWeakPointer();
        }
		
        /// <summary>
        /// Reads the target with Module1.GetProxyLinkTarget. Module1 validation calls run on the
        /// link before the read and on the target after it, and Module1 decides what happens when
        /// they fail. GC.KeepAlive holds this handle reachable until the target is read, because
        /// the handle's finalizer destroys the very link being read.
        /// </summary>
        internal unsafe LightFamily *getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            LightFamily* valPtr = (LightFamily *)Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(valPtr);
            GC.KeepAlive(this);
            return valPtr;
        }
        /// <summary>
        /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
        /// </summary>
        internal unsafe void assign(LightFamily *p)
        {
            // The previous link must be destroyed first. Overwriting m_weakPtr without this would
            // leave the old link with nothing that could ever destroy it.
            deleteWeakPointer();
            NativeLightFamilyLink *tmpPtr = (NativeLightFamilyLink *)Module1.@new(8);
            Module1.SetLightFamilyOnLink(tmpPtr, p);
            m_weakPtr = tmpPtr;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // The && short-circuits, so a null link is never passed to GetProxyLinkTarget.
            // Example: before any assign, m_weakPtr is null and the result is false without a
            // native call.
            bool retVal = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr) != null;
            GC.KeepAlive(this);
            return retVal;
        }
        /// <summary>
        /// Destroys the link when Dispose was never called. After Dispose, GC.SuppressFinalize
        /// keeps this from running.
        /// </summary>
        ~LightFamilyHandle()
        {
            _deleteWeakPointerOnFinalize();
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                unsafe
                {
                    // The link is copied to a local and tested, so a second call, or a call before
                    // any assign, destroys nothing.
                    NativeLightFamilyLink *tmpPtr = m_weakPtr;
                    if (tmpPtr != null)
                    {
                        Module1.DestroyLightFamilyLink(tmpPtr, 1u);
                    }
                }
            }
            finally
            {
                // Cleared in finally so the field never keeps pointing at a destroyed link, even
                // when DestroyLightFamilyLink throws.
                m_weakPtr = (NativeLightFamilyLink *)0;
            }
        }
		
        /// <summary>
        /// Either value of disposing destroys the link in exactly the same way.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        /// <summary>
        /// The link is already gone once Dispose(true) returns, so finalization is suppressed.
        /// KeepAlive holds the handle reachable until that call has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// With owned true, m_pOwnedObject holds the pointer and the handle is left without a link.
    /// With owned false, the pointer lives only in the handle's link, and nothing in this class
    /// deletes it.
    /// </summary>
    class LightFamilyProxy : IDisposable
    {
        /// <summary>
        /// Created by the constructor in both modes, so Dispose can call m_wpRefObject.Dispose
        /// without a null check.
        /// </summary>
        protected readonly Autodesk.Revit.LightFamilyHandle m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns a native object that has not been released.
        /// ReleaseUnmanagedResources sets it to null after deleting or discarding the object.
        /// </summary>
        protected unsafe LightFamily *m_pOwnedObject;
        internal unsafe LightFamilyProxy(LightFamily *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.LightFamilyHandle();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                // A borrowed object is never deleted later, because ReleaseUnmanagedResources acts
                // only on m_pOwnedObject.
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Only the owned object is released here. The handle's link is left to the handle's own
        /// finalizer.
        /// </summary>
        ~LightFamilyProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        /// <summary>
        /// Suppressing finalization after the explicit release stops the finalizer's hospice branch
        /// from acting on the same object afterwards.
        /// </summary>
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees the owned object. Explicit disposal deletes it at once; finalization hands it to
        /// the hospice when one is available, otherwise deletes it only if Module1.IsHostFinalized() allows,
        /// and otherwise leaves it undeleted.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                // Read once into a local. When it is null, because the object is borrowed or
                // already released, nothing happens, so repeated calls do no harm.
                LightFamily * tmpPtr = m_pOwnedObject;
                if (tmpPtr != null)
                {
                    if (disposing)
                    {
                        LightFamily* cppObjPtr = tmpPtr;
                        // The destructor runs before delete. The constant 32 passed to delete also
                        // appears in the IsHostFinalized branch below, and the two calls are
                        // written alike.
                        Module1.RunLightFamilyDestructor(cppObjPtr);
                        Module1.delete(cppObjPtr, 32);
                    }
                    else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                    {
                        unsafe
                        {
                            // FindDiscardedObjectsHospiceHolder is called a second time to get the
                            // holder and its hospice. After DiscardLightFamily this proxy no
                            // longer refers to the object, because the field is cleared below.
                            DiscardedObjectsHospice * tmpPtr2 = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                            LightFamily* cppObjPtr = m_pOwnedObject;
                            Module1.DiscardLightFamily(tmpPtr2, cppObjPtr);
                        }
                    }
                    else if (Module1.IsHostFinalized())
                    {
                        unsafe
                        {
                            unsafe
                            {
                                LightFamily* cppObjPtr = m_pOwnedObject;
                                if (cppObjPtr != null)
                                {
                                    Module1.RunLightFamilyDestructor(cppObjPtr);
                                    Module1.delete(cppObjPtr, 32);
                                }
                            }
                        }
                    }
                    // Cleared after whichever branch ran. Even when no hospice exists and
                    // IsHostFinalized returns false, later calls see no owned object.
                    m_pOwnedObject = (LightFamily *)0;
                }
            }
        }
        /// <summary>
        /// An owned pointer counts as valid without any native check, while a borrowed object
        /// depends on the handle. Example: after Dispose, m_pOwnedObject is null and the handle's
        /// m_weakPtr is null, so isValid and this property both return false.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                if (m_pOwnedObject != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                // KeepAlive stops the finalizer from releasing the owned object before this check
                // has returned.
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// Tries the owned pointer first, then the handle's target. A null result from either path
        /// becomes an InvalidObjectExceptionProxy naming LightFamily, so a null pointer is never
        /// returned.
        /// </summary>
        protected unsafe LightFamily *getValidObject()
        {
            LightFamily* retVal;
            LightFamily* tmpPtr = m_pOwnedObject;
            if (tmpPtr != null)
            {
                retVal = tmpPtr;
            }
            else
            {
                retVal = m_wpRefObject.getValidPtr();
            }
            if (retVal == null)
            {
                const string msg = "Cannot access disposed object of type LightFamily.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightFamilyProxy.cpp",248,"Autodesk::Revit::Proxy::DB::Lighting::LightFamilyProxy::getValidObject"),msg);
            }
            GC.KeepAlive(this);
            return retVal;
        }
        /// <summary>
        /// A typed entry point for other code. It throws in the same cases as getValidObject.
        /// </summary>
        internal unsafe LightFamily *getNativeObjectAsLightFamily()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// On the explicit path, the owned object is released first, and the finally block destroys
        /// the handle's link even if that release throws. The disposing-false branch releases only
        /// the owned object and leaves the handle untouched.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// A second call finds m_pOwnedObject and the handle's link both null and does nothing
        /// further.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Follows the same link handling as LightFamilyHandle, but for LightType targets, using the
    /// LightType link functions in Module1.
    /// </summary>
    class LightTypeHandle : IDisposable
    {
        private unsafe NativeLightTypeLink *m_weakPtr;
        
		private void _deleteWeakPointer()
        {
            deleteWeakPointer();
        }
        private void _deleteWeakPointerOnFinalize()
        {
            deleteWeakPointer();
        }
		
        /// <summary>
        /// KeepAlive holds the handle until the target is read, so its finalizer cannot destroy the
        /// link mid-read.
        /// </summary>
        internal unsafe LightType *getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            LightType* valPtr = (LightType *)Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(valPtr);
            GC.KeepAlive(this);
            return valPtr;
        }
        /// <summary>
        /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
        /// </summary>
        internal unsafe void assign(LightType *p)
        {
            // As with the light family handle, the old link is destroyed before the new one is
            // stored.
            deleteWeakPointer();
            NativeLightTypeLink *tmpPtr = (NativeLightTypeLink *)Module1.@new(8);
            Module1.SetLightTypeOnLink(tmpPtr, p);
            m_weakPtr = tmpPtr;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // The check stops at a null link before any native call.
            bool retVal = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr) != null;
            GC.KeepAlive(this);
            return retVal;
        }
        ~LightTypeHandle()
        {
            _deleteWeakPointerOnFinalize();
        }
        /// <summary>
        /// Tolerates a null link, and the finally block below clears the field even if
        /// DestroyLightTypeLink throws.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                unsafe
                {
                    NativeLightTypeLink *tmpPtr = m_weakPtr;
                    if (tmpPtr != null)
                    {
                        Module1.DestroyLightTypeLink(tmpPtr, 1u);
                    }
                }
            }
            finally
            {
                m_weakPtr = (NativeLightTypeLink *)0;
            }
        }
		
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// An owning-or-referring proxy for a native LightType. The mode is chosen by the owned flag,
    /// just as in LightFamilyProxy.
    /// </summary>
    class LightTypeProxy : IDisposable
    {
        /// <summary>
        /// Always created, so Dispose can call it unconditionally.
        /// </summary>
        protected readonly Autodesk.Revit.LightTypeHandle m_wpRefObject;
        protected unsafe LightType *m_pOwnedObject;
        internal unsafe LightTypeProxy(LightType *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.LightTypeHandle();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }
        /// <summary>
        /// Releases only the owned LightType. The handle finalizes its link on its own.
        /// </summary>
        ~LightTypeProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Direct deletion on explicit disposal; on finalization, hospice first, then deletion only
        /// if Module1.IsHostFinalized() allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                // A null field, meaning borrowed or already released, makes the whole method a
                // no-op.
                LightType * tmpPtr = m_pOwnedObject;
                if (tmpPtr != null)
                {
                    if (disposing)
                    {
                        LightType* cppObjPtr = tmpPtr;
                        // The constant 24 passed to delete here matches the one in the
                        // IsHostFinalized branch below.
                        Module1.RunLightTypeDestructor(cppObjPtr);
                        Module1.delete(cppObjPtr, 24);
                    }
                    else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                    {
                        unsafe
                        {
                            // On the finalizer path, with a hospice available, the object goes to
                            // DiscardLightType instead of being deleted here.
                            DiscardedObjectsHospice * tmpPtr2 = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                            LightType* cppObjPtr = m_pOwnedObject;
                            Module1.DiscardLightType(tmpPtr2, cppObjPtr);
                        }
                    }
                    else if (Module1.IsHostFinalized())
                    {
                        unsafe
                        {
                            unsafe
                            {
                                LightType* cppObjPtr = m_pOwnedObject;
                                if (cppObjPtr != null)
                                {
                                    Module1.RunLightTypeDestructor(cppObjPtr);
                                    Module1.delete(cppObjPtr, 24);
                                }
                            }
                        }
                    }
                    // Cleared in every branch, so getValidObject afterwards falls back to the
                    // handle.
                    m_pOwnedObject = (LightType *)0;
                }
            }
        }
        /// <summary>
        /// Example: a proxy built with owned false has m_pOwnedObject null, so the result is
        /// whatever m_wpRefObject.isValid() reports.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                if (m_pOwnedObject != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// Throws with a LightType message when neither the owned pointer nor the handle yields an
        /// object.
        /// </summary>
        protected unsafe LightType *getValidObject()
        {
            LightType* retVal;
            LightType* tmpPtr = m_pOwnedObject;
            if (tmpPtr != null)
            {
                retVal = tmpPtr;
            }
            else
            {
                retVal = m_wpRefObject.getValidPtr();
            }
            if (retVal == null)
            {
                const string msg = "Cannot access disposed object of type LightType.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightTypeProxy.cpp",382,"Autodesk::Revit::Proxy::DB::Lighting::LightTypeProxy::getValidObject"),msg);
            }
            GC.KeepAlive(this);
            return retVal;
        }
        internal unsafe LightType *getNativeObjectAsLightType()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// The finally block makes sure the handle's link is destroyed even when releasing the
        /// owned LightType throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// SuppressFinalize and KeepAlive are applied after Dispose(true), as in the other lighting
        /// proxies.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Same link handling as the other handles, for LightGroupManager targets.
    /// </summary>
    class LightGroupManagerHandle : IDisposable
    {
        private unsafe NativeLightGroupManagerLink *m_weakPtr;
        
		private void _deleteWeakPointer()
        {
            deleteWeakPointer();
        }
        private void _deleteWeakPointerOnFinalize()
        {
            deleteWeakPointer();
        }
		
        /// <summary>
        /// Validation runs on both sides of the read, and KeepAlive keeps the finalizer from
        /// destroying the link first.
        /// </summary>
        internal unsafe LightGroupManager *getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            LightGroupManager* valPtr = (LightGroupManager *)Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(valPtr);
            GC.KeepAlive(this);
            return valPtr;
        }
        /// <summary>
        /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
        /// </summary>
        internal unsafe void assign(LightGroupManager *p)
        {
            // Destroys any existing link before storing the new one.
            deleteWeakPointer();
            NativeLightGroupManagerLink *tmpPtr = (NativeLightGroupManagerLink *)Module1.@new(8);
            Module1.SetLightGroupManagerOnLink(tmpPtr, p);
            m_weakPtr = tmpPtr;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // Returns false without a native call when no link exists.
            bool retVal = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr) != null;
            GC.KeepAlive(this);
            return retVal;
        }
        ~LightGroupManagerHandle()
        {
            _deleteWeakPointerOnFinalize();
        }
        /// <summary>
        /// Destroying twice is avoided by the null test and by resetting the field in finally.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                unsafe
                {
                    NativeLightGroupManagerLink *tmpPtr = m_weakPtr;
                    if (tmpPtr != null)
                    {
                        Module1.DestroyLightGroupManagerLink(tmpPtr, 1u);
                    }
                }
            }
            finally
            {
                m_weakPtr = (NativeLightGroupManagerLink *)0;
            }
        }
		
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Owns or refers to a native LightGroupManager, depending on the owned flag given to the
    /// constructor.
    /// </summary>
    class LightGroupManagerProxy : IDisposable
    {
        protected readonly Autodesk.Revit.LightGroupManagerHandle m_wpRefObject;
        protected unsafe LightGroupManager *m_pOwnedObject;
        internal unsafe LightGroupManagerProxy(LightGroupManager *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.LightGroupManagerHandle();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }
        ~LightGroupManagerProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Same three-way release as the other lighting proxies: delete, hand to the hospice, or
        /// delete if Module1.IsHostFinalized() allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                // Nothing happens when no owned manager is held.
                LightGroupManager * tmpPtr = m_pOwnedObject;
                if (tmpPtr != null)
                {
                    if (disposing)
                    {
                        LightGroupManager* cppObjPtr = tmpPtr;
                        Module1.RunLightGroupManagerDestructor(cppObjPtr);
                        // The destructor call comes before delete. The constant 24 matches the
                        // IsHostFinalized branch below.
                        Module1.delete(cppObjPtr, 24);
                    }
                    else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                    {
                        unsafe
                        {
                            // With a hospice present, the finalizer hands the manager to
                            // DiscardLightGroupManager instead of deleting it.
                            DiscardedObjectsHospice * tmpPtr2 = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                            LightGroupManager* cppObjPtr = m_pOwnedObject;
                            Module1.DiscardLightGroupManager(tmpPtr2, cppObjPtr);
                        }
                    }
                    else if (Module1.IsHostFinalized())
                    {
                        unsafe
                        {
                            unsafe
                            {
                                LightGroupManager* cppObjPtr = m_pOwnedObject;
                                if (cppObjPtr != null)
                                {
                                    Module1.RunLightGroupManagerDestructor(cppObjPtr);
                                    Module1.delete(cppObjPtr, 24);
                                }
                            }
                        }
                    }
                    // Cleared after every branch, so repeated release calls find nothing.
                    m_pOwnedObject = (LightGroupManager *)0;
                }
            }
        }
        /// <summary>
        /// Owned means valid. Otherwise the answer comes from the handle's link.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                if (m_pOwnedObject != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// Throws with a LightGroupManager message when neither path yields an object.
        /// </summary>
        protected unsafe LightGroupManager *getValidObject()
        {
            LightGroupManager* retVal;
            LightGroupManager* tmpPtr = m_pOwnedObject;
            if (tmpPtr != null)
            {
                retVal = tmpPtr;
            }
            else
            {
                retVal = m_wpRefObject.getValidPtr();
            }
            if (retVal == null)
            {
                const string msg = "Cannot access disposed object of type LightGroupManager.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightGroupManagerProxy.cpp",292,"Autodesk::Revit::Proxy::DB::Lighting::LightGroupManagerProxy::getValidObject"),msg);
            }
            GC.KeepAlive(this);
            return retVal;
        }
        internal unsafe LightGroupManager *getNativeObjectAsLightGroupManager()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// The handle is disposed in finally, even if releasing the owned manager throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit
{
    /// <summary>
    /// Its targets are typed global::LightGroupProxy, a type in the global namespace. That is not
    /// the managed Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy class below, although the two
    /// share a name.
    /// </summary>
    class LightGroupHandle : IDisposable
    {
        private unsafe NativeLightGroupLink *m_weakPtr;
        
		private void _deleteWeakPointer()
        {
            deleteWeakPointer();
        }
        private void _deleteWeakPointerOnFinalize()
        {
            deleteWeakPointer();
        }
		
        /// <summary>
        /// Reads and validates the target through Module1. KeepAlive delays the handle's finalizer
        /// until the read is done.
        /// </summary>
        internal unsafe global::LightGroupProxy *getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            global::LightGroupProxy* valPtr = (global::LightGroupProxy *)Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr);
            Module1.validateNativeInstance(valPtr);
            GC.KeepAlive(this);
            return valPtr;
        }
        /// <summary>
        /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
        /// </summary>
        internal unsafe void assign(global::LightGroupProxy *p)
        {
            // Destroys the previous link before the new one replaces it.
            deleteWeakPointer();
            NativeLightGroupLink *tmpPtr = (NativeLightGroupLink *)Module1.@new(8);
            Module1.SetLightGroupOnLink(tmpPtr, p);
            m_weakPtr = tmpPtr;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe bool isValid()
        {
            // A missing link or a missing target gives false.
            bool retVal = m_weakPtr != null && Module1.GetProxyLinkTarget((ProxyLink *)m_weakPtr) != null;
            GC.KeepAlive(this);
            return retVal;
        }
        ~LightGroupHandle()
        {
            _deleteWeakPointerOnFinalize();
        }
        /// <summary>
        /// A second call does nothing, because the field is cleared in finally.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                unsafe
                {
                    NativeLightGroupLink *tmpPtr = m_weakPtr;
                    if (tmpPtr != null)
                    {
                        Module1.DestroyLightGroupLink(tmpPtr, 1u);
                    }
                }
            }
            finally
            {
                m_weakPtr = (NativeLightGroupLink *)0;
            }
        }
		
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// Inside this class an unqualified LightGroupProxy would name the class itself. So every
    /// native pointer type here is written global::LightGroupProxy.
    /// </summary>
    class LightGroupProxy : IDisposable
    {
        protected readonly Autodesk.Revit.LightGroupHandle m_wpRefObject;
        protected unsafe global::LightGroupProxy *m_pOwnedObject;
        internal unsafe LightGroupProxy(global::LightGroupProxy *@object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.LightGroupHandle();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }
        ~LightGroupProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Explicit disposal deletes; finalization prefers the hospice and deletes only if
        /// Module1.IsHostFinalized() allows.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                // Returns at once when no owned object is held.
                global::LightGroupProxy * tmpPtr = m_pOwnedObject;
                if (tmpPtr != null)
                {
                    if (disposing)
                    {
                        global::LightGroupProxy* cppObjPtr = tmpPtr;
                        Module1.RunLightGroupDestructor(cppObjPtr);
                        // The constant 32 matches the delete in the IsHostFinalized branch below.
                        Module1.delete(cppObjPtr, 32);
                    }
                    else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                    {
                        unsafe
                        {
                            // With a hospice available, the finalizer passes the object to
                            // DiscardLightGroup instead of deleting it.
                            DiscardedObjectsHospice * tmpPtr2 = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());
                            global::LightGroupProxy* cppObjPtr = m_pOwnedObject;
                            Module1.DiscardLightGroup(tmpPtr2, cppObjPtr);
                        }
                    }
                    else if (Module1.IsHostFinalized())
                    {
                        unsafe
                        {
                            unsafe
                            {
                                global::LightGroupProxy* cppObjPtr = m_pOwnedObject;
                                if (cppObjPtr != null)
                                {
                                    Module1.RunLightGroupDestructor(cppObjPtr);
                                    Module1.delete(cppObjPtr, 32);
                                }
                            }
                        }
                    }
                    // Cleared in every branch, so later calls see no owned object.
                    m_pOwnedObject = (global::LightGroupProxy *)0;
                }
            }
        }
        /// <summary>
        /// Valid without a native check when owned. Otherwise the handle's isValid result decides.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                if (m_pOwnedObject != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// Owned pointer first, then the handle. A null from both throws
        /// InvalidObjectExceptionProxy instead of returning null.
        /// </summary>
        protected unsafe global::LightGroupProxy *getValidObject()
        {
            global::LightGroupProxy* retVal;
            global::LightGroupProxy* tmpPtr = m_pOwnedObject;
            if (tmpPtr != null)
            {
                retVal = tmpPtr;
            }
            else
            {
                retVal = m_wpRefObject.getValidPtr();
            }
            if (retVal == null)
            {
                const string msg = "Cannot access disposed object of type LightGroupProxy.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILightGroupProxyProxy.cpp",181,"Autodesk::Revit::Proxy::DB::Lighting::LightGroupProxy::getValidObject"),msg);
            }
            GC.KeepAlive(this);
            return retVal;
        }
        internal unsafe global::LightGroupProxy *getNativeObjectAsLightGroupProxy()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// The handle's link is destroyed in finally, even when releasing the owned object throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting
{
    /// <summary>
    /// The three constructors that build a new native shape through Module1.NewLineLightShape pass
    /// owned as true. The two pointer constructors leave ownership to the owned flag or to the base
    /// class's one-argument constructor.
    /// </summary>
    class LineLightShapeProxy : LightShapeProxy
    {
        internal unsafe LineLightShapeProxy(LineLightShape * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((LightShape * )@object, owned)
        {
        }
        internal unsafe LineLightShapeProxy(LineLightShape * @object)
            : base((LightShape * )@object)
        {
        }
        /// <summary>
        /// Copies by passing the other proxy to Module1.NewLineLightShape. The new shape is owned
        /// by this proxy, not shared with other.
        /// </summary>
        internal unsafe LineLightShapeProxy(LineLightShapeProxy @other)
            : base((LightShape * )Module1.NewLineLightShape(@other), true)
        {
        }
        /// <summary>
        /// emitLength goes to Module1.NewLineLightShape unchanged, with no range check at this
        /// level.
        /// </summary>
        internal unsafe LineLightShapeProxy(double @emitLength)
            : base((LightShape * )Module1.NewLineLightShape(@emitLength), true)
        {
        }
        internal unsafe LineLightShapeProxy()
            : base((LightShape * )Module1.NewLineLightShape(), true)
        {
        }
		
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty, because this class adds no native state. All release work happens in
        /// base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
		
        /// <summary>
        /// The base's Dispose sits in finally on both paths, so it runs with the same disposing
        /// value even if this level's release throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    _ReleaseUnmanagedResourcesOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
