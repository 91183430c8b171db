/*
 * Proxy for a native SweepElem, held by the GenericFormProxy base as a GenSweep.
 * getNativeObjectAsSweepElem forwards to getSweepElem, which casts the base's element pointer back
 * to SweepElem.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  internal partial class SweepProxy : GenericFormProxy
  {
    #region Constructors

    internal unsafe SweepProxy(SweepElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((GenSweep*)@object, owned)
    {
    }

    internal unsafe SweepProxy(SweepElem* @object)
      : base((GenSweep*)@object)
    {
    }

    #endregion

    internal unsafe SweepElem* getNativeObjectAsSweepElem()
    {
      return this.getSweepElem();
    }

    internal unsafe SweepElem* getSweepElem()
    {
      return (SweepElem*)getNativeObjectAsElement();
    }
  }
}
