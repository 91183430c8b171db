/*
 * Wraps native schedule fields in the same two ways as the other proxies. ScheduleFieldWeakPointer
 * holds a link to a field the proxy does not own. ScheduleFieldProxy either owns the raw pointer
 * or resolves that link. An owned field is torn down in two calls, destruct and then free. Each
 * release path clears the pointer, so later access through getValidObject cannot reach the freed
 * field.
 */
using System;
using System.Runtime.InteropServices;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit
{
   internal partial class ScheduleFieldWeakPointer : System.IDisposable
   {
      /// <summary>
      /// The link returned by SetScheduleFieldOnLink. It is null before the first assign and after
      /// deleteWeakPointer.
      /// </summary>
      private unsafe global::NativeScheduleFieldLink* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      /// <summary>
      /// Runs only for wrappers that were not disposed, and frees the link the same way Dispose
      /// does.
      /// </summary>
      ~ScheduleFieldWeakPointer()
      {
         finalizer();
      }

      /// <summary>
      /// Replaces any current link with a new 8-byte link pointing at the field; the raw storage is
      /// freed if building the link throws.
      /// </summary>
      internal unsafe void assign(global::ScheduleField* pObject)
      {
         deleteWeakPointer();
         // SetScheduleFieldOnLink receives raw 8-byte storage and the field, and returns the link
         // that is stored.
         m_weakPtr = global::Module1.SetScheduleFieldOnLink((global::NativeScheduleFieldLink*)global::Module1.@new(8uL), pObject);
      }

      [return: MarshalAs(UnmanagedType.U1)]
      internal unsafe bool isValid()
      {
         // Returns false when there is no link and also when the link no longer resolves to a
         // field.
         bool valid = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*) m_weakPtr) != null;
         System.GC.KeepAlive(this);
         return valid;
      }

      internal unsafe global::ScheduleField* getValidPtr()
      {
         // The link is validated before it is read, and the resolved field is validated after.
         global::Module1.validateManagedInstance(m_weakPtr);
         global::ScheduleField* pObj = (global::ScheduleField*) global::Module1.GetProxyLinkTarget((global::ProxyLink*) m_weakPtr);
         global::Module1.validateNativeInstance(pObj);
         System.GC.KeepAlive(this);
         return pObj;
      }

      /// <summary>
      /// The finally nulls the field even if the destroy call throws, so the link is never
      /// destroyed twice.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeScheduleFieldLink* pPtr = m_weakPtr;
            if (pPtr != null)
               global::Module1.DestroyScheduleFieldLink(pPtr, 1);
         }
         finally
         {
            m_weakPtr = null;
         }
      }


      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
            deleteWeakPointer();
         else
            deleteWeakPointer();
      }


      public void             Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }
}

namespace Autodesk.Revit.Proxy.DB
{
   internal partial class ScheduleFieldProxy: System.IDisposable
   {
      /// <summary>
      /// Always created, but assigned only for non-owned fields. It is read only while
      /// m_pOwnedObject is null.
      /// </summary>
      protected readonly global::Autodesk.Revit.ScheduleFieldWeakPointer m_wpRefObject;

      /// <summary>
      /// The following pointer only pointers to a valid object if the wrapper owns the object.
      /// </summary>
      protected unsafe global::ScheduleField* m_pOwnedObject;

      /// <summary>
      /// With owned true the field is stored for later teardown. With owned false only a weak link
      /// is kept, and this proxy never frees the field.
      /// </summary>
      internal unsafe ScheduleFieldProxy(global::ScheduleField* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      {
         m_wpRefObject = new global::Autodesk.Revit.ScheduleFieldWeakPointer();
         if (owned)
            m_pOwnedObject = @object;
         else
            m_wpRefObject.assign(@object);
      }

      private void 
         dispose()
      {
         ReleaseUnmanagedResources(true);
         System.GC.SuppressFinalize(this);
      }


      private void 
         finalizer()
      {
         ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Releases the owned field with disposing false, which on the finalizer thread routes it to
      /// the hospice or the host-finalized case.
      /// </summary>
      ~ScheduleFieldProxy()
      {
         finalizer();
      }


      /// <summary>
      /// A schedule field is torn down by calling DestructScheduleField then FreeScheduleField, both on explicit dispose and in the
      /// IsHostFinalized() finalizer case. When a hospice exists the finalizer defers the field to it instead
      /// of destroying it on the finalizer thread.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         global::ScheduleField* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
         {
            if (disposing)
            {
               // Destruct runs before free, and the same order is used in the host-finalized
               // branch. Reversing them would run teardown on storage that has already been freed.
               global::Module1.DestructScheduleField(pOwnedObj);
               global::Module1.FreeScheduleField(pOwnedObj);
            }
            else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
            {
               // The holder is looked up a second time here, and the hospice it holds receives the
               // field.
               global::DiscardedObjectsHospice* pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
               global::ScheduleField* p = m_pOwnedObject;
               global::Module1.DiscardScheduleField(pHospice, p);
            }
            else if (global::Module1.IsHostFinalized())
            {
               global::ScheduleField* p = m_pOwnedObject;
               if (p != null)
               {
                  global::Module1.DestructScheduleField(p);
                  global::Module1.FreeScheduleField(p);
               }
            }
            // Nulling the pointer makes repeated release calls do nothing.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// An owned field counts as valid without asking the native side. Otherwise validity comes
      /// from the link.
      /// </summary>
      public unsafe bool IsValidObject
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            bool isValid;
            if (m_pOwnedObject != null)
               isValid = true;
            else
               isValid = m_wpRefObject.isValid();
            System.GC.KeepAlive(this);
            return isValid;
         }
      }

      protected unsafe global::ScheduleField* getValidObject()
      {
         global::ScheduleField* pObj;
         global::ScheduleField* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
            pObj = pOwnedObj;
         else
            pObj = m_wpRefObject.getValidPtr();
         // A null from either source becomes InvalidObjectExceptionProxy, and the exception
         // carries a function id naming this method.
         if (pObj == null)
         {
            string msg = "Cannot access disposed object of type ScheduleField.";
            throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIScheduleFieldProxy.cpp",1078,"Autodesk::Revit::Proxy::DB::ScheduleFieldProxy::getValidObject"), 
               msg);
         }
         System.GC.KeepAlive(this);
         return pObj;
      }

      /// <summary>
      /// Helper function to assist conversion from a proxy to a native object.
      /// </summary>
      internal unsafe global::ScheduleField* getNativeObjectAsScheduleField()
      {
         return getValidObject();
      }


      /// <summary>
      /// Explicit disposal releases the owned field and then disposes the link in the finally. The
      /// finalizer-style path releases only the owned field.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if(disposing)
         {
            try
            {
               dispose();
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
      /// Disposes everything and suppresses finalization, and KeepAlive holds the wrapper until the
      /// call finishes.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }
}
