/*
 * Checks image placement options, image type options and the image element proxies. Placement
 * options are written to native and their stored state is read back, so location and box placement
 * can be compared with what the proxy was built from. Type options are either owned and freed on
 * Dispose, or borrowed and invalidated when their native object is deleted. Image instance, type
 * and view proxies must wrap the very element they were read from or created over.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class ImageTests
    {
        /// <summary>
        /// Writes the options through the public conversion and reads back the state of the native
        /// object they now hold. A disposed proxy throws here.
        /// </summary>
        private static ImagePlacementOptionsState PlacementOf(ImagePlacementOptionsProxy options)
        {
            ImagePlacementOptions* native = null;
            Module1.WriteImagePlacementOptionsToNative(ref options, &native, null);
            return NativeObjects.State<ImagePlacementOptionsState>(native);
        }

        private static ImageTypeOptions* ToNative(ImageTypeOptionsProxy options)
        {
            ImageTypeOptions* native = null;
            Module1.WriteImageTypeOptionsProxy(ref options, &native, null);
            return native;
        }

        [Theory]
        [InlineData(1, 2, 3, (int)BoxPlacementProxy.TopLeft)]
        [InlineData(-4, 0.5, 0, (int)BoxPlacementProxy.BottomRight)]
        public void PlacementOptionsHoldTheirLocationAndPoint(double x, double y, double z, int point)
        {
            // Each row pairs a location with a box placement, such as (1, 2, 3) with TopLeft or
            // (-4, 0.5, 0) with BottomRight, and both must survive the write unchanged.
            ImagePlacementOptionsState state = PlacementOf(new ImagePlacementOptionsProxy(new XYZProxy(x, y, z), (BoxPlacementProxy)point));

            Assert.Equal((x, y, z), (state.Location.x, state.Location.y, state.Location.z));
            Assert.Equal(point, (int)state.PlacementPoint);
        }

        [Fact]
        public void DefaultPlacementIsTheCenterAtTheOriginUntilDisposed()
        {
            var options = new ImagePlacementOptionsProxy();
            ImagePlacementOptionsState state = PlacementOf(options);
            // A default-constructed proxy holds the origin and Center.
            Assert.Equal((0.0, 0.0, 0.0, (int)BoxPlacementProxy.Center), (state.Location.x, state.Location.y, state.Location.z, (int)state.PlacementPoint));

            options.Dispose();
            // The second Dispose is harmless.
            options.Dispose();
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => PlacementOf(options));
            Assert.Equal("Cannot access disposed object of type ImagePlacementOptions.", ex.Message);
        }

        [Fact]
        public void TypeOptionsAreOwnedOrBorrowed()
        {
            ImageTypeOptions* ownedNative = Module1.NewNativeObject<ImageTypeOptions>(136);
            ImageTypeOptions* borrowedNative = Module1.NewNativeObject<ImageTypeOptions>(136);
            var owned = (ImageTypeOptionsProxy)Module1.ImageTypeOptionsProxy_ImageTypeOptions_Creator(ownedNative, true);
            var borrowed = (ImageTypeOptionsProxy)Module1.ImageTypeOptionsProxy_ImageTypeOptions_Creator(borrowedNative, false);
            // Writing either proxy hands out the pointer it wraps, whether or not it owns it.
            Assert.Equal((nint)ownedNative, (nint)ToNative(owned));
            Assert.Equal((nint)borrowedNative, (nint)ToNative(borrowed));
            Assert.True(owned.IsValidObject && borrowed.IsValidObject);

            owned.Dispose();
            owned.Dispose();
            // Only the owning proxy frees its object on Dispose.
            Assert.False(NativeObjects.IsAllocated(ownedNative));
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => ToNative(owned));
            Assert.Equal("Cannot access disposed object of type ImageTypeOptions.", ex.Message);

            // Deleting the borrowed object through the module invalidates the proxy that wraps it,
            // so later access throws rather than using freed memory.
            Module1.DeleteImageTypeOptions(borrowedNative, 1);
            Assert.False(borrowed.IsValidObject);
            Assert.Throws<InvalidObjectExceptionProxy>(() => ToNative(borrowed));
        }

        [Fact]
        public void ImageElementsWrapTheirNativeObjects()
        {
            ADocument* doc = Module1.NewDocument();
            // Two passes in one document, each with fresh elements, check that the reads and
            // creators pick up the new elements each time.
            for (int i = 0; i < 2; i++)
            {
                ImageInstance* instance = Module1.NewElement<ImageInstance>(doc);
                ImageSymbol* type = Module1.NewElement<ImageSymbol>(doc);
                DBViewRendering* view = Module1.NewElement<DBViewRendering>(doc);
                ImageInstanceProxy instanceProxy = null;
                ImageTypeProxy typeProxy = null;
                ImageViewProxy viewProxy = null;
                Module1.ReadImageInstanceFromNative(instance, ref instanceProxy);
                Module1.ReadImageTypeFromNative(type, ref typeProxy);
                Module1.ReadImageViewProxy(view, ref viewProxy);

                Assert.Equal((nint)instance, (nint)instanceProxy.getNativeObjectAsElement());
                Assert.Equal((nint)type, (nint)typeProxy.getNativeObjectAsElement());
                Assert.Equal((nint)view, (nint)viewProxy.getNativeObjectAsDBView());
                // The creator functions must wrap the same pointers that the read functions do.
                Assert.Equal((nint)instance, (nint)((ImageInstanceProxy)Module1.ImageInstanceProxy_ImageInstance_Creator(instance, false)).getNativeObjectAsElement());
                Assert.Equal((nint)type, (nint)((ImageTypeProxy)Module1.ImageTypeProxy_ImageSymbol_Creator(type, false)).getNativeObjectAsElement());
                Assert.Equal((nint)view, (nint)((ImageViewProxy)Module1.ImageViewProxy_DBViewRendering_Creator(view, false)).getNativeObjectAsDBView());
            }
        }
    }
}
