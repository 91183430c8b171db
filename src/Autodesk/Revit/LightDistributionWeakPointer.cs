using System;
using System.Runtime.InteropServices;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit
{
   internal partial class LightDistributionWeakPointer : System.IDisposable
   {
      private unsafe global::NativeHandleW* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      /// <summary>
      /// Destroys the native handle at most once: the pointer is cleared in finally, so repeated
      /// dispose or finalize calls, or a throwing destroy, never free it twice.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeHandleW* pPtr = m_weakPtr;
            if (pPtr != null)
               global::Module1.DestroyHandleW(pPtr, 1);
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
