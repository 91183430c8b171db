/*
 * Proxy for a native SweptBlendElem, held by the GenericFormProxy base as a GenSweep. Both
 * constructors forward to the base, and getNativeObjectAsSweptBlendElem forwards to
 * getSweptBlendElem, which casts the element pointer back.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class SweptBlendProxy : GenericFormProxy
  {
   #region Constructors

    internal unsafe SweptBlendProxy(SweptBlendElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((GenSweep*)@object, owned)
    {
    }

    internal unsafe SweptBlendProxy(SweptBlendElem* @object)
      : base((GenSweep*)@object)
    {
    }

    #endregion

    internal unsafe SweptBlendElem* getNativeObjectAsSweptBlendElem()
    {
      return this.getSweptBlendElem();
    }

    internal unsafe SweptBlendElem* getSweptBlendElem()
    {
      return (SweptBlendElem*)getNativeObjectAsElement();
    }
  }
}
