// Stand-in for the host application: the GUID-valued identifier base of its managed API layer.
using System;

namespace Autodesk.Revit.Proxy
{
    internal class GuidEnumProxy
    {
        internal GuidEnumProxy(string guidString)
            : this(new Guid(guidString))
        {
        }

        internal GuidEnumProxy(Guid guid)
        {
            Guid = guid;
        }

        internal Guid Guid { get; }
    }
}
