using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A proxy to a Autodesk.Revit.DB.SchedulableField, this is the field that contains
  /// all information to build a schedule field.
  /// </summary>
  internal class SchedulableFieldProxy : IDisposable
  {
    #region Members

    protected unsafe SchedulableField* m_pOwnedObject;

    #endregion

    #region Constructors

    internal unsafe SchedulableFieldProxy(System.Guid customFieldId)
    {
      // Each constructor creates a new native field that this proxy owns; the CreateSchedulableField overload is
      // picked by argument list.
      m_pOwnedObject = Module1.CreateSchedulableField(customFieldId);
      GC.KeepAlive(this);
    }

    internal unsafe SchedulableFieldProxy(ScheduleFieldTypeProxy fieldType, ElementIdProxy parameterId)
    {
      m_pOwnedObject = Module1.CreateSchedulableField(fieldType, parameterId);
      GC.KeepAlive(this);
    }

    internal unsafe SchedulableFieldProxy(ScheduleFieldTypeProxy fieldType)
    {
      m_pOwnedObject = Module1.CreateSchedulableField(fieldType);
      GC.KeepAlive(this);
    }

    internal unsafe SchedulableFieldProxy()
    {
      // The parameterless overload creates a default field.
      m_pOwnedObject = Module1.CreateSchedulableField();
      GC.KeepAlive(this);
    }

    internal unsafe SchedulableFieldProxy(SchedulableField* @object)
    {
      m_pOwnedObject = @object;
      GC.KeepAlive(this);
    }

    #endregion

    #region IDisposable Methods

    ~SchedulableFieldProxy()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      SchedulableField* pOwnedObject = m_pOwnedObject;
      if (null != pOwnedObject)
      {
        if (disposing)
        {
          SchedulableField* pOwnedObjectLocal = pOwnedObject;
          // RunSchedulableFieldDestructor runs before the memory is freed, and 24 is the size passed to delete; keep this
          // order.
          Module1.RunSchedulableFieldDestructor(pOwnedObjectLocal);
          Module1.delete(pOwnedObjectLocal, 24uL);
        }
        else
        {
          if (null != Module1.FindDiscardedObjectsHospiceHolder())
          {
            // The DOHospice is enabled, so this existing unmanaged object may have a later incoming runtime
            // dependency.  If such dependency exists we can postpone the deletion of this unmanaged resource at later time.

            DiscardedObjectsHospice* pHospice = Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder());

            SchedulableField* pOwnedObjectLocal = m_pOwnedObject;

            // The hospice takes the object over, and the proxy no longer refers to it once the
            // pointer is cleared.
            Module1.DiscardSchedulableField(pHospice, pOwnedObjectLocal);
          }
          else if (Module1.IsHostFinalized())
          {
            // Delete the owned object anyways, otherwise memory object and garbage collector instability
            SchedulableField* pOwnedObject2 = m_pOwnedObject;
            if (null != pOwnedObject2)
            {
              Module1.RunSchedulableFieldDestructor(pOwnedObject2);
              // Same order as explicit dispose: RunSchedulableFieldDestructor first, then delete.
              Module1.delete(pOwnedObject2, 24uL);
            }
          }
        }

        // After this, getValidObject throws, and so do Equals, GetHashCode and == on this proxy.
        m_pOwnedObject = null;
      }

    }

    /// <summary>
    /// Checks for object equivalence.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Null is never equal, even when this proxy has been disposed.
      if (null == obj)
      {
        return false;
      }

      SchedulableFieldProxy schedulableFieldProxy = obj as SchedulableFieldProxy;
      if (null == (object)schedulableFieldProxy)
      {
        System.GC.KeepAlive( this );
        return false;
      }

      // Equality compares the native fields through AreSchedulableFieldsEqual, not references; a disposed operand throws
      // InvalidObjectExceptionProxy.
      SchedulableField* nativeObj1 = getNativeObjectAsSchedulableField();
      SchedulableField* nativeObj2 = schedulableFieldProxy.getNativeObjectAsSchedulableField();

      if (Module1.AreSchedulableFieldsEqual(nativeObj1, nativeObj2))
      {
        System.GC.KeepAlive(this);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Overrides the get hash code function.
    /// </summary>
    public override unsafe int GetHashCode()
    {
      // The hash comes from the native field, so it throws after Dispose; disposing a proxy used
      // as a dictionary key makes later lookups fail.
      int hashCode = Module1.GetSchedulableFieldHashCode(getNativeObjectAsSchedulableField());
      System.GC.KeepAlive(this);
      return hashCode;
    }

    /// <summary>
    /// Overrides the == operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool operator ==(SchedulableFieldProxy first, SchedulableFieldProxy second)
    {
      // Two nulls compare equal; a null and a non-null proxy are never equal.
      if (null == (object)first)
      {
        return null == (object)second;
      }

      if (null == (object)second)
      {
        return false;
      }

      SchedulableField* nativeObj1 = first.getNativeObjectAsSchedulableField();
      SchedulableField* nativeObj2 = second.getNativeObjectAsSchedulableField();

      return Module1.AreSchedulableFieldsEqual(nativeObj1, nativeObj2);
    }

    /// <summary>
    /// Overrides the != operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SchedulableFieldProxy first, SchedulableFieldProxy second)
    {
      // Any exception thrown by == (such as a disposed operand) comes out of != as well.
      return first == second ? false : true;
    }

    #endregion

    #region Revit Lookup

    protected unsafe SchedulableField* getValidObject()
    {
      SchedulableField* pOwnedObject = m_pOwnedObject;
      // A null pointer means disposed or finalized; there is no weak-reference fallback as in
      // PointLocationOnCurveProxy.
      if (null == pOwnedObject)
      {
        string message = "Cannot access disposed object of type SchedulableField.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APISchedulableFieldProxy.cpp", 274, "Autodesk::Revit::Proxy::DB::SchedulableFieldProxy::getValidObject"), message);
      }

      return pOwnedObject;
    }

    internal unsafe SchedulableField* getNativeObjectAsSchedulableField()
    {
      return getValidObject();
    }

    #endregion

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // The disposing flag selects immediate deletion or the hospice path in
        // ReleaseUnmanagedResources.
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
      }
      else
      {
        ReleaseUnmanagedResources(disposing: false);
      }
    }

    public void Dispose()
    {
      Dispose(disposing: true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
