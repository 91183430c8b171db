/*
 * Wraps native ICustomFieldProperties objects behind the managed ICustomFieldPropertiesBase
 * interface, and supplies owning proxies for CustomFieldInformation, CustomFieldNecessaryData and
 * CustomFieldValue. The properties wrapper works in owned or referenced mode: it resolves its
 * object through the owned pointer first and a CustomFieldPropertiesWeakPointer link second.
 * AreEqualTo converts the other managed properties to native before calling the native comparison.
 * The other three proxies always own their pointer, either adopted or created through Module1, and
 * have no reference mode. Every proxy frees an owned object directly on Dispose, defers to the
 * discarded-objects hospice during finalization, and throws from getValidObject once released.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ICustomFieldPropertiesNativeWrapper : ICustomFieldPropertiesBase, IDisposable
    {
        /// <summary>
        /// Created for every wrapper so Dispose can free it without checking the mode. It is
        /// assigned only when owned is false.
        /// </summary>
        private readonly CustomFieldPropertiesWeakPointer m_wpRefObject;
        /// <summary>
        /// Set only when the wrapper owns the native object. While non-null it takes precedence
        /// over the link.
        /// </summary>
        private unsafe ICustomFieldProperties* m_pOwnedObject;

        internal unsafe ICustomFieldPropertiesNativeWrapper(ICustomFieldProperties* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new CustomFieldPropertiesWeakPointer();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                // A non-owning wrapper records the object in the link and never destroys it; its
                // lifetime stays with whoever created it.
                m_wpRefObject.assign(@object);
            }
        }

        ~ICustomFieldPropertiesNativeWrapper()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Safe to call more than once: the null check skips the work once the field has been
        /// cleared at the end.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    ICustomFieldProperties* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldProperties(@object);
                    // DestructCustomFieldProperties followed by an unsized delete. The finalizer
                    // branch repeats exactly this pair.
                    Module1.DeleteUnsized(@object);
                }
                else
                {
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        // During finalization a hospice, if present, receives the object through
                        // AddForDeletion. Otherwise it is destroyed here only if
                        // GetdeleteChainingToLateFinalizer is true, and if not, the field is still
                        // cleared.
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        ICustomFieldProperties* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldProperties(__tmp2);
                            Module1.DeleteUnsized(__tmp2);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe ICustomFieldProperties* getValidObject()
        {
            ICustomFieldProperties* valid;
            ICustomFieldProperties* __tmp = m_pOwnedObject;
            if (__tmp != null)
                valid = __tmp;
            else
                valid = m_wpRefObject.getValidPtr();
            // Null only when the wrapper does not own the object and the link no longer resolves
            // to one.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type ICustomFieldProperties.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIICustomFieldPropertiesProxy.cpp", 187, "Autodesk::Revit::Proxy::DB::ICustomFieldPropertiesNativeWrapper::getValidObject"), message);
            }
            // Keeps the wrapper alive until the pointer is returned, so its finalizer cannot
            // release an owned object during the lookup.
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe ICustomFieldProperties* getNativeObjectAsICustomFieldProperties()
        {
            return getValidObject();
        }

        /// <summary>
        /// The other properties reach the native comparison as a native object; a null one stays null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool AreEqualTo(ICustomFieldPropertiesBase otherProperties)
        {
            ICustomFieldProperties* pOther = null;
            // The managed argument is passed by ref and the native result is written through the
            // address of pOther. The last two arguments pass no extra context.
            Module1.ConvertCustomFieldPropertiesToNative(ref otherProperties, &pOther, null, default(_api_proxytype_tag_interface));
            // getValidObject is called after the conversion, so a disposed wrapper throws
            // InvalidObjectExceptionProxy only after the other properties have been converted.
            bool result = Module1.ICustomFieldProperties_areEqualTo(getValidObject(), pOther);
            // Keeps this wrapper reachable until the native comparison returns, so an owned object
            // cannot be finalized while it is in use.
            GC.KeepAlive(this);
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Suppressing finalization after an explicit release stops the finalizer from
                    // routing the already freed object to the hospice.
                    ReleaseUnmanagedResources(true);
                    GC.SuppressFinalize(this);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // The finalizer releases only the owned object; the weak pointer has its own
                // finalizer for the link.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // When this returns, the owned pointer is null and the link is freed, so later calls
            // to getValidObject on an owning wrapper throw.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Always owns its CustomFieldInformation object, whether adopted or created. Release follows
    /// the same split as the other proxies: a direct destroy on Dispose and the hospice path during
    /// finalization.
    /// </summary>
    internal class CustomFieldInformationProxy : IDisposable
    {
        protected unsafe CustomFieldInformation* m_pOwnedObject;

        /// <summary>
        /// The adopted pointer becomes this proxy's to free. Adopting null leaves a proxy whose
        /// getValidObject throws at once.
        /// </summary>
        internal unsafe CustomFieldInformationProxy(CustomFieldInformation* @object)
        {
            m_pOwnedObject = @object;
        }

        internal unsafe CustomFieldInformationProxy()
        {
            m_pOwnedObject = Module1.NewCustomFieldInformation();
            GC.KeepAlive(this);
        }

        ~CustomFieldInformationProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldInformation* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldInformation(@object);
                    // Uses the same size value as the finalizer branch below; the two
                    // destroy-then-delete sequences must match.
                    Module1.delete(@object, 64UL);
                }
                else
                {
                    // A present hospice takes the object through AddForDeletion. Without one, the
                    // object is destroyed here only when GetdeleteChainingToLateFinalizer is true.
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldInformation* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldInformation(__tmp2);
                            Module1.delete(__tmp2, 64UL);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldInformation* getValidObject()
        {
            CustomFieldInformation* valid = m_pOwnedObject;
            // With no reference mode, null means release already ran or null was adopted, and
            // either case throws.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldInformation.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 411, "Autodesk::Revit::Proxy::DB::CustomFieldInformationProxy::getValidObject"), message);
            }
            return valid;
        }

        internal unsafe CustomFieldInformation* getNativeObjectAsCustomFieldInformation()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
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

    /// <summary>
    /// Owns a native CustomFieldNecessaryData object from construction until release, with no weak
    /// link. getValidObject therefore throws as soon as the pointer is cleared.
    /// </summary>
    internal class CustomFieldNecessaryDataProxy : IDisposable
    {
        protected unsafe CustomFieldNecessaryData* m_pOwnedObject;

        /// <summary>
        /// Takes ownership of the given pointer, so it must not also be freed by the caller.
        /// </summary>
        internal unsafe CustomFieldNecessaryDataProxy(CustomFieldNecessaryData* @object)
        {
            m_pOwnedObject = @object;
        }

        internal unsafe CustomFieldNecessaryDataProxy()
        {
            // A proxy built this way creates its own native object and is its only owner.
            m_pOwnedObject = Module1.NewCustomFieldNecessaryData();
            GC.KeepAlive(this);
        }

        ~CustomFieldNecessaryDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldNecessaryData* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldNecessaryData(@object);
                    // The size value here and in the finalizer branch below must stay equal, since
                    // both delete the same object type.
                    Module1.delete(@object, 24UL);
                }
                else
                {
                    // During finalization the object is queued with AddForDeletion if a hospice
                    // exists. Otherwise it is destroyed only when GetdeleteChainingToLateFinalizer
                    // returns true.
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldNecessaryData* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldNecessaryData(__tmp2);
                            Module1.delete(__tmp2, 24UL);
                        }
                    }
                }
                // Clearing here makes a repeated release a no-op and makes later getValidObject
                // calls throw.
                m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldNecessaryData* getValidObject()
        {
            CustomFieldNecessaryData* valid = m_pOwnedObject;
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldNecessaryData.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 590, "Autodesk::Revit::Proxy::DB::CustomFieldNecessaryDataProxy::getValidObject"), message);
            }
            return valid;
        }

        internal unsafe CustomFieldNecessaryData* getNativeObjectAsCustomFieldNecessaryData()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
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

    /// <summary>
    /// Owns a native CustomFieldValue object, created through Module1.NewCustomFieldValue or
    /// adopted from a pointer. Its release and validity rules match the other owning proxies.
    /// </summary>
    internal class CustomFieldValueProxy : IDisposable
    {
        protected unsafe CustomFieldValue* m_pOwnedObject;

        internal unsafe CustomFieldValueProxy()
        {
            m_pOwnedObject = Module1.NewCustomFieldValue();
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Adopting a pointer transfers ownership. Passing null gives a proxy that already acts as
        /// disposed.
        /// </summary>
        internal unsafe CustomFieldValueProxy(CustomFieldValue* @object)
        {
            m_pOwnedObject = @object;
            GC.KeepAlive(this);
        }

        ~CustomFieldValueProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldValue* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldValue(@object);
                    // Destroy and delete with the same size value used in the finalizer branch;
                    // both must change together.
                    Module1.delete(@object, 24UL);
                }
                else
                {
                    // The finalizer hands the object to the hospice when one exists. Otherwise it
                    // destroys the object only if GetdeleteChainingToLateFinalizer is true, and
                    // clears the field regardless.
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldValue* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldValue(__tmp2);
                            Module1.delete(__tmp2, 24UL);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe CustomFieldValue* getValidObject()
        {
            CustomFieldValue* valid = m_pOwnedObject;
            // A cleared or never-set pointer is reported through InvalidObjectExceptionProxy,
            // never returned as null.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldValue.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldServerDataProxy.cpp", 803, "Autodesk::Revit::Proxy::DB::CustomFieldValueProxy::getValidObject"), message);
            }
            return valid;
        }

        internal unsafe CustomFieldValue* getNativeObjectAsCustomFieldValue()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // An explicit release destroys the object immediately, then suppresses the
                // finalizer so it cannot run the hospice path for a freed object.
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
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
