// Stand-in for the host application: element parameters, geometry references (picks) and transforms,
// and the native bases of slow element filters and edit scopes.
using System.Collections.Generic;

internal partial struct Parameter { }
internal partial struct ElementSlowFilter { }
internal partial struct EditScope { }

/// <summary>A built-in parameter of an element and its value.</summary>
internal sealed unsafe partial class ParameterState
{
    internal Element* Element;
    internal int Id;
    internal double Value;
}

/// <summary>A reference to geometry: what kind of geometry it points at.</summary>
internal sealed partial class PickState
{
    internal int ElementReferenceType;
}

internal sealed partial class NativeTransformState
{
    internal XYZUtils.XYZ Origin;
}

internal unsafe partial class Module1
{
    private static readonly Dictionary<(nint Element, int Id), nint> s_elementParameters = new Dictionary<(nint Element, int Id), nint>();

    /// <summary>Sets a built-in parameter of the element, giving the element that parameter on first use.</summary>
    internal static Parameter* SetElementParameter(Element* element, int parameterId, double value)
    {
        Parameter* parameter = FindElementParameter(element, parameterId);
        if (parameter == null)
        {
            parameter = (Parameter*)NativeObjects.Create(8, new ParameterState { Element = element, Id = parameterId });
            s_elementParameters.Add(((nint)element, parameterId), (nint)parameter);
        }
        NativeObjects.State<ParameterState>(parameter).Value = value;
        return parameter;
    }

    /// <summary>The element's parameter with that id, or null when the element has none.</summary>
    internal static Parameter* FindElementParameter(Element* element, int parameterId)
    {
        return s_elementParameters.TryGetValue(((nint)element, parameterId), out nint parameter) ? (Parameter*)parameter : null;
    }

    internal static Pick* NewPick(int elementReferenceType)
    {
        return (Pick*)NativeObjects.Create(48, new PickState { ElementReferenceType = elementReferenceType });
    }

    internal static NativeTransform* NewTransform(XYZUtils.XYZ origin)
    {
        return (NativeTransform*)NativeObjects.Create(8, new NativeTransformState { Origin = origin });
    }

    /// <summary>A double parameter value in a 32-byte block; the block keeps the value.</summary>
    internal static DoubleParameterValue* NewDoubleParameterValue(double value)
    {
        return (DoubleParameterValue*)NativeObjects.Create(32, value);
    }
}
