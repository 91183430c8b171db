/*
 * Exercises LocationPointProxy over native model text and spot elevations, each created in a
 * native document. The tests check that the point can be read, set and moved by a vector, and that
 * null arguments report their parameter names. They also check that an erased element refuses both
 * move and set, that a spot elevation's point rejects writes, and that model text has no rotation.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class LocationTests
    {
        /// <summary>
        /// xUnit builds a new test class instance for each test, so each test gets its own native
        /// document from this initializer.
        /// </summary>
        private readonly ADocument* m_doc = Module1.NewDocument();

        private static XYZUtils.XYZ At(double x, double y, double z) => new XYZUtils.XYZ { x = x, y = y, z = z };

        private LocationPointProxy ModelTextLocation(Text3dElem* text) =>
            new LocationPointProxy(new ModelTextProxy(text, false), typeof(LocationPointImplModelText));

        private static void AssertPoint(double x, double y, double z, XYZProxy point)
        {
            // Compares the three coordinates as one tuple, so a failure shows all of them at once;
            // the comparison is exact, with no tolerance.
            Assert.Equal((x, y, z), (point.X, point.Y, point.Z));
        }

        [Fact]
        public void ModelTextPointIsSetAndMoved()
        {
            LocationPointProxy location = ModelTextLocation(Module1.NewText3dElem(m_doc, At(1, 2, 3)));
            AssertPoint(1, 2, 3, location.Point);

            location.Point = new XYZProxy(4, 2, 0);
            AssertPoint(4, 2, 0, location.Point);

            // Move is relative: (4,2,0) plus (1,1,1) gives (5,3,1), and it returns true when it
            // succeeds.
            Assert.True(location.Move(new XYZProxy(1, 1, 1)));
            AssertPoint(5, 3, 1, location.Point);
        }

        [Fact]
        public void NullVectorOrPointThrowsArgumentNull()
        {
            LocationPointProxy location = ModelTextLocation(Module1.NewText3dElem(m_doc, At(0, 0, 0)));

            Assert.Equal("moveVec", Assert.Throws<ArgumentNullExceptionProxy>(() => location.Move(null)).ParamName);
            Assert.Equal("value", Assert.Throws<ArgumentNullExceptionProxy>(() => location.Point = null).ParamName);
        }

        [Fact]
        public void ElementNoLongerInItsDocumentIsNotMoved()
        {
            Text3dElem* text = Module1.NewText3dElem(m_doc, At(1, 2, 3));
            LocationPointProxy location = ModelTextLocation(text);
            // Erases the element from the document while the proxy still refers to it.
            Module1.EraseElement(m_doc, location.getAPIElement().Id.m_id);

            // Once the element is erased, Move returns false while the Point setter throws, and
            // the stored point stays (1,2,3).
            Assert.False(location.Move(new XYZProxy(1, 1, 1)));
            var ex = Assert.Throws<InvalidOperationExceptionProxy>(() => location.Point = new XYZProxy(4, 2, 0));
            Assert.Equal("Failed to move the element.", ex.Message);
            AssertPoint(1, 2, 3, location.Point);
        }

        [Fact]
        public void SpotDimensionPointIsReadOnly()
        {
            SpotElevation* spot = Module1.NewSpotElevation(m_doc, At(7, 8, 9));
            var location = new LocationPointProxy(new ElementProxy((Element*)spot), typeof(LocationPointImplSpotDimension));

            Assert.Throws<InvalidOperationExceptionProxy>(() => location.Point = new XYZProxy(0, 0, 0));
            AssertPoint(7, 8, 9, location.Point);
        }

        [Fact]
        public void RotationOfElementWithoutOneThrows()
        {
            LocationPointProxy location = ModelTextLocation(Module1.NewText3dElem(m_doc, At(0, 0, 0)));

            Assert.Throws<InvalidOperationExceptionProxy>(() => location.Rotation);
        }
    }
}
