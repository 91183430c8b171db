using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A class that holds values for a position on a curve using different methodologies, such as distance and ratio
  /// along with information on if it is flipped.
  /// </summary>
  internal class PointLocationOnCurveProxy : IDisposable
  {
    #region Members
    /// <summary>
    /// Used only when no owned pointer is held: it refers to an object owned elsewhere, whose
    /// lifetime the weak handle tracks.
    /// </summary>
    protected readonly Autodesk.Revit.WeakObjectHandle m_wpRefObject;
    /// <summary>
    /// Non-null only when this proxy owns the native object and must free it.
    /// </summary>
    protected unsafe global::PointLocationOnCurve* m_pOwnedObject;

    #endregion

    internal unsafe PointLocationOnCurveProxy(global::PointLocationOnCurve* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      m_wpRefObject = new Autodesk.Revit.WeakObjectHandle();
      if (owned)
      {
        m_pOwnedObject = @object;
      }
      else
      {
        m_wpRefObject.assign(@object);
      }
    }

  

    #region IDisposable Methods

    /// <summary>
    /// Clean up
    /// </summary>
    ~PointLocationOnCurveProxy()
    {
      // Runs on the finalizer thread, so the false argument selects the hospice path below.
      ReleaseUnmanagedResources( false );
    }

    /// <summary>
    /// Function for deleting owned unmanaged objects and maintain proxy consistency
    /// </summary>
    /// <param name="disposing">
    /// True: needed because we can't safelly delete existing unmanaged objects that depend on us for proper removal,
    /// unless we are sure that those objects are no longer dependent on us, thus the user must explicitly invoke
    /// Dispose.
    /// False: This means it is being invoken from the non-user thread so we can assume that anything 
    /// managed is no longer accessible.
    /// </param>
    internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs( UnmanagedType.U1 )] bool disposing )
    {
      global::PointLocationOnCurve* pOwnedObject = m_pOwnedObject;
      if ( null != pOwnedObject )
      {
        if ( disposing )
        {
          // Explicit dispose: DestructPointLocationOnCurve runs on the object before FreePointLocationOnCurve, and that order must be kept.
          global::PointLocationOnCurve* pOwnedObjectLocal = pOwnedObject;
          global::Module1.DestructPointLocationOnCurve( pOwnedObjectLocal );
          global::Module1.FreePointLocationOnCurve(pOwnedObjectLocal);
        }
        else
        {
          // If the discarded objects hospice is enabled we want to preserve this object
          if ( null != global::Module1.FindDiscardedObjectsHospiceHolder() )
          {
            global::DiscardedObjectsHospice* pHospice = global::Module1.GetDiscardedObjectsHospiceFromHolder( global::Module1.FindDiscardedObjectsHospiceHolder() );
            global::PointLocationOnCurve* pOwnedObjectLocal = m_pOwnedObject;
            // Gives the object to the hospice so something still using it is not left with a freed
            // pointer.
            global::Module1.DiscardPointLocationOnCurve( pHospice, pOwnedObjectLocal );
          }
          else if ( global::Module1.IsHostFinalized() )
          {
            // Delete the owned object anyways, otherwise memory object and garbage collector instability
            global::PointLocationOnCurve* pOwnedObject2 = m_pOwnedObject;
            // Re-reads the field instead of reusing the earlier local, so the null check runs on
            // the current value.
            if ( null != pOwnedObject2 )
            {
              global::Module1.DestructPointLocationOnCurve( pOwnedObject2 );
              global::Module1.FreePointLocationOnCurve(pOwnedObject2);
            }
          }
        }

        // Cleared on every path, even when the object was neither deleted nor handed over.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Returns true if this object is still valid (useful to check before attempting finalization)
    /// </summary>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs( UnmanagedType.U1 )]
      get
      {
        bool valid;
        // An owned object is always valid; otherwise validity comes from whether the weakly
        // referenced object still exists.
        if ( null != m_pOwnedObject )
        {
          valid = true;
        } 
        else
        {
          valid = m_wpRefObject.isValid();
        }
        System.GC.KeepAlive( this );
        return valid;
      }
    }

    /// <summary>
    /// Retrieves the valid unmanaged object held by this proxy
    /// </summary>
    /// <returns>A pointer to the unmanaged object</returns>
    protected unsafe global::PointLocationOnCurve* getValidObject()
    {
      global::PointLocationOnCurve* pReturnValue;

      global::PointLocationOnCurve* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        pReturnValue = pOwnedObject;
      }
      else
      {
        // Falls back to the weak reference; this returns null once the referenced object is gone.
        pReturnValue=m_wpRefObject.getValidPtr();
      }

      // Either the proxy was disposed, or the weakly referenced object no longer exists.
      if (null == pReturnValue)
      { 
        string message = "Cannot access disposed object of type PointLocationOnCurve.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIPointLocationOnCurveProxy.cpp", 203, "Autodesk::Revit::Proxy::DB::PointLocationOnCurveProxy::getValidObject"), message);
      }

      System.GC.KeepAlive( this );
      return pReturnValue;
    }

    /// <summary>
    /// Returns objects as the underlying PointLocationOnCurve class on which this class is based
    /// </summary>
    /// <returns>A pointer to the underlying managed C++ object</returns>
    internal unsafe global::PointLocationOnCurve* getNativeObjectAsPointLocationOnCurve()
    {
      return getValidObject();
    }

    /// <summary>
    /// Protected Dispose method for derived classes.
    /// </summary>
    protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
    {
      if ( disposing )
      {
        // The weak handle is disposed in finally, so it is released even if freeing the owned
        // object throws.
        try
        {
          ReleaseUnmanagedResources( true );
          GC.SuppressFinalize( this );
        }
        finally
        {
          m_wpRefObject.Dispose();
        }
      }
      else
      {
        // The weak handle is not touched here; its own finalizer releases it.
        ReleaseUnmanagedResources( false );
      }
    }

    /// <summary>
    /// IDisposable::Dispose method
    /// </summary>
    public void Dispose()
    {
      Dispose( true );
      System.GC.SuppressFinalize( this );
      System.GC.KeepAlive( this );
    }
    #endregion
  }


}
