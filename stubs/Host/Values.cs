// Stand-in for the host application: the value proxies of its managed API layer (color, view anchor,
// type and definition ids, service and resource type ids, linked element ids).
using System;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>A color packed in one 32-bit value, as the native side keeps it.</summary>
    internal class ColorProxy
    {
        internal ColorProxy(uint color)
        {
            m_color = color;
        }

        internal uint getAColor() => m_color;

        private readonly uint m_color;
    }

    internal enum ViewAnchorProxy
    {
    }

    internal unsafe class ForgeTypeIdProxy : APIObjectProxy
    {
        internal ForgeTypeIdProxy(ForgeTypeId* pTypeId, bool owned) : base(pTypeId, owned)
        {
        }

        internal ForgeTypeId* getNativeObjectAsForgeTypeId() => (ForgeTypeId*)m_pNativeObject;
    }

    internal unsafe class InternalDefinitionProxy : APIObjectProxy
    {
        internal InternalDefinitionProxy(ParamDef* pParamDef, bool owned) : base(pParamDef, owned)
        {
        }

        internal ParamDef* getNativeObjectAsParamDef() => (ParamDef*)m_pNativeObject;
    }

    internal unsafe class LinkElementIdProxy : APIObjectProxy
    {
        internal LinkElementIdProxy(HostOrLinkElementId* pId, bool owned) : base(pId, owned)
        {
        }
    }

    internal class ExternalServiceIdProxy : GuidEnumProxy
    {
        internal ExternalServiceIdProxy(Guid guid) : base(guid)
        {
        }
    }

    internal class ExternalResourceTypeProxy : GuidEnumProxy
    {
        internal ExternalResourceTypeProxy(Guid guid) : base(guid)
        {
        }
    }
}
