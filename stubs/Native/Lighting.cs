// Stand-in for the host application: the lighting value objects (emitting shapes, photometric
// distributions, loss factors, initial colors and intensities) with their deletion and hospice
// discards; the light family, type, group manager and group with their destructors and hospice discards.
// Each object is built from the values it is given; a copy is built from the source object's values.

internal sealed partial class CircleLightShapeState
{
    internal double EmitDiameter;
}

internal sealed partial class PointLightShapeState
{
}

internal sealed partial class RectangleLightShapeState
{
    internal double EmitLength;
    internal double EmitWidth;
}

internal sealed partial class LineLightShapeState
{
    internal double EmitLength;
}

internal sealed partial class HemisphericalLightDistributionState
{
}

internal sealed partial class SphericalLightDistributionState
{
}

internal sealed partial class SpotLightDistributionState
{
    internal double SpotBeamAngle;
    internal double SpotFieldAngle;
    internal double TiltAngle;
}

internal sealed partial class PhotometricWebLightDistributionState
{
    internal string PhotometricWebFile;
    internal double TiltAngle;
}

internal sealed partial class BasicLossFactorState
{
    internal double LossFactor;
}

internal sealed partial class AdvancedLossFactorState
{
    internal double BallastLossFactor;
    internal double LampLumenDepreciation;
    internal double LampTiltLossFactor;
    internal double LuminaireDirtDepreciation;
    internal double SurfaceDepreciationLossFactor;
    internal double TemperatureLossFactor;
    internal double VoltageLossFactor;
}

internal sealed partial class CustomInitialColorState
{
    internal double Temperature;
}

internal sealed partial class PresetInitialColorState
{
    internal ColorPreset.Enum Preset;
}

internal sealed partial class InitialFluxIntensityState
{
    internal double Flux;
}

internal sealed partial class InitialIlluminanceIntensityState
{
    internal double Distance;
    internal double Illuminance;
}

internal sealed partial class InitialLuminousIntensityState
{
    internal double Luminosity;
}

internal sealed partial class InitialWattageIntensityState
{
    internal double Efficacy;
    internal double Wattage;
}

internal unsafe partial class Module1
{
    // ---- emitting shapes ----

    internal static CircleLightShape* NewCircleLightShape()
    {
        return NativeObjects.Create<CircleLightShape>(8, new CircleLightShapeState());
    }

    internal static CircleLightShape* NewCircleLightShape(double emitDiameter)
    {
        return NativeObjects.Create<CircleLightShape>(8, new CircleLightShapeState { EmitDiameter = emitDiameter });
    }

    internal static CircleLightShape* NewCircleLightShape(Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy other)
    {
        CircleLightShape* native = null;
        ConvertCircleLightShapeToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewCircleLightShape(NativeObjects.State<CircleLightShapeState>(native).EmitDiameter);
    }

    internal static PointLightShape* PointLightShape_PointLightShape()
    {
        return NativeObjects.Create<PointLightShape>(8, new PointLightShapeState());
    }

    internal static PointLightShape* PointLightShape_PointLightShape(Autodesk.Revit.Proxy.DB.Lighting.PointLightShapeProxy other)
    {
        PointLightShape* native = null;
        PointLightShapeToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        // A copy has no values to take over; the source must still be a live object of this kind.
        NativeObjects.State<PointLightShapeState>(native);
        return PointLightShape_PointLightShape();
    }

    internal static RectangleLightShape* RectangleLightShape_RectangleLightShape()
    {
        return NativeObjects.Create<RectangleLightShape>(8, new RectangleLightShapeState());
    }

    internal static RectangleLightShape* RectangleLightShape_RectangleLightShape(double emitLength, double emitWidth)
    {
        var state = new RectangleLightShapeState { EmitLength = emitLength, EmitWidth = emitWidth };
        return NativeObjects.Create<RectangleLightShape>(8, state);
    }

    internal static RectangleLightShape* RectangleLightShape_RectangleLightShape(Autodesk.Revit.Proxy.DB.Lighting.RectangleLightShapeProxy other)
    {
        RectangleLightShape* native = null;
        RectangleLightShapeToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        RectangleLightShapeState source = NativeObjects.State<RectangleLightShapeState>(native);
        return RectangleLightShape_RectangleLightShape(source.EmitLength, source.EmitWidth);
    }

