using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
   internal class NativeWeakPointer : System.IDisposable
   {
      private unsafe global::NativeAuxHandleR* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      /// <summary>
      /// Idempotent release: the handle is destroyed only if still set, and is cleared even when
      /// destruction throws.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeAuxHandleR* pPtr = m_weakPtr;
            if (pPtr != null)
               global::Module1.DestroyAuxHandleR(pPtr, 1);
         }
         finally
         {
            m_weakPtr = null;
         }
      }


      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
            deleteWeakPointer();
         else
            deleteWeakPointer();
      }


      /// <summary>
      /// Suppresses finalization after the handle is freed; KeepAlive keeps this object alive until
      /// the release has finished.
      /// </summary>
      public void             Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }
}
