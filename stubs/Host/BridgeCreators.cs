// Stand-in for the host application: the registries of interface bridge creators and of proxy
// creators of its managed API layer.
using System;
using System.Collections.Generic;
using System.Reflection;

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

    /// <summary>The creator registered for the interface; an interface nobody registered cannot be bridged.</summary>
    internal static InterfaceBridgeCreator get(Type interfaceType)
    {
        lock (s_creators)
        {
            if (s_creators.TryGetValue(interfaceType, out InterfaceBridgeCreator creator))
            {
                return creator;
            }
        }
        throw new InvalidOperationException($"No bridge creator is registered for {interfaceType.Name}.");
    }
}

/// <summary>Maps a native type to the creator of its proxy; the load step registers the creators of a class.</summary>
internal static unsafe class MapOfProxyCreators
{
    private static readonly Dictionary<Type, MethodInfo> s_creators = new Dictionary<Type, MethodInfo>();

    /// <summary>Registers every static X_Creator(T* pNativeObj, bool owned) of the class under T.</summary>
    internal static void addAll(Type owner)
    {
        lock (s_creators)
        {
            foreach (MethodInfo creator in owner.GetMethods(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (creator.Name.EndsWith("_Creator"))
                {
                    s_creators[creator.GetParameters()[0].ParameterType.GetElementType()] = creator;
                }
            }
        }
    }

    /// <summary>The proxy the creator of the object's native type makes; null when none is registered for it.</summary>
    internal static object create(void* p, bool owned)
    {
        Type type = NativeObjects.TypeOf(p);
        MethodInfo creator;
        lock (s_creators)
        {
            if (type == null || !s_creators.TryGetValue(type, out creator))
            {
                return null;
            }
        }
        return creator.Invoke(null, new object[] { Pointer.Box(p, type.MakePointerType()), owned });
    }
}

namespace Autodesk.Revit.Proxy
{
    /// <summary>Marker of the managed interfaces that can be bridged to native code.</summary>
    internal interface ProxyInterfaceBase
    {
    }
}
