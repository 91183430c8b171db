/*
 * Wraps native light distributions in two modes, chosen at construction. An owning proxy holds the
 * raw pointer and frees it. A non-owning proxy holds a LightDistributionWeakPointer link that
 * stops resolving once the object is gone. getValidObject returns the applicable pointer or
 * throws. The hemispherical subclass adds constructors that convert a pointer or create a new
 * owned native object, and leaves release to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB.Lighting
{
   internal partial class LightDistributionProxy: System.IDisposable
   {
      /// <summary>
      /// Always created, but assigned only for non-owned objects. It is consulted only while
      /// m_pOwnedObject is null.
      /// </summary>
      protected readonly global::Autodesk.Revit.LightDistributionWeakPointer m_wpRefObject;

      /// <summary>
      /// The following pointer only pointers to a valid object if the wrapper owns the object.
      /// </summary>
      protected unsafe global::LightDistribution* m_pOwnedObject;

      /// <summary>
      /// With owned true the object is deleted on release. With owned false only a weak link is
      /// kept, and the object is never deleted by this proxy.
      /// </summary>
      internal unsafe LightDistributionProxy(global::LightDistribution* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      {
         m_wpRefObject = new global::Autodesk.Revit.LightDistributionWeakPointer();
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
      /// The one-argument form is always non-owning.
      /// </summary>
      internal unsafe LightDistributionProxy(global::LightDistribution* @object) : this(@object, false)
      {
      }

      /// <summary>
      /// Releases only the owned object, and the link field's own finalizer frees the link.
      /// </summary>
      ~LightDistributionProxy()
      {
         finalizer();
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
      /// Explicit disposal deletes the owned distribution; finalization hands it to the hospice
      /// when there is one, else deletes it only if Module1.IsHostFinalized() allows. The pointer is cleared
      /// on every path.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // Snapshot of the pointer. A null value means there is nothing to release and the method
         // does nothing.
         global::LightDistribution* pObj = m_pOwnedObject;
         if (pObj != null)
         {
            if (disposing)
               global::Module1.DeleteLightDistribution(pObj);
            else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
               global::Module1.DiscardLightDistribution(global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder()), pObj);
            else if (global::Module1.IsHostFinalized())
               global::Module1.DeleteLightDistribution(pObj);
            // Cleared on each path, so repeated release calls do nothing.
            m_pOwnedObject = null;
         }
      }


      /// <summary>
      /// An owned pointer counts as valid without asking the native side. Otherwise the link's
      /// state is reported.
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

      /// <summary>
      /// The owned pointer takes precedence over the link. A null from either source is turned into
      /// InvalidObjectExceptionProxy, so a null pointer never reaches callers.
      /// </summary>
      protected unsafe global::LightDistribution* getValidObject()
      {
         global::LightDistribution* pObj;
         global::LightDistribution* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
            pObj = pOwnedObj;
         else
            pObj = m_wpRefObject.getValidPtr();
         // For example, an owned proxy after Dispose has m_pOwnedObject null and an empty link, so
         // this null check is what callers hit.
         if (pObj == null)
         {
            string msg = "Cannot access disposed object of type LightDistribution.";
            throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APILightDistributionProxy.cpp",92,"Autodesk::Revit::Proxy::DB::Lighting::LightDistributionProxy::getValidObject"), 
               msg);
         }
         System.GC.KeepAlive(this);
         return pObj;
      }

      /// <summary>
      /// Helper function to assist conversion from a proxy to a native object.
      /// </summary>
      internal unsafe global::LightDistribution* getNativeObjectAsLightDistribution()
      {
         return getValidObject();
      }


      /// <summary>
      /// Explicit disposal releases the owned object, then disposes the link in the finally. The
      /// other branch releases only the owned object.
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
     
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }

   internal partial class HemisphericalLightDistributionProxy: LightDistributionProxy
   {
      /// <summary>
      /// Converts the hemispherical pointer to the base type, keeping the owned flag.
      /// </summary>
      internal unsafe HemisphericalLightDistributionProxy(global::HemisphericalLightDistribution* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::LightDistribution*) @object, owned) {
      }

      internal unsafe HemisphericalLightDistributionProxy(global::HemisphericalLightDistribution* @object) : base((global::LightDistribution*) @object) {
      }

      /// <summary>
      /// Builds a new owned native object from other. KeepAlive(other) keeps the source proxy alive
      /// until the copy exists.
      /// </summary>
      internal unsafe HemisphericalLightDistributionProxy(HemisphericalLightDistributionProxy other) : base((global::LightDistribution*) global::Module1.NewHemisphericalLightDistribution(other), true) {
         System.GC.KeepAlive(other);
      }

      /// <summary>
      /// Creates a new default native object that this proxy owns.
      /// </summary>
      internal unsafe HemisphericalLightDistributionProxy() : base((global::LightDistribution*) global::Module1.NewHemisphericalLightDistribution(), true) {
      }

      private void dispose()
      {
         ReleaseUnmanagedResources(true);
         System.GC.SuppressFinalize(this);
      }
      private void finalizer()
      {
         ReleaseUnmanagedResources(false);
      }

      /// <summary>
      /// Declared virtual rather than override, so it hides the base method. The base class's own
      /// calls still run the release that frees the owned object.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// This class's empty release runs first, and the base Dispose runs in the finally for both
      /// values of disposing.
      /// </summary>
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if(disposing)
         {
            try
            {
               dispose();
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
               ReleaseUnmanagedResources(false);
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }
}
