/*
 * Wraps a native InitialColor for managed code, either owned by the proxy or borrowed through
 * InitialColorWeakPointer and its native link object. InitialColorProxy's constructor chooses the
 * mode, getValidObject resolves the live pointer or throws, and explicit disposal deletes an owned
 * color before freeing the link. PresetInitialColorProxy creates new native colors, from another
 * proxy or from a ColorPresetProxy, which it owns, and it hands cleanup to InitialColorProxy.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
  internal partial class InitialColorWeakPointer : IDisposable
  {
    /// <summary>
    /// Holds the native link for a borrowed color; it is null before assign and after
    /// deleteWeakPointer.
    /// </summary>
    private unsafe global::InitialColorHandle* m_weakPtr;

    // Finalizer, releases the weak pointer.
    ~InitialColorWeakPointer()
    {
      Dispose(false);
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::InitialColorHandle* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          global::Module1.FreeInitialColorHandle(pWeak, 1u);
        }
      }
      finally
      {
        // Reset in finally, so a throwing free still leaves null behind and no later call frees
        // the link twice.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
    /// </summary>
    internal unsafe void assign(global::InitialColor* p)
    {
      deleteWeakPointer();
      // The old link is gone by this point, so the fresh link replaces it rather than adding to
      // it.
      global::InitialColorHandle* pWeak = (global::InitialColorHandle*)global::Module1.@new(8);
      // A null p is stored as a null target without calling GetReferenceableClass.
      global::Module1.SetProxyLinkTarget((global::ProxyLink*)pWeak, p != null ? global::Module1.GetReferenceableClass((global::ReferenceableClass*)p) : null);
      m_weakPtr = pWeak;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      // Short-circuits on a null field, so an unassigned or disposed wrapper returns false without
      // touching native memory.
      bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return result;
    }

    internal unsafe global::InitialColor* getValidPtr()
    {
      // The two validation calls bracket the target read; GC.KeepAlive holds the wrapper until
      // they return.
      global::Module1.validateManagedInstance(m_weakPtr);
      global::InitialColor* pResult = (global::InitialColor*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(pResult);
      GC.KeepAlive(this);
      return pResult;
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      // The disposing flag is unused; both the explicit and the finalizer path just free the link.
      deleteWeakPointer();
    }

    public void Dispose()
    {
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive( this );
    }
  }
}

namespace Autodesk.Revit.Proxy.DB.Lighting
{
  /// <summary>
  /// Represents the initial color for a lighting device.
  /// This is the base class. Cannot be directly instantiated; use one of the derived classes.
  /// </summary>
  internal partial class InitialColorProxy : IDisposable
  {
    /// <summary>
    /// Created unconditionally so that Dispose(true) can always dispose it, although it is only
    /// assigned for borrowed colors.
    /// </summary>
    protected readonly Autodesk.Revit.InitialColorWeakPointer m_wpRefObject;
    protected unsafe global::InitialColor* m_pOwnedObject;

    internal unsafe InitialColorProxy(global::InitialColor* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.InitialColorWeakPointer();
      // owned true stores the pointer for this proxy to delete; owned false only links it, and
      // release code never deletes it.
      if (owned)
      {
        m_pOwnedObject = pObject;
      }
      else
      {
        m_wpRefObject.assign(pObject);
      }
    }

    /// <summary>
    /// Borrowing form, equivalent to passing owned false.
    /// </summary>
    internal unsafe InitialColorProxy(global::InitialColor* pObject)
      : this(pObject, false)
    {
    }

    // Finalizer, releases the unmanaged resources only.
    ~InitialColorProxy()
    {
      Dispose(false);
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    /// <summary>
    /// Explicit disposal deletes the owned color; finalization hands it to the hospice
    /// when there is one, else deletes it only if Module1.IsHostFinalized() allows. The pointer is cleared on
    /// every path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      global::InitialColor* pObj = m_pOwnedObject;
      if (pObj != null)
      {
        if (disposing)
          global::Module1.DeleteInitialColor(pObj);
        else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
          global::Module1.DiscardInitialColor(global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder()), pObj);
        else if (global::Module1.IsHostFinalized())
          global::Module1.DeleteInitialColor(pObj);
        m_pOwnedObject = null;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        // Owned colors are valid without a native check; borrowed ones are valid only while the
        // link still resolves.
        if (m_pOwnedObject != null)
          result = true;
        else
          result = m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe global::InitialColor* getValidObject()
    {
      global::InitialColor* pResult;
      var pThis = m_pOwnedObject;
      // Prefers the owned pointer and falls back to the link; a null result, for example after
      // disposal, raises InvalidObjectExceptionProxy.
      if (pThis != null)
        pResult = pThis;
      else
        pResult = m_wpRefObject.getValidPtr();

      if (pResult == null)
      {
        string message = "Cannot access disposed object of type InitialColor.";
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIInitialColorProxy.cpp", 110, "Autodesk::Revit::Proxy::DB::Lighting::InitialColorProxy::getValidObject"), message);
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::InitialColor* getNativeObjectAsInitialColor()
    {
      return getValidObject();
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          ReleaseAndSuppressFinalize();
        }
        finally
        {
          // Freed in finally even if deleting the owned color throws; on the finalizer path the
          // weak pointer's own finalizer handles it.
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      // Do not change this code. Put clean-up code in 'Dispose(bool disposing)' method
      Dispose( true );
      GC.SuppressFinalize( this );
      GC.KeepAlive( this );
    }
  }

  /// <summary>
  /// Represents the initial color that comes from a color preset.
  /// </summary>
  internal class PresetInitialColorProxy : InitialColorProxy
  {
    internal unsafe PresetInitialColorProxy( global::PresetInitialColor* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::InitialColor*)pObject, owned)
    {
    }

    internal unsafe PresetInitialColorProxy( global::PresetInitialColor* pObject )
      : base((global::InitialColor*)pObject)
    {
    }

    /// <summary>
    /// Creates a native copy of other and owns it, so each proxy deletes its own color.
    /// </summary>
    internal unsafe PresetInitialColorProxy( PresetInitialColorProxy other )
      : base((global::InitialColor*)global::Module1.NewPresetInitialColor( other ), true)
    {
    }

    /// <summary>
    /// Creates a new native color from the preset proxy and owns it.
    /// </summary>
    internal unsafe PresetInitialColorProxy( ColorPresetProxy presetIn )
      : base((global::InitialColor*)global::Module1.NewPresetInitialColor( presetIn ), true)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      // Calls the empty method below, which hides the base method instead of overriding it; the
      // owned color is deleted when base.Dispose runs the base class's release.
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// base.Dispose sits in finally on both paths, so base cleanup runs even if the local step
    /// throws.
    /// </summary>
    protected override void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      if (disposing)
      {
        try
        {
          ReleaseAndSuppressFinalize();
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
