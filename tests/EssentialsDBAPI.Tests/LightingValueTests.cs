/*
 * Checks the lighting value proxies for intensity, color, shape, distribution and loss factor.
 * Each subclass proxy is built from plain values and converted to native through its base type's
 * conversion. The state behind the native pointer is then read back to confirm that each value
 * landed in the right field. Further facts check that copies own separate native objects, that
 * Dispose frees once and then refuses access, that wrapping an owning slot yields the right
 * subclass, and that borrowed values follow their native object's life.
 */
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class LightingValueTests
    {
        // What the host receives when it converts a proxy to native, and the state behind it.
        private static T Native<T>(object proxy) where T : class
        {
            // The pointer starts null, so a proxy of none of the five base kinds leaves null to be
            // read.
            void* p = null;
            // Matches on the base proxy type, so any subclass goes through its base kind's
            // conversion.
            switch (proxy)
            {
                case InitialIntensityProxy intensity: Module1.InitialIntensityToNative(intensity, (InitialIntensity**)&p, null); break;
                case InitialColorProxy color: Module1.InitialColorToNative(color, (InitialColor**)&p, null); break;
                case LightShapeProxy shape: Module1.LightShapeToNative(shape, (LightShape**)&p, null); break;
                case LightDistributionProxy distribution: Module1.LightDistributionToNative(distribution, (LightDistribution**)&p, null); break;
                case LossFactorProxy loss: Module1.LossFactorToNative(loss, (LossFactor**)&p, null); break;
            }
            // T must be the state type of the proxy's actual subclass.
            return NativeObjects.State<T>(p);
        }

        [Theory]
        [InlineData(1200.0, 3.0)]
        [InlineData(800.0, 5.5)]
        public void IntensityHoldsTheValuesItIsBuiltFrom(double a, double b)
        {
            Assert.Equal(a, Native<InitialFluxIntensityState>(new InitialFluxIntensityProxy(a)).Flux);
            // The argument order differs from the field order. For (b, a) = (3.0, 1200.0),
            // Distance is 3.0 and Illuminance is 1200.0.
            var illuminance = Native<InitialIlluminanceIntensityState>(new InitialIlluminanceIntensityProxy(b, a));
            Assert.Equal((b, a), (illuminance.Distance, illuminance.Illuminance));
            Assert.Equal(a, Native<InitialLuminousIntensityState>(new InitialLuminousIntensityProxy(a)).Luminosity);
            // The wattage proxy likewise takes efficacy first: (3.0, 1200.0) gives Efficacy 3.0
            // and Wattage 1200.0.
            var wattage = Native<InitialWattageIntensityState>(new InitialWattageIntensityProxy(b, a));
            Assert.Equal((b, a), (wattage.Efficacy, wattage.Wattage));
        }

        [Theory]
        [InlineData(0, 6500.0)]
        [InlineData(2, 3000.0)]
        public void ColorHoldsThePresetOrTemperatureItIsBuiltFrom(int preset, double temperature)
        {
            // The preset is compared as its integer, so rows 0 and 2 check that the enum value
            // passes through unchanged.
            Assert.Equal(preset, (int)Native<PresetInitialColorState>(new PresetInitialColorProxy((ColorPresetProxy)preset)).Preset);
            Assert.Equal(temperature, Native<CustomInitialColorState>(new CustomInitialColorProxy(temperature)).Temperature);
        }

        [Theory]
        [InlineData(0.5, 2.0)]
        [InlineData(1.25, 0.75)]
        public void ShapeHoldsTheSizesItIsBuiltFrom(double a, double b)
        {
            // A point shape has no size, so converting it and reading its state only checks that
            // it is the point kind.
            Native<PointLightShapeState>(new PointLightShapeProxy());
            Assert.Equal(a, Native<CircleLightShapeState>(new CircleLightShapeProxy(a)).EmitDiameter);
            Assert.Equal(b, Native<LineLightShapeState>(new LineLightShapeProxy(b)).EmitLength);
            // The rectangle takes length, then width: (0.5, 2.0) gives EmitLength 0.5 and
            // EmitWidth 2.0.
            var rectangle = Native<RectangleLightShapeState>(new RectangleLightShapeProxy(a, b));
            Assert.Equal((a, b), (rectangle.EmitLength, rectangle.EmitWidth));
        }

        [Theory]
        [InlineData(30.0, 45.0, 10.0, "a.ies")]
        [InlineData(20.0, 60.0, -5.0, "b.ies")]
        public void DistributionHoldsTheAnglesAndFileItIsBuiltFrom(double beam, double field, double tilt, string file)
        {
            var spot = Native<SpotLightDistributionState>(new SpotLightDistributionProxy(beam, field, tilt));
            Assert.Equal((beam, field, tilt), (spot.SpotBeamAngle, spot.SpotFieldAngle, spot.TiltAngle));
            var web = Native<PhotometricWebLightDistributionState>(new PhotometricWebLightDistributionProxy(file, tilt));
            Assert.Equal((file, tilt), (web.PhotometricWebFile, web.TiltAngle));
            // Hemispherical and spherical distributions carry no values, so reading their state
            // only checks their kind.
            Native<HemisphericalLightDistributionState>(new HemisphericalLightDistributionProxy());
            Native<SphericalLightDistributionState>(new SphericalLightDistributionProxy());
        }

        [Theory]
        [InlineData(0.8, 0.1)]
        [InlineData(0.6, 0.05)]
        public void LossFactorHoldsTheFactorsItIsBuiltFrom(double basic, double step)
        {
            Assert.Equal(basic, Native<BasicLossFactorState>(new BasicLossFactorProxy(basic)).LossFactor);
            // Seven distinct values make any swapped field fail. For (0.8, 0.1) they are about
            // 0.8, 0.9, 1.0, 1.1, 0.7, 0.6 and 0.5, and both sides compare the same computed
            // doubles.
            double[] f = { basic, basic + step, basic + 2 * step, basic + 3 * step, basic - step, basic - 2 * step, basic - 3 * step };
            var advanced = Native<AdvancedLossFactorState>(new AdvancedLossFactorProxy(f[0], f[1], f[2], f[3], f[4], f[5], f[6]));
            // The constructor order maps to ballast, lamp lumen depreciation, lamp tilt, luminaire
            // dirt, surface depreciation, temperature and voltage.
            Assert.Equal(f, new[]
            {
                advanced.BallastLossFactor, advanced.LampLumenDepreciation, advanced.LampTiltLossFactor, advanced.LuminaireDirtDepreciation,
                advanced.SurfaceDepreciationLossFactor, advanced.TemperatureLossFactor, advanced.VoltageLossFactor,
            });
        }

        [Fact]
        public void CopyIsIndependentOfItsSource()
        {
            var flux = new InitialFluxIntensityProxy(1500);
            var fluxCopy = new InitialFluxIntensityProxy(flux);
            var color = new CustomInitialColorProxy(4000);
            var colorCopy = new CustomInitialColorProxy(color);
            var circle = new CircleLightShapeProxy(0.3);
            var circleCopy = new CircleLightShapeProxy(circle);
            var spot = new SpotLightDistributionProxy(30, 50, 5);
            var spotCopy = new SpotLightDistributionProxy(spot);
            var loss = new BasicLossFactorProxy(0.7);
            var lossCopy = new BasicLossFactorProxy(loss);
            // The copy holds its own native object, not the source's.
            Assert.True(flux.getNativeObjectAsInitialIntensity() != fluxCopy.getNativeObjectAsInitialIntensity());

            // Disposing each source must leave its copy readable with the same value.
            flux.Dispose();
            color.Dispose();
            circle.Dispose();
            spot.Dispose();
            loss.Dispose();

            Assert.Equal(1500, Native<InitialFluxIntensityState>(fluxCopy).Flux);
            Assert.Equal(4000, Native<CustomInitialColorState>(colorCopy).Temperature);
            Assert.Equal(0.3, Native<CircleLightShapeState>(circleCopy).EmitDiameter);
            Assert.Equal(50, Native<SpotLightDistributionState>(spotCopy).SpotFieldAngle);
            Assert.Equal(0.7, Native<BasicLossFactorState>(lossCopy).LossFactor);
        }

        [Fact]
        public void DisposedValueFreesItsObjectOnceAndThenThrows()
        {
            var intensity = new InitialWattageIntensityProxy(80, 12);
            var color = new PresetInitialColorProxy(ColorPresetProxy.Xenon);
            var shape = new RectangleLightShapeProxy(1, 2);
            var distribution = new PhotometricWebLightDistributionProxy("c.ies", 0);
            var loss = new AdvancedLossFactorProxy(1, 1, 1, 1, 1, 1, 1);
            // The pointers are read before disposal, because reading them afterwards throws.
            nint[] natives =
            {
                (nint)intensity.getNativeObjectAsInitialIntensity(), (nint)color.getNativeObjectAsInitialColor(), (nint)shape.getNativeObjectAsLightShape(),
                (nint)distribution.getNativeObjectAsLightDistribution(), (nint)loss.getNativeObjectAsLossFactor(),
            };

            // Each proxy is disposed twice, and the second call must not free its object again.
            foreach (System.IDisposable proxy in new System.IDisposable[] { intensity, color, shape, distribution, loss })
            {
                proxy.Dispose();
                proxy.Dispose();
            }

            Assert.All(natives, p => Assert.False(NativeObjects.IsAllocated((void*)p)));
            Assert.False(shape.IsValidObject);
            // The messages name the base native type, for example LightShape for a rectangle.
            AssertDisposed("InitialIntensity", () => intensity.getNativeObjectAsInitialIntensity());
            AssertDisposed("InitialColor", () => color.getNativeObjectAsInitialColor());
            AssertDisposed("LightShape", () => shape.getNativeObjectAsLightShape());
            AssertDisposed("LightDistribution", () => distribution.getNativeObjectAsLightDistribution());
            AssertDisposed("LossFactor", () => loss.getNativeObjectAsLossFactor());
        }

        private static void AssertDisposed(string type, System.Action access)
        {
            var ex = Assert.Throws<InvalidObjectExceptionProxy>(access);
            Assert.Equal($"Cannot access disposed object of type {type}.", ex.Message);
        }

        [Fact]
        public void OwningSlotIsWrappedAsTheSubclassOfItsKind()
        {
            // Called before the owning-slot conversions, which must give back the subclass of the
            // object in the slot rather than the base proxy.
            MapOfProxyCreators.addAll(typeof(Module1));
            void* slot = Module1.NewInitialIlluminanceIntensity(2, 300);
            InitialIntensityProxy intensity = null;
            // Taking the object moves ownership to the proxy and clears the slot.
            Module1.InitialIntensityFromNative((InitialIntensityHandle*)&slot, ref intensity, default(_api_proxytype_tag_owner));
            Assert.IsType<InitialIlluminanceIntensityProxy>(intensity);
            Assert.True(slot == null);

            slot = Module1.NewInitialWattageIntensity(90, 7);
            // Reusing intensity shows that the new conversion replaces the earlier proxy with the
            // wattage subclass.
            Module1.InitialIntensityFromNative((InitialIntensityHandle*)&slot, ref intensity, default(_api_proxytype_tag_owner));
            Assert.IsType<InitialWattageIntensityProxy>(intensity);

            InitialColorProxy color = null;
            slot = Module1.NewCustomInitialColor(5000);
            Module1.InitialColorFromNative((NativeOwnedInitialColorPointer*)&slot, ref color, default(_api_proxytype_tag_owner));
            Assert.IsType<CustomInitialColorProxy>(color);

            LightShapeProxy shape = null;
            slot = Module1.NewLineLightShape(3);
            Module1.LightShapeFromNative((NativeOwnedLightShapePointer*)&slot, ref shape, default(_api_proxytype_tag_owner));
            Assert.IsType<LineLightShapeProxy>(shape);

            LightDistributionProxy distribution = null;
            slot = Module1.NewSphericalLightDistribution();
            Module1.LightDistributionFromNative((LightDistributionHandle*)&slot, ref distribution, default(_api_proxytype_tag_owner));
            Assert.IsType<SphericalLightDistributionProxy>(distribution);

            LossFactorProxy loss = null;
            slot = Module1.NewAdvancedLossFactor(1, 1, 1, 1, 1, 1, 1);
            Module1.LossFactorFromNative((LossFactorHandle*)&slot, ref loss, default(_api_proxytype_tag_owner));
            Assert.IsType<AdvancedLossFactorProxy>(loss);

            // An empty slot gives a null proxy, replacing the previous one.
            slot = null;
            Module1.LossFactorFromNative((LossFactorHandle*)&slot, ref loss, default(_api_proxytype_tag_owner));
            Assert.Null(loss);
        }

        [Fact]
        public void BorrowedValueIsReachedWhileItsObjectLives()
        {
            CircleLightShape* circle = Module1.NewCircleLightShape(0.4);
            // Passing false makes these proxies borrowing, so they never free these objects.
            var shape = (CircleLightShapeProxy)Module1.CircleLightShapeProxy_CircleLightShape_Creator(circle, false);
            BasicLossFactor* basic = Module1.NewBasicLossFactor(0.9);
            var loss = (BasicLossFactorProxy)Module1.BasicLossFactorProxy_BasicLossFactor_Creator(basic, false);
            Assert.True(shape.IsValidObject && loss.IsValidObject);
            Assert.True(shape.getNativeObjectAsLightShape() == (LightShape*)circle);
            Assert.True(loss.getNativeObjectAsLossFactor() == (LossFactor*)basic);

            // Deleting the circle invalidates the shape proxy, and calling Dispose on it
            // afterwards does not throw.
            Module1.DeleteLightShape((LightShape*)circle);
            Assert.False(shape.IsValidObject);
            AssertDisposed("LightShape", () => shape.getNativeObjectAsLightShape());
            shape.Dispose();
            Assert.True(loss.IsValidObject);
            // Disposing the borrowing loss proxy leaves its native object and its 0.9 factor
            // intact.
            loss.Dispose();
            Assert.Equal(0.9, NativeObjects.State<BasicLossFactorState>(basic).LossFactor);
        }
    }
}
