using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// ExternalDataManagerCommandId is an unique GUID to specify each ExternalDataManagerCommand.
  /// </summary>

  internal class ExternalDataManagerCommandIdProxy : GuidEnumProxy
  {
    #region Constructors and Destructor

    /// <summary>
    /// The constructor item use string create object.
    /// </summary>
    internal ExternalDataManagerCommandIdProxy(string guidString)
      : base(guidString)
    {
    }

    /// <summary>
    /// The constructor item use Guid create object.
    /// </summary>
    internal ExternalDataManagerCommandIdProxy(Guid guid)
      : base(guid)
    {
    }

    #endregion

    #region Operators

    #region Equality

    /// <summary>
    /// Equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal static bool op_Equality(ExternalDataManagerCommandIdProxy first, ExternalDataManagerCommandIdProxy second)
    {
      // Null-safe: two null ids compare equal, and a null id is never equal to a non-null one.
      if (first == null)
      {
        return second == null;
      }
      if (second == null)
      {
        return false;
      }
      // Ids are equal when their Guids are equal, whether built from a string or a Guid.
      return first.Guid.Equals(second.Guid);
    }

    #endregion
    #region Unequal

    /// <summary>
    /// Not equal operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SpecialName]
    internal static bool op_Inequality(ExternalDataManagerCommandIdProxy first, ExternalDataManagerCommandIdProxy second)
    {
      // Always the exact negation of op_Equality, including the null cases.
      return !op_Equality(first, second);
    }

    #endregion

    #endregion
  }
}
