/*
 * Wraps a native grid as a datum plane proxy. The constructors convert the grid pointer to the
 * base type, and getNativeObjectAsGrid converts the base element pointer back. Disposal runs this
 * class's empty release and then the base class's disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit.Proxy.DB
{
   internal partial class GridProxy: DatumPlaneProxy
   {
      internal unsafe GridProxy(global::Grid* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::DatumPlane*) @object, owned) {
      }

      internal unsafe GridProxy(global::Grid* @object) : base((global::DatumPlane*) @object) {
      }

      /// <summary>
      /// Relies on the base element pointer being the grid this proxy was built from, so the cast
      /// back is only as good as that construction.
      /// </summary>
      internal unsafe global::Grid* getNativeObjectAsGrid() {
         return (global::Grid*) getNativeObjectAsElement();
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
      /// Empty, and it hides rather than overrides any base release method, so the base class's
      /// release path is unchanged.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, so the base class's cleanup happens even if the
      /// first step throws.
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
