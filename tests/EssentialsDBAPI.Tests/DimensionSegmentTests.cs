/*
 * Tests dimension segment proxies, which are addressed by document, dimension element id and
 * segment index rather than by a native pointer. Each test builds a dimension in the per-instance
 * document with text fields per segment. The tests then read and write segment texts, check when
 * text position can be adjusted, and check writes after the dimension is erased.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class DimensionSegmentTests
    {
        private readonly ADocument* m_doc = Module1.NewDocument();

        private Dimension* NewDimension(bool leadersFixed, params DimSegValueTextFields*[] segments)
        {
            return Module1.NewDimension(m_doc, new XYZUtils.XYZ(), leadersFixed, segments);
        }

        private DimensionSegmentProxy Segment(Dimension* dimension, int index)
        {
            // The id comes from the dimension's element state, so the proxy is tied to the element
            // id, not to the pointer.
            return new DimensionSegmentProxy(m_doc, NativeObjects.State<ElementState>(dimension).Id, index);
        }

        private static (string, string, string, string, string) Texts(DimensionSegmentProxy segment)
        {
            return (segment.Prefix, segment.Suffix, segment.Above, segment.Below, segment.ValueOverride);
        }

        [Fact]
        public void SegmentTextsReadWhatWasSet()
        {
            // The null entry gives a second segment with no text fields, and all of its texts read
            // as null.
            Dimension* dimension = NewDimension(false, Module1.NewDimSegValueTextFields("p", "s", "a", "b", "v"), null);
            DimensionSegmentProxy first = Segment(dimension, 0);
            DimensionSegmentProxy second = Segment(dimension, 1);

            Assert.Equal(("p", "s", "a", "b", "v"), Texts(first));
            Assert.Equal((null, null, null, null, null), Texts(second));

            second.Prefix = "P2";
            second.Suffix = "S2";
            second.Above = "A2";
            second.Below = "B2";
            second.ValueOverride = "V2";
            // Written after the second segment's texts, to show that each segment keeps its own
            // fields.
            first.Below = "B1";

            Assert.Equal(("P2", "S2", "A2", "B2", "V2"), Texts(second));
            Assert.Equal(("p", "s", "a", "B1", "v"), Texts(first));
        }

        [Fact]
        public void TextPositionIsAdjustableUnlessLeadersAreFixed()
        {
            // The cast makes the call pass an array holding one null segment, rather than passing
            // a null array.
            Assert.True(Segment(NewDimension(false, (DimSegValueTextFields*)null), 0).IsTextPositionAdjustable());
            Assert.False(Segment(NewDimension(true, (DimSegValueTextFields*)null), 0).IsTextPositionAdjustable());
        }

        [Fact]
        public void DeletedDimensionIsNotWrittenAndSecondDisposeDoesNothing()
        {
            Dimension* dimension = NewDimension(false, Module1.NewDimSegValueTextFields("p", null, null, null, null));
            DimensionSegmentProxy segment = Segment(dimension, 0);
            // Erasing by id leaves the proxy with an id that no longer resolves, so its next write
            // fails with the message below.
            Module1.EraseElement(m_doc, NativeObjects.State<ElementState>(dimension).Id);

            var ex = Assert.Throws<InvalidOperationExceptionProxy>(() => segment.Prefix = "x");
            Assert.Equal("This dimension is already deleted.", ex.Message);

            segment.Dispose();
            // Disposing after the erase, even twice, must not throw.
            segment.Dispose();
        }
    }
}
