/*
 * Wraps native intensity objects for managed callers in one of two modes, chosen at construction.
 * In the owning mode the proxy holds the raw pointer and frees it. In the non-owning mode it holds
 * a weak link that stops resolving once the native object is gone. InitialIntensityWeakPointer
 * manages that link: assign allocates it and points it at the target, isValid and getValidPtr
 * resolve it, and each of its teardown paths destroys it and clears the field.
 * InitialIntensityProxy returns whichever pointer applies through getValidObject, or throws. The
 * four derived proxies convert their own native pointer to the base type, or create a new owned
 * native object from values or from another proxy.
 */
using System;
using System.Runtime.InteropServices;
using ADSK = Autodesk.Revit.Proxy;
namespace Autodesk.Revit
{
   internal partial class InitialIntensityWeakPointer : System.IDisposable
   {
      /// <summary>
      /// The link allocated by assign. It is null before the first assign and again after
      /// deleteWeakPointer, and every path here checks for null before using it.
      /// </summary>
      private unsafe global::NativeInitialIntensityLink* m_weakPtr;


      private void            dispose()
      {
         deleteWeakPointer();
      }


      private void            finalizer()
      {
         deleteWeakPointer();
      }

      /// <summary>
      /// Destroys the current link, if any. The finally clears the field even if the destroy call
      /// throws, so a later Dispose or finalizer never destroys the same link twice.
      /// </summary>
      private unsafe void     deleteWeakPointer()
      {
         try
         {
            global::NativeInitialIntensityLink* pPtr = m_weakPtr;
            // A null field means the link was never assigned or is already destroyed, so repeated
            // Dispose calls skip the destroy call.
            if (pPtr != null)
               global::Module1.DestroyInitialIntensityLink(pPtr, 1);
         }
         finally
         {
            m_weakPtr = null;
         }
      }


      /// <summary>
      /// Runs only when Dispose was not called, because Dispose suppresses finalization. It frees
      /// the link the same way Dispose does.
      /// </summary>
      ~InitialIntensityWeakPointer()
      {
         finalizer();
      }

      /// <summary>
      /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
      /// </summary>
      internal unsafe void    assign(global::InitialIntensity* p)
      {
         // The old link is destroyed before a new one is allocated, so calling assign again does
         // not leak the previous link.
         deleteWeakPointer();
         // Raw 8-byte storage for the link. SetProxyLinkTarget on the next line sets it up in
         // place.
         global::NativeInitialIntensityLink* pPtr = (global::NativeInitialIntensityLink*)global::Module1.@new(8);
         // The target is converted to its ReferenceableClass form before the link tracks it. A
         // null p passes null through, giving a link for which isValid returns false.
         global::Module1.SetProxyLinkTarget((global::ProxyLink*)pPtr, p != null ? global::Module1.GetReferenceableClass((global::ReferenceableClass*)p) : null);
         // The field is set only after the link is fully set up, so a throw during setup leaves
         // m_weakPtr null rather than half-built.
         m_weakPtr = pPtr;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      internal unsafe bool    isValid()
      {
         // Both conditions must hold for true. No link at all gives false, and so does a link
         // whose target has gone.
         bool isValid = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
         // Keeps this wrapper reachable until the native read is done, so its finalizer cannot
         // destroy the link in the middle of the call.
         System.GC.KeepAlive(this);
         return isValid;
      }

      internal unsafe global::InitialIntensity* getValidPtr()
      {
         // The link is checked before it is read, and the resolved object is checked after. A
         // missing link and a dead target both go through these validate calls before a pointer is
         // returned.
         global::Module1.validateManagedInstance(m_weakPtr);
         global::InitialIntensity* pObj = (global::InitialIntensity*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
         global::Module1.validateNativeInstance(pObj);
         System.GC.KeepAlive(this);
         return pObj;
      }


      /// <summary>
      /// Both branches only release the link, because this class holds no managed members that need
      /// disposing.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
            deleteWeakPointer();
         else
            deleteWeakPointer();
      }


      public void             Dispose()
      {
         Dispose(true);
         // Finalization is suppressed only after the link is freed, so a disposed wrapper never
         // reaches its finalizer.
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }
}

namespace Autodesk.Revit.Proxy.DB.Lighting
{
   internal partial class InitialIntensityProxy: System.IDisposable
   {
      /// <summary>
      /// Created for every proxy, including owned ones. For owned objects it is never assigned and
      /// stays empty, and it is consulted only while m_pOwnedObject is null.
      /// </summary>
      protected readonly global::Autodesk.Revit.InitialIntensityWeakPointer m_wpRefObject;

      /// <summary>
      /// The following pointer only pointers to a valid object if the wrapper owns the object.
      /// </summary>
      protected unsafe global::InitialIntensity* m_pOwnedObject;

