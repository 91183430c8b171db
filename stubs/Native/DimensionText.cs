// Stand-in for the host application: dimensions in a stand-in document and the text fields of
// their segments (prefix, suffix, text above and below, value override), the per-segment lookup,
// the write of one text field, the text-position check, and the delete of a native element id.
// A native string keeps in its first 8 bytes the address of its NUL-terminated UTF-16 characters.
using System;

internal sealed unsafe partial class DimSegValueTextFieldsState
{
    internal AString* Prefix;
    internal AString* Suffix;
    internal AString* Above;
    internal AString* Below;
    internal AString* ValueOverride;
}

/// <summary>The dimension part of a dimension element (its element part is its ElementState).</summary>
internal sealed partial class DimensionState
{
    /// <summary>Per segment, its text fields object, or 0 for a segment without text fields.</summary>
    internal nint[] SegmentTextFields;
    /// <summary>Fixed leaders block dragging the text to a new position.</summary>
    internal bool LeadersFixed;
}

internal sealed partial class ElementState
{
    /// <summary>The dimension part, for an element that is a dimension.</summary>
    internal DimensionState Dimension;
}

internal unsafe partial class Module1
{
    /// <summary>Builds a segment's text fields; the dimension that receives them owns them.</summary>
    internal static DimSegValueTextFields* NewDimSegValueTextFields(string prefix, string suffix, string above, string below, string valueOverride)
    {
        var state = new DimSegValueTextFieldsState
        {
            Prefix = NewAString(prefix),
            Suffix = NewAString(suffix),
            Above = NewAString(above),
            Below = NewAString(below),
            ValueOverride = NewAString(valueOverride),
        };
        return (DimSegValueTextFields*)NativeObjects.Create(8, state);
    }

    private static AString* NewAString(string text)
    {
        var s = (AString*)NativeObjects.Create(8, "AString");
        if (text != null)
        {
            *(char**)s = NewNativeChars(text);
        }
        return s;
    }

    /// <summary>
    /// Adds a dimension to the document with one entry per segment: that segment's text fields,
    /// or null for a segment without any.
    /// </summary>
    internal static Dimension* NewDimension(ADocument* doc, XYZUtils.XYZ origin, bool leadersFixed, DimSegValueTextFields*[] segmentTextFields)
    {
        Dimension* element = AddElement<Dimension>(doc, origin, DimensionRuntimeClass());
        var state = new DimensionState { SegmentTextFields = new nint[segmentTextFields.Length], LeadersFixed = leadersFixed };
        for (int i = 0; i < segmentTextFields.Length; i++)
        {
            state.SegmentTextFields[i] = (nint)segmentTextFields[i];
        }
        NativeObjects.State<ElementState>(element).Dimension = state;
        return element;
    }

    private static DimensionState DimensionOf(Dimension* dimension)
    {
        return NativeObjects.State<ElementState>(dimension).Dimension
            ?? throw new AccessViolationException($"No live native Dimension at 0x{(nint)dimension:X}.");
    }

    /// <summary>The text fields of the segment with that index, or null when it has none.</summary>
    internal static DimSegValueTextFields* getTextFieldsForSegIndex(Dimension* dimension, int segmentIndex)
    {
        nint[] fields = DimensionOf(dimension).SegmentTextFields;
        return segmentIndex >= 0 && segmentIndex < fields.Length ? (DimSegValueTextFields*)fields[segmentIndex] : null;
    }

    internal static AString* GetPrefix(DimSegValueTextFields* fields) => NativeObjects.State<DimSegValueTextFieldsState>(fields).Prefix;
    internal static AString* GetSuffix(DimSegValueTextFields* fields) => NativeObjects.State<DimSegValueTextFieldsState>(fields).Suffix;
    internal static AString* GetAbove(DimSegValueTextFields* fields) => NativeObjects.State<DimSegValueTextFieldsState>(fields).Above;
    internal static AString* GetBelow(DimSegValueTextFields* fields) => NativeObjects.State<DimSegValueTextFieldsState>(fields).Below;
    internal static AString* GetValueOverride(DimSegValueTextFields* fields) => NativeObjects.State<DimSegValueTextFieldsState>(fields).ValueOverride;

    /// <summary>
    /// Writes one text field (0 prefix, 1 suffix, 2 above, 3 below, 4 value override) of the segment
    /// with that index of a dimension in the document; a segment without text fields gets them first.
    /// Null text clears the field.
    /// </summary>
    internal static void SetDimSegTextField(ADocument* doc, Dimension* dimension, int segmentIndex, int field, string text)
    {
        nint[] segments = DimensionOf(dimension).SegmentTextFields;
        if (segments[segmentIndex] == 0)
        {
            segments[segmentIndex] = (nint)NewDimSegValueTextFields(null, null, null, null, null);
        }
        DimSegValueTextFieldsState state = NativeObjects.State<DimSegValueTextFieldsState>((void*)segments[segmentIndex]);
        AString* s = field switch
        {
            0 => state.Prefix,
            1 => state.Suffix,
            2 => state.Above,
            3 => state.Below,
            4 => state.ValueOverride,
            _ => throw new ArgumentOutOfRangeException(nameof(field)),
        };
        char* old = *(char**)s;
        *(char**)s = text == null ? null : NewNativeChars(text);
        NativeObjects.Free(old);
    }

    /// <summary>False when the dimension's leaders are fixed, so its text can never be dragged.</summary>
    internal static bool IsDimensionTextPositionAdjustable(Dimension* dimension)
    {
        return !DimensionOf(dimension).LeadersFixed;
    }

    /// <summary>Deletes a heap object the proxy holds (its element id); null does nothing.</summary>
    internal static void DeleteNativeObject(void* p)
    {
        NativeObjects.Free(p);
    }
}
