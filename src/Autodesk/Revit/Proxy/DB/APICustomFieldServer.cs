using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
   internal class ICustomFieldServerBridgeCreator: global::InterfaceBridgeCreator
   {
      private static ICustomFieldServerBridgeCreator s_bridgeCreator;

      /// <summary>
      /// Must run before any ICustomFieldServerBase bridge lookup. Calling it again registers
      /// another creator instance.
      /// </summary>
      public static void create()
      {
         s_bridgeCreator = new ICustomFieldServerBridgeCreator();
      }

      private ICustomFieldServerBridgeCreator()
      {
         // Registration happens in the constructor, so every instance is added to the map under
         // the same interface type.
         global::MapOfBridgeCreators.add(typeof(ICustomFieldServerBase), this);
      }
   }

   internal class ICustomFieldServerNativeWrapper: global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, ICustomFieldServerBase
   {
      private void dispose()
      {
         ReleaseUnmanagedResources(true);
         System.GC.SuppressFinalize(this);
      }
      private void finalizer()
      {
         ReleaseUnmanagedResources(false);
      }

      protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// Disposal order is this wrapper first, then the external server wrapper base in finally.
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
               finalizer();
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }
}
