/*
 * Wraps a native image placement options object that the proxy always owns. The constructors
 * either adopt a pointer or create a new native object. getValidObject returns it or throws once
 * it has been released. Release deletes it on explicit disposal, and from the finalizer it is sent
 * to the hospice or deleted when IsHostFinalized returns true.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit.Proxy.DB
{
   /// <summary>
   /// Unlike the weak-link proxies, this class keeps no link, so its only state is the owned
   /// pointer.
   /// </summary>
   internal class ImagePlacementOptionsProxy: System.IDisposable
   {
      /// <summary>
      /// The following pointer only pointers to a valid object if the wrapper owns the object.
      /// </summary>
      protected unsafe global::ImagePlacementOptions* m_pOwnedObject;   

      internal unsafe ImagePlacementOptionsProxy(global::ImagePlacementOptions* @object) {
         // The pointer is stored before the null check. A null argument therefore throws
         // ArgumentNullExceptionProxy with m_pOwnedObject null, and the finalizer then finds
         // nothing to free.
         m_pOwnedObject = @object;
         if (null == @object)
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIImagePlacementOptionsProxy.cpp",27,"Autodesk::Revit::Proxy::DB::ImagePlacementOptionsProxy::ImagePlacementOptionsProxy"), 
               "object");
      }

      /// <summary>
      /// Creates a new native object from the location and the placement point, and this proxy owns
      /// it.
      /// </summary>
      internal unsafe ImagePlacementOptionsProxy(XYZProxy location, BoxPlacementProxy placementPoint) {   
         m_pOwnedObject = global::Module1.NewImagePlacementOptions(location, placementPoint);
         System.GC.KeepAlive(this);
      }

      /// <summary>
      /// Creates a native object with no arguments, again owned by this proxy.
      /// </summary>
      internal unsafe ImagePlacementOptionsProxy() {   
         m_pOwnedObject = global::Module1.NewImagePlacementOptions();
         System.GC.KeepAlive(this);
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
      /// Releases with disposing false, which never deletes directly unless IsHostFinalized allows
      /// it.
      /// </summary>
      ~ImagePlacementOptionsProxy()
      {
         finalizer();
      }


      /// <summary>
      /// Same ownership rule as the other owned wrappers: delete on dispose; from the finalizer, go
      /// through the hospice or delete only when IsHostFinalized() allows it. The pointer is always cleared
      /// afterwards.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // Snapshot of the pointer. A null value means the object was already released or never
         // set, and the method does nothing.
         global::ImagePlacementOptions* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
         {
            if (disposing)
               global::Module1.delete(pOwnedObj, 32);
            else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
            {
               global::DiscardedObjectsHospice* pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
               global::Module1.DiscardImagePlacementOptions(pHospice, m_pOwnedObject);
            }
            else if (global::Module1.IsHostFinalized())
               global::Module1.delete(m_pOwnedObject, 32);
            // Nulling the pointer makes a second release do nothing and makes getValidObject throw
            // afterwards.
            m_pOwnedObject = null;
         }
      }

      /// <summary>
      /// Only the owned pointer is checked. After release it is null, and the method throws
      /// InvalidObjectExceptionProxy with a function id naming this method.
      /// </summary>
      protected unsafe global::ImagePlacementOptions* getValidObject()
      {
         global::ImagePlacementOptions* pObj = m_pOwnedObject;
         if (pObj == null)
         {
            string msg = "Cannot access disposed object of type ImagePlacementOptions.";
            throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIImagePlacementOptionsProxy.cpp",174,"Autodesk::Revit::Proxy::DB::ImagePlacementOptionsProxy::getValidObject"), 
               msg);
         }
         return pObj;
      }

      /// <summary>
      /// Helper function to assist conversion from a proxy to a native object.
      /// </summary>
      internal unsafe global::ImagePlacementOptions* getNativeObjectAsImagePlacementOptions()
      {
         return getValidObject();
      }


      /// <summary>
      /// Both branches release the owned object, and only the explicit branch suppresses
      /// finalization.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if(disposing)
         {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
         }
         else
         {
            ReleaseUnmanagedResources(false);
         }
      }
     
      /// <summary>
      /// Disposes the object, suppresses finalization, and KeepAlive holds the wrapper until the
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
