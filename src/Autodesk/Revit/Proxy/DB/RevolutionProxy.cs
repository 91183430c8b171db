/*
 * Proxy for a native RevolutionElem, held by the GenericFormProxy base as a GenSweep. Both
 * constructors forward to the base, and getNativeObjectAsRevolutionElem forwards to
 * getRevolutionElem, which casts the base's element pointer back.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class RevolutionProxy : GenericFormProxy
  {
    #region Constructors

    internal unsafe RevolutionProxy(RevolutionElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((GenSweep*)@object, owned)
    {
    }

    internal unsafe RevolutionProxy(RevolutionElem* @object)
      : base((GenSweep*)@object)
    {
    }

    #endregion

    internal unsafe RevolutionElem* getNativeObjectAsRevolutionElem()
    {
      return this.getRevolutionElem();
    }

    internal unsafe RevolutionElem* getRevolutionElem()
    {
      return (RevolutionElem*)getNativeObjectAsElement();
    }
  
  }
}
