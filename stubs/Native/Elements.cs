// Stand-in for the host application: its native document and element model. A document keeps its
// elements by id; an element knows its id, its document and its location point.
using System.Collections.Generic;

internal struct ADocument { }
internal struct Element { }
internal struct Text3dElem { }
internal struct SpotElevation { }

internal struct ElementId
{
    internal long m_id;
}

namespace XYZUtils
{
    internal struct XYZ
    {
        internal double x;
        internal double y;
        internal double z;
    }
}

internal sealed unsafe class DocumentState
{
    internal readonly Dictionary<long, nint> Elements = new Dictionary<long, nint>();
    internal long NextId = 1;
}

internal sealed unsafe partial class ElementState
{
    internal ADocument* Document;
    internal ElementId Id;
    internal XYZUtils.XYZ Point;
}

internal unsafe partial class Module1
{
    internal static ADocument* NewDocument()
    {
        return (ADocument*)NativeObjects.Create(8, new DocumentState());
    }

    internal static Text3dElem* NewText3dElem(ADocument* doc, XYZUtils.XYZ position)
    {
        return AddElement<Text3dElem>(doc, position, GetText3dElemRuntimeClass());
    }

    internal static SpotElevation* NewSpotElevation(ADocument* doc, XYZUtils.XYZ origin)
    {
        return AddElement<SpotElevation>(doc, origin, GetSpotElevationRuntimeClass());
    }

    private static readonly ARuntimeClass* s_plainElementClass = NewRuntimeClass(null);

    /// <summary>A new element of the native kind T in the document, e.g. a site, a project location, an image or a structure element.</summary>
    internal static T* NewElement<T>(ADocument* doc) where T : unmanaged
    {
        return AddElement<T>(doc, default, s_plainElementClass);
    }

    /// <summary>A native object of the given size whose fields nothing here reads; it holds its type's name.</summary>
    internal static T* NewNativeObject<T>(ulong size) where T : unmanaged
    {
        return NativeObjects.Create<T>(size, typeof(T).Name);
    }

    private static T* AddElement<T>(ADocument* doc, XYZUtils.XYZ point, ARuntimeClass* runtimeClass) where T : unmanaged
    {
        DocumentState docState = NativeObjects.State<DocumentState>(doc);
        var state = new ElementState { Document = doc, Point = point };
        state.Id.m_id = docState.NextId++;
        T* element = NativeObjects.Create<T>(64, state);
        docState.Elements.Add(state.Id.m_id, (nint)element);
        SetRuntimeClass(element, runtimeClass);
        return element;
    }

    /// <summary>The element with that id in the document, or null when there is none.</summary>
    internal static Element* FindElement(ADocument* doc, ElementId id)
    {
        return NativeObjects.State<DocumentState>(doc).Elements.TryGetValue(id.m_id, out nint element) ? (Element*)element : null;
    }

    /// <summary>Takes the element out of its document; the native object itself stays alive.</summary>
    internal static void EraseElement(ADocument* doc, ElementId id)
    {
        NativeObjects.State<DocumentState>(doc).Elements.Remove(id.m_id);
    }

    internal static XYZUtils.XYZ GetText3dElemPosition(Text3dElem* text)
    {
        return NativeObjects.State<ElementState>(text).Point;
    }

    internal static XYZUtils.XYZ GetSpotElevationOrigin(SpotElevation* spot)
    {
        return NativeObjects.State<ElementState>(spot).Point;
    }
}
