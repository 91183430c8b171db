/*
 * Wraps a native LightShape for managed code, either owned by the proxy or borrowed through
 * LightShapeWeakPointer, which holds a native link object. LightShapeProxy's constructor chooses
 * the mode, getValidObject resolves the live pointer or throws, and explicit disposal releases the
 * owned shape before the link. CircleLightShapeProxy adds constructors that create new circle
 * shapes, which it always owns, and it leaves all real cleanup to LightShapeProxy through
 * base.Dispose.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit
{
  internal partial class LightShapeWeakPointer : IDisposable
  {
    /// <summary>
    /// Null until assign runs and again after deleteWeakPointer; isValid and getValidPtr read the
    /// shape through it.
    /// </summary>
    private unsafe global::LightShapeHandle* m_weakPtr;

    // Finalizer, releases the weak pointer.
    ~LightShapeWeakPointer()
    {
      Dispose(false);
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        global::LightShapeHandle* pWeak = m_weakPtr;
        if (pWeak != null)
        {
          global::Module1.FreeLightShapeHandle(pWeak, 1u);
        }
      }
      finally
      {
        // The reset sits in finally so the field is null even when the native free throws, which
        // prevents a second free from the finalizer.
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Replaces the current link by a new 8-byte link to p; a null p gives an empty link.
    /// </summary>
    internal unsafe void assign(global::LightShape* p)
    {
      deleteWeakPointer();
      global::LightShapeHandle* pWeak = (global::LightShapeHandle*)global::Module1.@new(8);
      // The shape is converted to its referenceable base before it is stored; a null p is stored
      // as a null target and skips that conversion.
      global::Module1.SetProxyLinkTarget((global::ProxyLink*)pWeak, p != null ? global::Module1.GetReferenceableClass((global::ReferenceableClass*)p) : null);
      // The field is set only after the link is fully built, so if allocation or
      // SetProxyLinkTarget throws, it stays null from the preceding delete.
      m_weakPtr = pWeak;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe bool isValid()
    {
      // Testing m_weakPtr first avoids reading a link that was never assigned or was already
      // freed.
      bool result = m_weakPtr != null && global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr) != null;
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// GC.KeepAlive keeps this wrapper reachable until both native checks and the target read have
    /// returned.
    /// </summary>
    internal unsafe global::LightShape* getValidPtr()
    {
      global::Module1.validateManagedInstance(m_weakPtr);
      global::LightShape* pResult = (global::LightShape*)global::Module1.GetProxyLinkTarget((global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(pResult);
      GC.KeepAlive(this);
      return pResult;
    }

    protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      // Dispose and the finalizer free the link in the same way; the flag makes no difference.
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
  /// Manages data for Revit lighting devices that have a shape (LightShape).
  /// This class cannot be directly instantiated.
  /// </summary>
  internal partial class LightShapeProxy : IDisposable
  {
    /// <summary>
    /// Always constructed, and used only when the shape is borrowed, so Dispose(true) can dispose
    /// it unconditionally.
    /// </summary>
    protected readonly Autodesk.Revit.LightShapeWeakPointer m_wpRefObject;
    protected unsafe global::LightShape* m_pOwnedObject;

    internal unsafe LightShapeProxy(global::LightShape* pObject, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.LightShapeWeakPointer();
      // Example: owned true keeps pObject in m_pOwnedObject and leaves the link empty; owned false
      // leaves m_pOwnedObject null, so the shape is never deleted here.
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
    /// Borrowing form: the shape is reached only through the weak link.
    /// </summary>
    internal unsafe LightShapeProxy(global::LightShape* pObject)
      : this(pObject, false)
    {
    }

    // Finalizer, releases the unmanaged resources only.
    ~LightShapeProxy()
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
    /// Explicit disposal deletes the owned shape; finalization hands it to the hospice
    /// when there is one, else deletes it only if Module1.IsHostFinalized() allows. The pointer is cleared on
    /// every path.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
      global::LightShape* pObj = m_pOwnedObject;
      if (pObj != null)
      {
        if (disposing)
          global::Module1.DeleteLightShape(pObj);
        else if (global::Module1.FindDiscardedObjectsHospiceHolder() != null)
          global::Module1.DiscardLightShape(global::Module1.GetDiscardedObjectsHospiceFromHolder(global::Module1.FindDiscardedObjectsHospiceHolder()), pObj);
        else if (global::Module1.IsHostFinalized())
          global::Module1.DeleteLightShape(pObj);
        m_pOwnedObject = null;
      }
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result;
        // An owned shape is reported valid without a native check; a borrowed one depends on the
        // link.
        if (m_pOwnedObject != null)
          result = true;
        else
          result = m_wpRefObject.isValid();
        GC.KeepAlive(this);
        return result;
      }
    }

    protected unsafe global::LightShape* getValidObject()
    {
      global::LightShape* pResult;
      var pThis = m_pOwnedObject;
      // When the shape is owned, the weak link is not consulted. A null result, for example after
      // disposal, raises InvalidObjectExceptionProxy.
      if (pThis != null)
        pResult = pThis;
      else
        pResult = m_wpRefObject.getValidPtr();

      if (pResult == null)
      {
        string message = "Cannot access disposed object of type LightShape.";
        throw new InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_0_1\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APILightShapeProxy.cpp", 92, "Autodesk::Revit::Proxy::DB::Lighting::LightShapeProxy::getValidObject"), message);
      }
      GC.KeepAlive(this);
      return pResult;
    }

    internal unsafe global::LightShape* getNativeObjectAsLightShape()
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
          // In finally, so the link is freed even if deleting the owned shape throws; on the
          // finalizer path the weak pointer's own finalizer frees it.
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
  /// Manages data for circle-shaped lights.
  /// The user defines the emitting diameter to use.
  /// </summary>
  internal class CircleLightShapeProxy : LightShapeProxy
  {
    internal unsafe CircleLightShapeProxy( global::CircleLightShape* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::LightShape*)pObject, owned)
    {
    }

    internal unsafe CircleLightShapeProxy( global::CircleLightShape* pObject )
      : base((global::LightShape*)pObject)
    {
    }

    /// <summary>
    /// Makes a native copy of other through NewCircleLightShape and owns it, so the copy is deleted
    /// independently of the original.
    /// </summary>
    internal unsafe CircleLightShapeProxy( CircleLightShapeProxy other )
      : base((global::LightShape*)global::Module1.NewCircleLightShape( other ), true)
    {
    }

    /// <summary>
    /// Builds a new native circle shape from the diameter and owns it.
    /// </summary>
    internal unsafe CircleLightShapeProxy( double emitDiameter )
      : base((global::LightShape*)global::Module1.NewCircleLightShape(emitDiameter), true)
    {
    }

    /// <summary>
    /// Builds a new native circle shape with no arguments and owns it.
    /// </summary>
    internal unsafe CircleLightShapeProxy()
      : base((global::LightShape*)global::Module1.NewCircleLightShape(), true)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      // Binds to the empty method below, which hides the base method rather than overriding it;
      // the owned shape is released when base.Dispose runs the base class's own release.
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// base.Dispose runs in finally on both paths, so the base still releases the shape and the
    /// weak link if the local step throws.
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