      /// <summary>
      /// With owned true the proxy keeps the raw pointer and deletes it on release. With owned
      /// false it keeps only a weak link and never deletes the object. For example, calling it with
      /// a pointer p and false leaves m_pOwnedObject null, and IsValidObject then follows the link
      /// to p.
      /// </summary>
      internal unsafe InitialIntensityProxy(global::InitialIntensity* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      {
         m_wpRefObject = new global::Autodesk.Revit.InitialIntensityWeakPointer();
         if (owned)
         {
            m_pOwnedObject = @object;
         }
         else
         {
            m_wpRefObject.assign(@object);
         }
      }

      /// <summary>
      /// The one-argument form is always non-owning.
      /// </summary>
      internal unsafe InitialIntensityProxy(global::InitialIntensity* @object) : this(@object, false)
      {
      }

      /// <summary>
      /// The finalizer releases only the owned object, passing disposing false. The link field has
      /// its own finalizer for the link.
      /// </summary>
      ~InitialIntensityProxy()
      {
         finalizer();
      }

      /// <summary>
      /// Passes disposing true, so an owned object is deleted directly rather than sent to the
      /// hospice.
      /// </summary>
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
      /// Explicit disposal deletes the owned intensity; finalization hands it to the hospice when
      /// there is one, else deletes it only if Module1.IsHostFinalized() allows. The pointer is cleared on
      /// every path.
      /// </summary>
      internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         global::InitialIntensity* pObj = m_pOwnedObject;
         if (pObj != null)
         {
            if (disposing)
               global::Module1.DeleteInitialIntensity(pObj);
            else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
               global::Module1.DiscardInitialIntensity(global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder()), pObj);
            else if (global::Module1.IsHostFinalized())
               global::Module1.DeleteInitialIntensity(pObj);
            // Clearing the pointer makes a second release do nothing. It also makes later
            // getValidObject calls fall through to the link, which is empty for owned proxies.
            m_pOwnedObject = null;
         }
      }


      /// <summary>
      /// An owned pointer counts as valid without asking the native side. A non-owning proxy
      /// reports whatever its link resolves to.
      /// </summary>
      public unsafe bool IsValidObject
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            bool isValid;
            if (m_pOwnedObject != null)
               isValid = true;
            else
               isValid = m_wpRefObject.isValid();
            System.GC.KeepAlive(this);
            return isValid;
         }
      }

