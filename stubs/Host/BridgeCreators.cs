// Stand-in for the host application: the registry of interface bridge creators of its managed API layer.
using System;
using System.Collections.Generic;

/// <summary>Base of the creators that build a native bridge for a managed interface.</summary>
internal abstract class InterfaceBridgeCreator
{
}

/// <summary>Maps an interface type to the creator registered for it; a later registration replaces an earlier one.</summary>
internal static class MapOfBridgeCreators
{
    private static readonly Dictionary<Type, InterfaceBridgeCreator> s_creators = new Dictionary<Type, InterfaceBridgeCreator>();

    internal static void add(Type interfaceType, InterfaceBridgeCreator creator)
    {
        lock (s_creators)
        {
            s_creators[interfaceType] = creator;
        }
    }

    /// <summary>The creator registered for the interface, or null when none is.</summary>
    internal static InterfaceBridgeCreator find(Type interfaceType)
    {
        lock (s_creators)
        {
            return s_creators.TryGetValue(interfaceType, out InterfaceBridgeCreator creator) ? creator : null;
        }
    }
}

namespace Autodesk.Revit.Proxy
{
    /// <summary>Marker of the managed interfaces that can be bridged to native code.</summary>
    internal interface ProxyInterfaceBase
    {
    }
}
