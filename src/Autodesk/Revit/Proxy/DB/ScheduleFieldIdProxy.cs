using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  /// <summary>
  /// A proxy to a Autodesk.Revit.DB.ScheduleFieldId.
  /// </summary>
  internal class ScheduleFieldIdProxy
  {
    #region Members

    /// <summary>
    /// Plain value with no native backing, so this class needs no disposal.
    /// </summary>
    private int m_Id;

    #endregion

    #region Constructors

    /// <summary>
    /// Constructor which takes the integer id for the field in the schedule.
    /// </summary>
    public ScheduleFieldIdProxy(int id)
    {
      m_Id = id;
    }

    /// <summary>
    /// Copy constructor; a null argument throws NullReferenceException.
    /// </summary>
    internal ScheduleFieldIdProxy(ScheduleFieldIdProxy id)
    {
      m_Id = id.m_Id;
    }

    #endregion

    #region Public Methods

    #region Properties

    /// <summary>
    /// The internal id of this object as an integer.
    /// </summary>
    public int IntegerValue
    {
      get
      {
        return m_Id;
      }
    }

    #endregion

    #region Overriden Methods
    /// <summary>
    /// Checks for equivalence.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      if (null == obj)
      {
        return false;
      }

      ScheduleFieldIdProxy scheduleFieldIdProxy = obj as ScheduleFieldIdProxy;
      if (null == (object)scheduleFieldIdProxy)
      {
        return false;
      }
      // Equality is by value: two proxies with the same id are equal, whatever their identity.
      return m_Id == scheduleFieldIdProxy.m_Id;
    }

    /// <summary>
    /// Override for getting a hash code.
    /// </summary>
    public override int GetHashCode()
    {
      // The id is the hash, so equal ids give equal hashes, consistent with Equals.
      return m_Id;
    }

    /// <summary>
    /// Override for getting a string representation.
    /// </summary>
    public override string ToString()
    {
      // Boxes the id and formats it as plain decimal text, for example 7 becomes "7" and -1
      // becomes "-1".
      return string.Format("{0}", m_Id);
    }

    /// <summary>
    /// Overrides the == operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ScheduleFieldIdProxy first, ScheduleFieldIdProxy second)
    {
      // Null-safe: both null compare equal, and exactly one null compares unequal.
      if (null == (object)first)
      {
        return null == (object)second;
      }

      if (null == (object)second)
      {
        return false;
      }
      return first.m_Id == second.m_Id;
    }

    /// <summary>
    /// Overrides the != operator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ScheduleFieldIdProxy first, ScheduleFieldIdProxy second)
    {
      return first == second ? false : true;
    }

    #endregion
    #endregion

    #region Static Methods
    /// <summary>
    /// Denotes when a schedule field id is not set.
    /// </summary>
    public static ScheduleFieldIdProxy InvalidScheduleFieldId
    {
      get
      {
        // Returns a new instance on each call; compare with == or Equals, since reference identity
        // differs.
        return new ScheduleFieldIdProxy(-1);
      }
    }


    #endregion
  }
}
