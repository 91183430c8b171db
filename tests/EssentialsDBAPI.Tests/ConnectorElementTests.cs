/*
 * Tests how a connector element proxy reports its geometry. Each connector is created natively in
 * the test's document with an origin and a profile shape. Shape parameters are then written
 * through the element, and the proxy's Origin, Width, Height and Radius are read back. A dimension
 * the shape does not use reads as -1, while a dimension the shape uses but that was never set
 * makes the getter throw.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ConnectorElementTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own native document.
        /// </summary>
        private readonly ADocument* m_doc = Module1.NewDocument();

        private ConnectorElementProxy NewConnector(double x, double y, double z, ConnectorProfileTypeProxy shape)
        {
            // The proxy shape enum is cast straight to the native enum, so the two enums must keep
            // matching values.
            ConnectorElem* connector = Module1.NewConnectorElem(m_doc, new XYZUtils.XYZ { x = x, y = y, z = z }, (ConnectorProfileType.Enum)shape);
            // The false argument is the ownership flag that the creators in these tests take. The
            // element stays with the document.
            return (ConnectorElementProxy)Module1.ConnectorElementProxy_ConnectorElem_Creator(connector, false);
        }

        private static void SetParameter(ConnectorElementProxy connector, BuiltInParameterProxy parameter, double value)
        {
            Module1.SetElementParameter(connector.getNativeObjectAsElement(), (int)parameter, value);
        }

        [Fact]
        public void GeometryComesFromCoordinateSystemAndShapeParameters()
        {
            ConnectorElementProxy rectangular = NewConnector(1, 2, 3, ConnectorProfileTypeProxy.Rectangular);
            SetParameter(rectangular, BuiltInParameterProxy.RBS_CURVE_WIDTH_PARAM, 2.0);
            SetParameter(rectangular, BuiltInParameterProxy.RBS_CURVE_HEIGHT_PARAM, 1.5);
            ConnectorElementProxy round = NewConnector(-4, 0, 7, ConnectorProfileTypeProxy.Round);
            SetParameter(round, BuiltInParameterProxy.RBS_CURVE_DIAMETER_PARAM, 0.5);

            Assert.Equal((1.0, 2.0, 3.0), (rectangular.Origin.X, rectangular.Origin.Y, rectangular.Origin.Z));
            Assert.Equal((2.0, 1.5, -1.0), (rectangular.Width, rectangular.Height, rectangular.Radius));
            Assert.Equal((-4.0, 0.0, 7.0), (round.Origin.X, round.Origin.Y, round.Origin.Z));
            // Radius is half the diameter, so the 0.5 set above reads back as 0.25. Width and
            // Height do not apply to a round profile and read -1.
            Assert.Equal((-1.0, -1.0, 0.25), (round.Width, round.Height, round.Radius));
        }

        [Fact]
        public void MissingShapeParameterIsNotAccessible()
        {
            ConnectorElementProxy oval = NewConnector(0, 0, 0, ConnectorProfileTypeProxy.Oval);
            SetParameter(oval, BuiltInParameterProxy.RBS_CURVE_HEIGHT_PARAM, 1.0);
            ConnectorElementProxy round = NewConnector(0, 0, 0, ConnectorProfileTypeProxy.Round);

            // An oval uses width as well as height. Leaving width unset makes its getter throw
            // rather than return -1.
            Assert.Equal("Parameter is not accessible.", Assert.Throws<InvalidOperationExceptionProxy>(() => oval.Width).Message);
            Assert.Equal(1.0, oval.Height);
            // A round connector with no diameter set throws on Radius in the same way.
            Assert.Equal("Parameter is not accessible.", Assert.Throws<InvalidOperationExceptionProxy>(() => round.Radius).Message);
        }
    }
}
