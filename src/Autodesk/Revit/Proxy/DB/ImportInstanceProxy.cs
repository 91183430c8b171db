/*
 * Wraps a native import instance as an instance proxy. The constructors only convert the pointer
 * to the base type, and disposal runs this class's empty release before the base class's disposal,
 * so all ownership handling stays in the base.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit.Proxy.DB
{
   internal class ImportInstanceProxy: InstanceProxy
   {
      /// <summary>
      /// The owned flag goes to the base unchanged, and the base decides whether the object is
      /// freed.
      /// </summary>
      internal unsafe ImportInstanceProxy(global::ImportInstance* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Instance*) @object, owned) {
      }

      internal unsafe ImportInstanceProxy(global::ImportInstance* @object) : base((global::Instance*) @object) {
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
      /// Empty, and it hides rather than overrides any base release method.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, after this class's empty step.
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