    internal static LineLightShape* NewLineLightShape()
    {
        return NativeObjects.Create<LineLightShape>(8, new LineLightShapeState());
    }

    internal static LineLightShape* NewLineLightShape(double emitLength)
    {
        return NativeObjects.Create<LineLightShape>(8, new LineLightShapeState { EmitLength = emitLength });
    }

    internal static LineLightShape* NewLineLightShape(Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy other)
    {
        LineLightShape* native = null;
        LineLightShapeToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewLineLightShape(NativeObjects.State<LineLightShapeState>(native).EmitLength);
    }

    // ---- photometric distributions ----

    internal static HemisphericalLightDistribution* NewHemisphericalLightDistribution()
    {
        return NativeObjects.Create<HemisphericalLightDistribution>(8, new HemisphericalLightDistributionState());
    }

    internal static HemisphericalLightDistribution* NewHemisphericalLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.HemisphericalLightDistributionProxy other)
    {
        HemisphericalLightDistribution* native = null;
        HemisphericalLightDistributionToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        // A copy has no values to take over; the source must still be a live object of this kind.
        NativeObjects.State<HemisphericalLightDistributionState>(native);
        return NewHemisphericalLightDistribution();
    }

    internal static SphericalLightDistribution* NewSphericalLightDistribution()
    {
        return NativeObjects.Create<SphericalLightDistribution>(8, new SphericalLightDistributionState());
    }

    internal static SphericalLightDistribution* NewSphericalLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy other)
    {
        SphericalLightDistribution* native = null;
        ToNativeSphericalLightDistribution(ref other, &native, Argument("other"));
        // A copy has no values to take over; the source must still be a live object of this kind.
        NativeObjects.State<SphericalLightDistributionState>(native);
        return NewSphericalLightDistribution();
    }

    internal static SpotLightDistribution* NewSpotLightDistribution()
    {
        return NativeObjects.Create<SpotLightDistribution>(8, new SpotLightDistributionState());
    }

    internal static SpotLightDistribution* NewSpotLightDistribution(double spotBeamAngle, double spotFieldAngle, double tiltAngle)
    {
        var state = new SpotLightDistributionState { SpotBeamAngle = spotBeamAngle, SpotFieldAngle = spotFieldAngle, TiltAngle = tiltAngle };
        return NativeObjects.Create<SpotLightDistribution>(8, state);
    }

    internal static SpotLightDistribution* NewSpotLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy other)
    {
        SpotLightDistribution* native = null;
        ToNativeSpotLightDistribution(ref other, &native, Argument("other"));
        SpotLightDistributionState source = NativeObjects.State<SpotLightDistributionState>(native);
        return NewSpotLightDistribution(source.SpotBeamAngle, source.SpotFieldAngle, source.TiltAngle);
    }

    internal static PhotometricWebLightDistribution* PhotometricWebLightDistribution_PhotometricWebLightDistribution(string photometricWebFile, double tiltAngle)
    {
        var state = new PhotometricWebLightDistributionState { PhotometricWebFile = photometricWebFile, TiltAngle = tiltAngle };
        return NativeObjects.Create<PhotometricWebLightDistribution>(8, state);
    }

    internal static PhotometricWebLightDistribution* PhotometricWebLightDistribution_PhotometricWebLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.PhotometricWebLightDistributionProxy other)
    {
        PhotometricWebLightDistribution* native = null;
        PhotometricWebLightDistributionToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        PhotometricWebLightDistributionState source = NativeObjects.State<PhotometricWebLightDistributionState>(native);
        return PhotometricWebLightDistribution_PhotometricWebLightDistribution(source.PhotometricWebFile, source.TiltAngle);
    }

    // ---- loss factors ----

    internal static BasicLossFactor* NewBasicLossFactor()
    {
        return NativeObjects.Create<BasicLossFactor>(8, new BasicLossFactorState());
    }

    internal static BasicLossFactor* NewBasicLossFactor(double lossFactor)
    {
        return NativeObjects.Create<BasicLossFactor>(8, new BasicLossFactorState { LossFactor = lossFactor });
    }

    internal static BasicLossFactor* NewBasicLossFactor(Autodesk.Revit.Proxy.DB.Lighting.BasicLossFactorProxy other)
    {
        BasicLossFactor* native = null;
        ConvertBasicLossFactorToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewBasicLossFactor(NativeObjects.State<BasicLossFactorState>(native).LossFactor);
    }

    internal static AdvancedLossFactor* NewAdvancedLossFactor()
    {
        return NativeObjects.Create<AdvancedLossFactor>(8, new AdvancedLossFactorState());
    }

    internal static AdvancedLossFactor* NewAdvancedLossFactor(double ballastLossFactor, double lampLumenDepreciation, double lampTiltLossFactor, double luminaireDirtDepreciation, double surfaceDepreciationLossFactor, double temperatureLossFactor, double voltageLossFactor)
    {
        var state = new AdvancedLossFactorState
        {
            BallastLossFactor = ballastLossFactor,
            LampLumenDepreciation = lampLumenDepreciation,
            LampTiltLossFactor = lampTiltLossFactor,
            LuminaireDirtDepreciation = luminaireDirtDepreciation,
            SurfaceDepreciationLossFactor = surfaceDepreciationLossFactor,
            TemperatureLossFactor = temperatureLossFactor,
            VoltageLossFactor = voltageLossFactor,
        };
        return NativeObjects.Create<AdvancedLossFactor>(8, state);
    }

    internal static AdvancedLossFactor* NewAdvancedLossFactor(Autodesk.Revit.Proxy.DB.Lighting.AdvancedLossFactorProxy other)
    {
        AdvancedLossFactor* native = null;
        ConvertLossFactorToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        AdvancedLossFactorState s = NativeObjects.State<AdvancedLossFactorState>(native);
        return NewAdvancedLossFactor(s.BallastLossFactor, s.LampLumenDepreciation, s.LampTiltLossFactor, s.LuminaireDirtDepreciation, s.SurfaceDepreciationLossFactor, s.TemperatureLossFactor, s.VoltageLossFactor);
    }

    // ---- initial colors ----

    internal static CustomInitialColor* NewCustomInitialColor(double temperature)
    {
        return NativeObjects.Create<CustomInitialColor>(8, new CustomInitialColorState { Temperature = temperature });
    }

    internal static CustomInitialColor* NewCustomInitialColor(Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy other)
    {
        CustomInitialColor* native = null;
        ConvertCustomInitialColorToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewCustomInitialColor(NativeObjects.State<CustomInitialColorState>(native).Temperature);
    }

    internal static PresetInitialColor* NewPresetInitialColor(Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy preset)
    {
        return NativeObjects.Create<PresetInitialColor>(8, new PresetInitialColorState { Preset = (ColorPreset.Enum)(int)preset });
    }

    internal static PresetInitialColor* NewPresetInitialColor(Autodesk.Revit.Proxy.DB.Lighting.PresetInitialColorProxy other)
    {
        PresetInitialColor* native = null;
        PresetInitialColorToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        ColorPreset.Enum preset = NativeObjects.State<PresetInitialColorState>(native).Preset;
        return NewPresetInitialColor((Autodesk.Revit.Proxy.DB.Lighting.ColorPresetProxy)(int)preset);
    }

    // ---- initial intensities ----

    internal static InitialFluxIntensity* NewInitialFluxIntensity(double flux)
    {
        return NativeObjects.Create<InitialFluxIntensity>(8, new InitialFluxIntensityState { Flux = flux });
    }

    internal static InitialFluxIntensity* NewInitialFluxIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy other)
    {
        InitialFluxIntensity* native = null;
        InitialFluxIntensityToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewInitialFluxIntensity(NativeObjects.State<InitialFluxIntensityState>(native).Flux);
    }

    internal static InitialIlluminanceIntensity* NewInitialIlluminanceIntensity(double distance, double illuminance)
    {
        var state = new InitialIlluminanceIntensityState { Distance = distance, Illuminance = illuminance };
        return NativeObjects.Create<InitialIlluminanceIntensity>(8, state);
    }

    internal static InitialIlluminanceIntensity* NewInitialIlluminanceIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy other)
    {
        InitialIlluminanceIntensity* native = null;
        InitialIlluminanceIntensityToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        InitialIlluminanceIntensityState source = NativeObjects.State<InitialIlluminanceIntensityState>(native);
        return NewInitialIlluminanceIntensity(source.Distance, source.Illuminance);
    }

    internal static InitialLuminousIntensity* NewInitialLuminousIntensity(double luminosity)
    {
        return NativeObjects.Create<InitialLuminousIntensity>(8, new InitialLuminousIntensityState { Luminosity = luminosity });
    }

    internal static InitialLuminousIntensity* NewInitialLuminousIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy other)
    {
        InitialLuminousIntensity* native = null;
        InitialLuminousIntensityToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        return NewInitialLuminousIntensity(NativeObjects.State<InitialLuminousIntensityState>(native).Luminosity);
    }

    internal static InitialWattageIntensity* NewInitialWattageIntensity(double efficacy, double wattage)
    {
        var state = new InitialWattageIntensityState { Efficacy = efficacy, Wattage = wattage };
        return NativeObjects.Create<InitialWattageIntensity>(8, state);
    }

    internal static InitialWattageIntensity* NewInitialWattageIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy other)
    {
        InitialWattageIntensity* native = null;
        InitialWattageIntensityToNative(ref other, &native, Argument("other"), default(_api_proxytype_tag_refclass));
        InitialWattageIntensityState source = NativeObjects.State<InitialWattageIntensityState>(native);
        return NewInitialWattageIntensity(source.Efficacy, source.Wattage);
    }

    // ---- shapes, distributions, loss factors, colors and intensities: deletion through the
    // virtual destructor (the object ends and its block is freed) and hospice discards ----

    internal static void DeleteLightShape(LightShape* p) => NativeObjects.Free(p);
    internal static void DeleteLightDistribution(LightDistribution* p) => NativeObjects.Free(p);
    internal static void DeleteLossFactor(LossFactor* p) => NativeObjects.Free(p);
    internal static void DeleteInitialColor(InitialColor* p) => NativeObjects.Free(p);
    internal static void DeleteInitialIntensity(InitialIntensity* p) => NativeObjects.Free(p);

    internal static void DiscardLightShape(DiscardedObjectsHospice* hospice, LightShape* p) => Discard(hospice, p);
    internal static void DiscardLightDistribution(DiscardedObjectsHospice* hospice, LightDistribution* p) => Discard(hospice, p);
    internal static void DiscardLossFactor(DiscardedObjectsHospice* hospice, LossFactor* p) => Discard(hospice, p);
    internal static void DiscardInitialColor(DiscardedObjectsHospice* hospice, InitialColor* p) => Discard(hospice, p);
    internal static void DiscardInitialIntensity(DiscardedObjectsHospice* hospice, InitialIntensity* p) => Discard(hospice, p);

    // ---- light family, type, group manager and group: destructors and hospice discards ----

    internal static void RunLightFamilyDestructor(LightFamily* p) => DestructLightFamily(p);
    internal static void RunLightTypeDestructor(LightType* p) => DestructLightType(p);
    internal static void RunLightGroupManagerDestructor(LightGroupManager* p) => DestructLightGroupManager(p);
    internal static void RunLightGroupDestructor(LightGroupProxy* p) => DestructLightGroup(p);

    internal static void DiscardLightFamily(DiscardedObjectsHospice* hospice, LightFamily* p) => Discard(hospice, p);
    internal static void DiscardLightType(DiscardedObjectsHospice* hospice, LightType* p) => Discard(hospice, p);
    internal static void DiscardLightGroupManager(DiscardedObjectsHospice* hospice, LightGroupManager* p) => Discard(hospice, p);
    internal static void DiscardLightGroup(DiscardedObjectsHospice* hospice, LightGroupProxy* p) => Discard(hospice, p);
}
