/*
 * Gives managed callers access to a native CurveByPointsUtils object in one of two modes fixed at
 * construction. In owned mode the proxy stores the raw pointer and destroys it on release. In
 * referenced mode it only records the object in a CurveByPointsUtilsWeakPointer link and never
 * frees it. getValidObject prefers the owned pointer, falls back to resolving the link, and throws
 * InvalidObjectExceptionProxy when neither gives an object. Explicit disposal destroys an owned
 * object at once and then frees the link. The finalizer path instead defers to Module1's
 * discarded-objects hospice when one is present.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class CurveByPointsUtilsProxy : IDisposable
    {
        /// <summary>
        /// Created in both modes so Dispose can always release it. In owned mode assign is never
        /// called on it.
        /// </summary>
        protected readonly CurveByPointsUtilsWeakPointer m_wpRefObject;
        /// <summary>
        /// Non-null only in owned mode, and only until ReleaseUnmanagedResources runs.
        /// </summary>
        protected unsafe CurveByPointsUtils* m_pOwnedObject;

        internal unsafe CurveByPointsUtilsProxy(CurveByPointsUtils* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new CurveByPointsUtilsWeakPointer();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                m_wpRefObject.assign(@object);
            }
        }

        ~CurveByPointsUtilsProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Repeatable: the null check at the top and the reset at the end mean a later call finds
        /// nothing to free.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    CurveByPointsUtils* @object = m_pOwnedObject;
                    Module1.DestroyCurveByPointsUtils(@object);
                    // The finalizer branch below repeats this destroy-then-delete pair with the
                    // same size value, so both sequences must change together.
                    Module1.delete(@object, 16UL);
                }
                else
                {
                    // When a hospice exists, the object is queued with AddForDeletion rather than
                    // destroyed on the finalizer thread. Without a hospice it is destroyed here
                    // only if GetdeleteChainingToLateFinalizer is true. Otherwise the field is
                    // cleared without freeing the object.
                    if (Module1.GetDiscardedObjectsHospice() != null)
                    {
                        Module1.AddForDeletion(Module1.ResolveHospice(Module1.GetDiscardedObjectsHospice()), m_pOwnedObject);
                    }
                    else if (Module1.GetdeleteChainingToLateFinalizer())
                    {
                        CurveByPointsUtils* __tmp = m_pOwnedObject;
                        if (__tmp != null)
                        {
                            Module1.DestroyCurveByPointsUtils(__tmp);
                            Module1.delete(__tmp, 16UL);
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
                // An owned pointer counts as valid without further checks. A proxy built with
                // owned true and a null object has neither an owned pointer nor an assigned link,
                // so it reads false.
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

        protected unsafe CurveByPointsUtils* getValidObject()
        {
            CurveByPointsUtils* valid;
            CurveByPointsUtils* __tmp = m_pOwnedObject;
            if (__tmp != null)
                valid = __tmp;
            else
                valid = m_wpRefObject.getValidPtr();
            // Only the link branch can yield null here, because the owned branch is taken only for
            // a non-null pointer.
            if (valid == null)
            {
                string message = "Cannot access disposed object of type CurveByPointsUtils.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APICurveByPointsUtilsProxy.cpp", 266, "Autodesk::Revit::Proxy::DB::CurveByPointsUtilsProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return valid;
        }

        internal unsafe CurveByPointsUtils* getNativeObjectAsCurveByPointsUtils()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The link is freed in the finally block, so it is released even if destroying
                    // the owned object throws.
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
                // The finalizer path handles only the owned object. The weak pointer's own
                // finalizer frees its link.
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
