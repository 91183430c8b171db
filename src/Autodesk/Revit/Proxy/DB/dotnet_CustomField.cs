/*
 * Wraps native CustomFieldData objects in owned or referenced mode, the referenced mode going
 * through a CustomFieldDataWeakPointer link. It also registers a bridge creator for the
 * ICustomFieldPropertiesBase interface. CustomFieldDataProxy resolves its object through
 * getValidObject, trying the owned pointer first and the link second, and throws
 * InvalidObjectExceptionProxy when neither gives one. An owned object is released with
 * DestructCustomFieldData followed by DeleteUnsized. This happens directly on Dispose, and during
 * finalization it goes through the discarded-objects hospice when one is present.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CustomFieldDataProxy : IDisposable
    {
        protected readonly CustomFieldDataWeakPointer m_wpRefObject;
        /// <summary>
        /// Non-null only for an owning proxy that has not been released yet. While set, it
        /// overrides the weak link in both IsValidObject and getValidObject.
        /// </summary>
        protected unsafe CustomFieldData* m_pOwnedObject;

        internal unsafe CustomFieldDataProxy(CustomFieldData* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new CustomFieldDataWeakPointer();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }

        ~CustomFieldDataProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CustomFieldData* @object = m_pOwnedObject;
                    Module1.DestructCustomFieldData(@object);
                    // This release passes no size to the delete call. The finalizer branch below
                    // uses the same pair of calls and must stay in step with this one.
                    Module1.DeleteUnsized(@object);
                }
                else
                {
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        // The finalizer queues the object on the hospice when one exists.
                        // Otherwise it destroys the object only if
                        // GetdeleteChainingToLateFinalizer is true, and in any case clears the
                        // field afterwards.
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CustomFieldData* __tmp2 = m_pOwnedObject;
                        if (__tmp2 != null)
                        {
                            Module1.DestructCustomFieldData(__tmp2);
                            Module1.DeleteUnsized(__tmp2);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                if (m_pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return isValid;
            }
        }

        protected unsafe CustomFieldData* getValidObject()
        {
            CustomFieldData* valid;
            CustomFieldData* __tmp = m_pOwnedObject;
            if (__tmp != null)
                valid = __tmp;
            else
                valid = m_wpRefObject.getValidPtr();
            // Only the weak-link branch can produce null here, for example after the referenced
            // object was destroyed elsewhere.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CustomFieldData.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICustomFieldDataProxy.cpp", 341, "Autodesk::Revit::Proxy::DB::CustomFieldDataProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe CustomFieldData* getNativeObjectAsCustomFieldData()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // If releasing the owned object throws, the finally block still frees the weak
                    // link.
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

    internal partial class ICustomFieldPropertiesBridgeCreator : InterfaceBridgeCreator
    {
        /// <summary>
        /// Set by create. Each call replaces it with a new instance, and each instance registers
        /// itself in MapOfBridgeCreators when built.
        /// </summary>
        private static ICustomFieldPropertiesBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new ICustomFieldPropertiesBridgeCreator();
        }

        private ICustomFieldPropertiesBridgeCreator()
        {
            // Registration happens in the constructor, keyed by the managed interface type, so the
            // map learns of this creator only once an instance has been built, as create does.
            MapOfBridgeCreators.add(typeof(ICustomFieldPropertiesBase), this);
        }
    }
}
