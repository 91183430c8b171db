using System;
using System.Runtime.InteropServices;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit
{
   internal partial class LightDistributionWeakPointer : System.IDisposable
   {
      private unsafe global::NativeLightDistributionLink* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      ~LightDistributionWeakPointer()
      {
         finalizer();
      }

      /// <summary>
      /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
      /// pointed at pObject (a null pObject leaves the new link empty).
      /// </summary>
      internal unsafe void assign(global::LightDistribution* pObject)
      {
         deleteWeakPointer();
         global::NativeLightDistributionLink* link = (global::NativeLightDistributionLink*)global::Module1.@new(8uL);
         global::Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? global::Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
         m_weakPtr = link;
      }

      /// <summary>
      /// Validates the link and then the object it resolves to before returning it.
      /// </summary>
      internal unsafe global::LightDistribution* getValidPtr()
      {
         global::Module1.validateManagedInstance(m_weakPtr);
         global::LightDistribution* ptr = (global::LightDistribution*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
         global::Module1.validateNativeInstance(ptr);
         System.GC.KeepAlive(this);
         return ptr;
      }

      /// <summary>
      /// True while the link resolves to a live object.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      internal unsafe bool isValid()
      {
         bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
         System.GC.KeepAlive(this);
         return result;
      }

      /// <summary>
      /// Destroys the native handle at most once: the pointer is cleared in finally, so repeated
      /// dispose or finalize calls, or a throwing destroy, never free it twice.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeLightDistributionLink* pPtr = m_weakPtr;
            if (pPtr != null)
               global::Module1.DestroyLightDistributionLink(pPtr, 1);
         }
         finally
         {
            m_weakPtr = null;
         }
      }


      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // Both branches behave the same because releasing a weak handle touches no other managed
         // object.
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
