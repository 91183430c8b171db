/*
 * Tests that a ProjectPositionProxy keeps a native ProjectPosition holding east-west, north-south,
 * elevation and angle values. Copy construction and reading from native each give an independent
 * native object with the same values, and a disposed proxy refuses both conversion and copying.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ProjectPositionTests
    {
        private static ProjectPosition* ToNative(ProjectPositionProxy position)
        {
            ProjectPosition* native = null;
            // Fills native with the proxy's native pointer; the null third argument passes no
            // parameter descriptor.
            Module1.ConvertProjectPositionToNative(position, &native, null);
            return native;
        }

        private static void AssertValues(double ew, double ns, double elevation, double angle, ProjectPosition* native)
        {
            ProjectPositionState state = NativeObjects.State<ProjectPositionState>(native);
            Assert.Equal((ew, ns, elevation, angle), (state.EastWest, state.NorthSouth, state.Elevation, state.Angle));
        }

        [Theory]
        [InlineData(10.5, -3, 2, 0.25)]
        [InlineData(-7, 4.5, -1, 1.5)]
        public void PositionHoldsItsValuesAndItsCopiesOwnTheirs(double ew, double ns, double elevation, double angle)
        {
            var position = new ProjectPositionProxy(ew, ns, elevation, angle);
            ProjectPosition* original = ToNative(position);
            AssertValues(ew, ns, elevation, angle, original);

            var copy = new ProjectPositionProxy(position);
            // Disposing the source frees its native object, yet the copy still reads the same
            // values, so the copy has its own native data.
            position.Dispose();
            Assert.False(NativeObjects.IsAllocated(original));
            AssertValues(ew, ns, elevation, angle, ToNative(copy));

            ProjectPositionProxy fromNative = null;
            Module1.ReadProjectPositionFromNative(ToNative(copy), ref fromNative);
            // Reading from native allocates a new object instead of wrapping the given pointer.
            Assert.NotEqual((nint)ToNative(copy), (nint)ToNative(fromNative));
            AssertValues(ew, ns, elevation, angle, ToNative(fromNative));
        }

        [Fact]
        public void DisposedPositionCannotBeReadOrCopied()
        {
            var position = new ProjectPositionProxy(1, 2, 3, 4);
            position.Dispose();
            // A second Dispose does not throw.
            position.Dispose();

            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => ToNative(position));
            Assert.Equal("Cannot access disposed object of type ProjectPosition.", ex.Message);
            Assert.Throws<InvalidObjectExceptionProxy>(() => new ProjectPositionProxy(position));
        }
    }
}
