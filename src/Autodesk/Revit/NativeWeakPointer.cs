using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
   internal class NativeWeakPointer : System.IDisposable
   {
      private unsafe global::NativeLevelAssociationCellLink* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      ~NativeWeakPointer()
      {
         finalizer();
      }

      /// <summary>
      /// Replaces any current link: the old link is destroyed first, then a new 8-byte link is
      /// pointed at pObject (a null pObject leaves the new link empty).
      /// </summary>
      internal unsafe void assign(global::LevelAssociationCell* pObject)
      {
         deleteWeakPointer();
         global::NativeLevelAssociationCellLink* link = (global::NativeLevelAssociationCellLink*)global::Module1.@new(8uL);
         global::Module1.SetProxyLinkTarget((ProxyLink*)link, pObject != null ? global::Module1.GetReferenceableClass((ReferenceableClass*)pObject) : null);
         m_weakPtr = link;
      }

      /// <summary>
      /// Validates the link and then the object it resolves to before returning it.
      /// </summary>
      internal unsafe global::LevelAssociationCell* getValidPtr()
      {
         global::Module1.validateManagedInstance(m_weakPtr);
         global::LevelAssociationCell* ptr = (global::LevelAssociationCell*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
         global::Module1.validateNativeInstance(ptr);
         System.GC.KeepAlive(this);
         return ptr;
      }

      /// <summary>
      /// True while the link resolves to a live object.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      internal unsafe bool isValid()
      {
         bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
         System.GC.KeepAlive(this);
         return result;
      }

      /// <summary>
      /// Idempotent release: the handle is destroyed only if still set, and is cleared even when
      /// destruction throws.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeLevelAssociationCellLink* pPtr = m_weakPtr;
            if (pPtr != null)
               global::Module1.DestroyLevelAssociationCellLink(pPtr, 1);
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