      /// <summary>
      /// The owned pointer takes precedence, and the link is used only when there is none. A null
      /// from either source is turned into InvalidObjectExceptionProxy, so callers never receive a
      /// null native pointer.
      /// </summary>
      protected unsafe global::InitialIntensity* getValidObject()
      {
         global::InitialIntensity* pObj;
         global::InitialIntensity* pOwnedObj = m_pOwnedObject;
         if (pOwnedObj != null)
            pObj = pOwnedObj;
         else
            pObj = m_wpRefObject.getValidPtr();
         if (pObj == null)
         {
            string msg = "Cannot access disposed object of type InitialIntensity.";
            // Along with the message, the exception carries a function id that names this method.
            throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
               new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIInitialIntensityProxy.cpp",110,"Autodesk::Revit::Proxy::DB::Lighting::InitialIntensityProxy::getValidObject"), 
               msg);
         }
         // Keeps the proxy alive until the pointer has been read, so its finalizer cannot free an
         // owned object during this call.
         System.GC.KeepAlive(this);
         return pObj;
      }

      /// <summary>
      /// Helper function to assist conversion from a proxy to a native object.
      /// </summary>
      internal unsafe global::InitialIntensity* getNativeObjectAsInitialIntensity()
      {
         // Used when converting a proxy to a native object. It applies the same validity checks
         // and throws on a disposed proxy.
         return getValidObject();
      }


      /// <summary>
      /// On explicit disposal the owned object is released first, and the finally disposes the link
      /// even if that release throws. Dispose(false) releases only the owned object and leaves the
      /// link to its own finalizer.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if(disposing)
         {
            try
            {
               dispose();
            }
            finally
            {
               m_wpRefObject.Dispose();
            }
         }
         else
         {
            ReleaseUnmanagedResources(false);
         }
      }
     
      /// <summary>
      /// Both steps in Dispose(true) suppress finalization. KeepAlive holds the wrapper until
      /// disposal has finished.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
         System.GC.KeepAlive(this);
      }
   }

   /// <summary>
   /// Flux-based intensity. It adds constructors that convert or create the native object and
   /// otherwise relies on the base class for ownership and release.
   /// </summary>
   internal class InitialFluxIntensityProxy: InitialIntensityProxy
   {
      internal unsafe InitialFluxIntensityProxy(global::InitialFluxIntensity* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::InitialIntensity*) @object, owned) {
      }

      internal unsafe InitialFluxIntensityProxy(global::InitialFluxIntensity* @object) : base((global::InitialIntensity*) @object) {
      }

      /// <summary>
      /// Builds a new native object from other, which this proxy then owns. KeepAlive(other) keeps
      /// the source proxy from being finalized before the native copy is made.
      /// </summary>
      internal unsafe InitialFluxIntensityProxy(InitialFluxIntensityProxy other) : base((global::InitialIntensity*) global::Module1.NewInitialFluxIntensity(other), true) {
         System.GC.KeepAlive(other);
      }

      /// <summary>
      /// Creates a new native object from the flux value, and this proxy owns it.
      /// </summary>
      internal unsafe InitialFluxIntensityProxy(double flux) : base((global::InitialIntensity*) global::Module1.NewInitialFluxIntensity(flux), true) {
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
      /// Declared virtual rather than override, so it hides the base method instead of replacing
      /// it. Calls made inside InitialIntensityProxy still run the base version that frees the
      /// owned object. Only this class's own dispose reaches this empty body.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// This class's empty release runs first. The base Dispose, which actually frees the owned
      /// object and the link, runs in the finally so a throw in the first step cannot skip it.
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
            // The finalizer-style path also ends in base.Dispose(false), which releases the owned
            // object.
            try
            {
               ReleaseUnmanagedResources(false);
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }

   internal class InitialIlluminanceIntensityProxy: InitialIntensityProxy
   {
      /// <summary>
      /// Converts the illuminance pointer to the base type, so ownership and release follow the
      /// base rules.
      /// </summary>
      internal unsafe InitialIlluminanceIntensityProxy(global::InitialIlluminanceIntensity* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::InitialIntensity*) @object, owned) {
      }

      internal unsafe InitialIlluminanceIntensityProxy(global::InitialIlluminanceIntensity* @object) : base((global::InitialIntensity*) @object) {
      }

      /// <summary>
      /// Builds a new owned native object from other. KeepAlive(other) keeps the source proxy from
      /// being finalized before the copy is made.
      /// </summary>
      internal unsafe InitialIlluminanceIntensityProxy(InitialIlluminanceIntensityProxy other) : base((global::InitialIntensity*) global::Module1.NewInitialIlluminanceIntensity(other), true) {
         System.GC.KeepAlive(other);
      }

      /// <summary>
      /// Creates a new owned native object from the distance and the illuminance.
      /// </summary>
      internal unsafe InitialIlluminanceIntensityProxy(double distance, double illuminance) : base((global::InitialIntensity*) global::Module1.NewInitialIlluminanceIntensity(distance, illuminance), true) {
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
      /// Hides the base method rather than overriding it, so the base class's own calls still free
      /// the owned object.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, after this class's empty release.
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
               ReleaseUnmanagedResources(false);
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }

   internal class InitialLuminousIntensityProxy: InitialIntensityProxy
   {
      /// <summary>
      /// Converts the luminous pointer to the base type, so ownership and release follow the base
      /// rules.
      /// </summary>
      internal unsafe InitialLuminousIntensityProxy(global::InitialLuminousIntensity* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::InitialIntensity*) @object, owned) {
      }

      internal unsafe InitialLuminousIntensityProxy(global::InitialLuminousIntensity* @object) : base((global::InitialIntensity*) @object) {
      }

      /// <summary>
      /// Builds a new owned native object from other, keeping the source proxy alive until the copy
      /// exists.
      /// </summary>
      internal unsafe InitialLuminousIntensityProxy(InitialLuminousIntensityProxy other) : base((global::InitialIntensity*) global::Module1.NewInitialLuminousIntensity(other), true) {
         System.GC.KeepAlive(other);
      }

      /// <summary>
      /// Creates a new owned native object from the luminosity.
      /// </summary>
      internal unsafe InitialLuminousIntensityProxy(double luminosity) : base((global::InitialIntensity*) global::Module1.NewInitialLuminousIntensity(luminosity), true) {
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
      /// Hides the base method rather than overriding it, so the base class's own release path is
      /// unaffected.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, so the owned object is freed even if the first step
      /// throws.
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
               ReleaseUnmanagedResources(false);
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }

   internal class InitialWattageIntensityProxy: InitialIntensityProxy
   {
      /// <summary>
      /// Converts the wattage pointer to the base type, so ownership and release follow the base
      /// rules.
      /// </summary>
      internal unsafe InitialWattageIntensityProxy(global::InitialWattageIntensity* @object,[MarshalAs(UnmanagedType.U1)] bool owned) : base((global::InitialIntensity*) @object, owned) {
      }

      internal unsafe InitialWattageIntensityProxy(global::InitialWattageIntensity* @object) : base((global::InitialIntensity*) @object) {
      }

      /// <summary>
      /// Builds a new owned native object from other, keeping the source proxy alive until the copy
      /// exists.
      /// </summary>
      internal unsafe InitialWattageIntensityProxy(InitialWattageIntensityProxy other) : base((global::InitialIntensity*) global::Module1.NewInitialWattageIntensity(other), true) {
         System.GC.KeepAlive(other);
      }

      /// <summary>
      /// Creates a new owned native object from the efficacy and the wattage.
      /// </summary>
      internal unsafe InitialWattageIntensityProxy(double efficacy, double wattage) : base((global::InitialIntensity*) global::Module1.NewInitialWattageIntensity(efficacy, wattage), true) {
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
      /// Hides the base method rather than overriding it, so the base class's own release path is
      /// unaffected.
      /// </summary>
      internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
      {

      }

      /// <summary>
      /// The base Dispose runs in the finally, after this class's empty release.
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
               ReleaseUnmanagedResources(false);
            }
            finally
            {
               base.Dispose(false);
            }
         }
      }
   }
}
