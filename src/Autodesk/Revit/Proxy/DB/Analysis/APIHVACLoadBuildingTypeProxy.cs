/*
 * Wraps native HVAC load type elements in a small hierarchy built on ElementProxy.
 * HVACLoadTypeProxy takes a HVACLoadTypeElem, and its space-type and building-type subclasses cast
 * their own element types to it. Each level offers an owned and a borrowed constructor, where the
 * borrowed one means owned false. Disposal walks down the chain: each level runs its empty local
 * release and then base.Dispose in finally, until ElementProxy does the real cleanup.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  internal partial class HVACLoadTypeProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    /// <summary>
    /// The element is cast to Element, and ElementProxy handles both the owned and the borrowed
    /// case.
    /// </summary>
    internal unsafe HVACLoadTypeProxy( global::HVACLoadTypeElem* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::Element*)pObject, owned)
    {
    }

    /// <summary>
    /// Borrowing form: passes owned false, so the proxy never takes ownership of the element.
    /// </summary>
    internal unsafe HVACLoadTypeProxy( global::HVACLoadTypeElem* pObject )
      : base((global::Element*)pObject, false)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// Runs the local, empty release and then always reaches ElementProxy.Dispose through finally.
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

  /// <summary>
  /// The Load Type that represent the space element.
  /// </summary>
  internal partial class HVACLoadSpaceTypeProxy : HVACLoadTypeProxy
  {
    /// <summary>
    /// The space type is cast to HVACLoadTypeElem and then handled by HVACLoadTypeProxy.
    /// </summary>
    internal unsafe HVACLoadSpaceTypeProxy( global::HVACLoadSpaceTypeElem* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::HVACLoadTypeElem*)pObject, owned)
    {
    }

    /// <summary>
    /// Goes through the base borrowing constructor, so the element is not owned.
    /// </summary>
    internal unsafe HVACLoadSpaceTypeProxy( global::HVACLoadSpaceTypeElem* pObject )
      : base((global::HVACLoadTypeElem*)pObject)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// Disposal continues into HVACLoadTypeProxy and from there into ElementProxy, each step in a
    /// finally.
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

  /// <summary>
  /// The Load Type that represent the Building element.
  /// </summary>
  internal partial class HVACLoadBuildingTypeProxy : HVACLoadTypeProxy
  {
    /// <summary>
    /// The building type is cast to HVACLoadTypeElem for the base class.
    /// </summary>
    internal unsafe HVACLoadBuildingTypeProxy( global::HVACLoadBuildingTypeElem* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::HVACLoadTypeElem*)pObject, owned)
    {
    }

    /// <summary>
    /// Borrowing form through HVACLoadTypeProxy, which sets owned false.
    /// </summary>
    internal unsafe HVACLoadBuildingTypeProxy( global::HVACLoadBuildingTypeElem* pObject )
      : base((global::HVACLoadTypeElem*)pObject)
    {
    }

    // Releases all the resources and suppresses finalization.
    private void ReleaseAndSuppressFinalize()
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize( this );
    }

    // Internal version of destructor. Can take argument.
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing )
    {
    }

    /// <summary>
    /// base.Dispose in finally makes sure the chain reaches ElementProxy even if a step throws.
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
