// Stand-in for the host application: the element filters that pass elements intersecting a given element or solid.

using Autodesk.Revit.Proxy.DB;

internal sealed unsafe partial class ElementIntersectsElementFilterState
{
    internal Element* Element;
    internal bool Inverted;
}

internal sealed unsafe partial class ElementIntersectsSolidFilterState
{
    internal GBRep* Solid;
    internal bool Inverted;
}

internal unsafe partial class Module1
{
    internal static ElementIntersectsElementFilter* new_ElementIntersectsElementFilter(ElementProxy element, bool inverted)
    {
        Element* native = null;
        ConvertElementToNative(ref element, &native, Argument("element"), default(_api_proxytype_tag_refclass));
        var state = new ElementIntersectsElementFilterState { Element = native, Inverted = inverted };
        return (ElementIntersectsElementFilter*)NativeObjects.Create(8, state);
    }

    internal static ElementIntersectsElementFilter* new_ElementIntersectsElementFilter(ElementProxy element)
    {
        return new_ElementIntersectsElementFilter(element, false);
    }

    internal static ElementIntersectsSolidFilter* new_ElementIntersectsSolidFilter(SolidProxy solid, bool inverted)
    {
        GBRep* native = null;
        ConvertConstSolidToNative(solid, &native, Argument("solid"));
        var state = new ElementIntersectsSolidFilterState { Solid = native, Inverted = inverted };
        return (ElementIntersectsSolidFilter*)NativeObjects.Create(8, state);
    }

    internal static ElementIntersectsSolidFilter* new_ElementIntersectsSolidFilter(SolidProxy solid)
    {
        return new_ElementIntersectsSolidFilter(solid, false);
    }
}
