/*
 * Wraps two native schedule elements as ElementProxy subclasses. A year schedule and a day
 * schedule are each passed to the base as an Element pointer together with the owned flag. Neither
 * class keeps its own native state: each local release step is empty, and disposal always
 * continues into ElementProxy through base.Dispose. The day schedule also converts the resolved
 * Element pointer back to HVACLoadScheduleElem.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
  /// <summary>
  /// A building operating year schedule.
  /// </summary>
  internal class BuildingOperatingYearScheduleProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    /// <summary>
    /// Casts the year schedule to Element so that ElementProxy stores it and decides ownership.
    /// </summary>
    internal unsafe BuildingOperatingYearScheduleProxy( global::BuildingOperatingYearSchedule* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::Element*)pObject, owned)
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
  /// A building operating day schedule.
  /// </summary>
  internal partial class BuildingOperatingDayScheduleProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    /// <summary>
    /// The native type wrapped here is HVACLoadScheduleElem, passed to the base as an Element.
    /// </summary>
    internal unsafe BuildingOperatingDayScheduleProxy( global::HVACLoadScheduleElem* pObject, [MarshalAs(UnmanagedType.U1)] bool owned )
      : base((global::Element*)pObject, owned)
    {
    }

    internal unsafe global::HVACLoadScheduleElem* getNativeObjectAsHVACLoadScheduleElem()
    {
      // Relies on getNativeObjectAsElement to resolve the pointer, with any checks it makes, and
      // then casts it back to the schedule type.
      return (global::HVACLoadScheduleElem*)getNativeObjectAsElement();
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
    /// base.Dispose is in finally on both paths, so ElementProxy cleanup runs even if the local
    /// release throws.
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
