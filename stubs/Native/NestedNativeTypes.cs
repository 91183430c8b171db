// Stand-in for the host application: native types the code names through their enclosing class or namespace.
using System.Runtime.InteropServices;

internal partial struct OnDetachedField
{
    internal partial struct OnDetachedFieldConcept { }
}

internal partial struct GTransformStack
{
    internal partial struct GTransformData { }
}

/// <summary>Tag passed by value to select a constructor overload; carries nothing.</summary>
internal partial struct ProxyObjectConstructorTag { }

internal partial struct c
{
    internal partial struct ICustomFieldServerBridgeCreatorConstructor { }
}

namespace UVUtils
{
    internal partial struct UV { }
}

namespace APIUnmanagedBoxes
{
    /// <summary>An 8-byte slot holding a GC handle to a managed object.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal partial struct ReferenceBox { }
}
