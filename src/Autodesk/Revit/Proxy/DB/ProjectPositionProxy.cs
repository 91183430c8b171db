using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit.Proxy.DB
{
   internal partial class ProjectPositionProxy: System.IDisposable
   {
      /// <summary>
      /// The following pointer only pointers to a valid object if the wrapper owns the object.
      /// </summary>
      protected unsafe global::ProjectPosition* m_pOwnedObject;   

      internal unsafe ProjectPositionProxy(global::ProjectPosition* @object) {
         m_pOwnedObject = @object;
      }

      internal unsafe ProjectPositionProxy(double ew, double ns, double elevation, double angle) {   
         m_pOwnedObject = global::Module1.NewProjectPosition(ew, ns, elevation, angle);
         // Keeps this wrapper reachable until the native allocation has been stored, so the
         // finalizer cannot run on a half-built object.
         System.GC.KeepAlive(this);
      }

      /// <summary>
      /// Copy constructor: the new wrapper owns a fresh native copy made from other, so disposing
      /// either wrapper leaves the other's object intact.
      /// </summary>
      internal unsafe ProjectPositionProxy(ProjectPositionProxy other) {
         m_pOwnedObject = global::Module1.NewProjectPosition(other);
         System.GC.KeepAlive(this);
         System.GC.KeepAlive(other);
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

      ~ProjectPositionProxy()
      {
         finalizer();
      }


      /// <summary>
      /// Deletes the owned object directly only on explicit dispose. From the finalizer it is
      /// handed to the hospice when one exists, deleted when IsHostFinalized() allows it, and otherwise left
      /// alone. The pointer is nulled in every case, so a second call does nothing.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         global::ProjectPosition* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
         {
            if (disposing)
               global::Module1.delete(pOwnedObj, 32);
            else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
            {
               global::DiscardedObjectsHospice* pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder());
               global::Module1.DiscardProjectPosition(pHospice, m_pOwnedObject);
            }
            else if (global::Module1.IsHostFinalized())
               global::Module1.delete(m_pOwnedObject, 32);
            m_pOwnedObject = null;
         }
      }

      protected unsafe global::ProjectPosition* getValidObject()
      {
         global::ProjectPosition* pObj = m_pOwnedObject;
         // A null pointer means the object was disposed or never owned; every native access goes
         // through here and throws rather than dereferencing null.
         if (pObj == null)
         {
            string msg = "Cannot access disposed object of type ProjectPosition.";
            throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIProjectPositionProxy.cpp",248,"Autodesk::Revit::Proxy::DB::ProjectPositionProxy::getValidObject"), 
               msg);
         }
         return pObj;
      }

      /// <summary>
      /// Helper function to assist conversion from a proxy to a native object.
      /// </summary>
      internal unsafe global::ProjectPosition* getNativeObjectAsProjectPosition()
      {
         return getValidObject();
      }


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
      /// Dispose(true) already suppresses finalization; KeepAlive stops the GC from finalizing this
      /// object while the dispose is still running.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }
}
