/*
 * Wraps a native grid chain as an element proxy. The constructor converts the pointer to the base
 * type, and disposal runs this class's empty release before the base class's disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
namespace Autodesk.Revit.Proxy.DB
{
   internal partial class MultiSegmentGridProxy: ElementProxy
   {
      /// <summary>
      /// The owned flag goes to the base unchanged, and the base decides whether the chain is
      /// freed.
      /// </summary>
      internal unsafe MultiSegmentGridProxy(global::GridChain* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*) @object, owned) {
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
      /// The base Dispose runs in the finally, so the base class's cleanup is not skipped by a
      /// throw.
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
