/*
 * Wraps a native independent tag as an element proxy. Disposal runs this class's empty release and
 * then the base class's disposal, so the base's rules for the element apply.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
   internal class IndependentTagProxy: ElementProxy
   {
      /// <summary>
      /// The owned flag goes to the base unchanged, and there is no one-argument form here.
      /// </summary>
      internal unsafe IndependentTagProxy(global::IndependentTag* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned) {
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

      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, so a throw in the first step cannot skip it.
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
