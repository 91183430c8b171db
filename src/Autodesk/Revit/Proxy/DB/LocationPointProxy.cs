using System;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A proxy to an element location that is held as a single XYZProxy point, like a window or a door.
  /// </summary>
  internal class LocationPointProxy  : LocationProxy
  {
    // Members used to hold the underneath (C++) object.
    private LocationPointImpl m_pLocationPointImpl;

    // constructor - creates the LocationPointProxy for a given element, uses the passed in type in order to create the same exact class as did the implementation.
    internal LocationPointProxy(ElementProxy pElement, System.Type pType) : base(pElement)
    {
      // Set only after the implementation object exists, so a failed Activator call or cast leaves
      // it false and the finally block disposes the base.
      bool completeConstructor = false;
      try
      {
        // Create an instance of type pType, this is dynamically created since this is the base proxy. pType should be a specific derived type
        Object[] arguments = new Object[] { this };
        // The implementation type receives this proxy as its only constructor argument; if pType
        // does not derive from LocationPointImpl the "as" cast yields null and every member below
        // throws.
        m_pLocationPointImpl = Activator.CreateInstance(pType, arguments) as LocationPointImpl;
        // Keeps this proxy reachable until the implementation has been created and stored.
        System.GC.KeepAlive(this);
        completeConstructor = true;
      }
      finally
      { if (!completeConstructor)
        {
          // Releases what the base constructor acquired, because a throwing constructor leaves no
          // object for the caller to dispose.
          base.Dispose(true);
        }
      }
    }
    public XYZProxy Point
    {
      get
      {
        // A null implementation means construction produced no usable object; callers get
        // InvalidOperationExceptionProxy rather than a null dereference.
        if (LocationPointImpl != null)
        {
          // Builds a fresh XYZProxy from the components, so later changes to the returned value do
          // not write back into the location.
          XYZProxy xyz = new XYZProxy(LocationPointImpl.Point.X, LocationPointImpl.Point.Y, LocationPointImpl.Point.Z);
          System.GC.KeepAlive(this);
          return xyz;
        }
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 43, "Autodesk::Revit::Proxy::DB::LocationPointProxy::Point::get"), string.Empty);
      }
      set
      {
        if (LocationPointImpl != null)
        {
          // Assignment goes straight to the implementation; no range or null check on the new
          // point happens here.
          LocationPointImpl.Point = value;
          System.GC.KeepAlive(this);
        }
        else
        {
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 51, "Autodesk::Revit::Proxy::DB::LocationPointProxy::Point::set"), string.Empty);
        }
      }
    }

    #region Protected Properties
    private protected LocationPointImpl LocationPointImpl
    {
      get
      {
        return m_pLocationPointImpl;
      }
    }

    #endregion

    #region Public Properties

    public double Rotation
    {
      get
      {
        
        // Rotation is read-only on this proxy; the same null-implementation rule as Point applies.
        if (LocationPointImpl != null)
        {
          double rotation = LocationPointImpl.Rotation;
          System.GC.KeepAlive(this);
          return rotation;
        }
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointProxy.cpp", 59, "Autodesk::Revit::Proxy::DB::LocationPointProxy::Rotation::get"), string.Empty);

      }
    }

    #endregion
  }
}
