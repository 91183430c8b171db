/*
 * Declares internal enums and callback interfaces that mirror host API types under the Proxy
 * namespaces, grouped by namespace. Each enum member has an explicit integer, so the stored
 * number, not the declaration order, is what a member means, and renumbering changes what existing
 * values decode to. The interfaces extend ProxyInterfaceBase and mark most bool returns and
 * parameters with MarshalAs(UnmanagedType.U1), so those cross an interop boundary as one byte.
 * There is no shared state or required call order.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {

    internal enum AdaptivePointConstraintTypeProxy
    {
        /// <summary>
        /// None is 0, which is default(AdaptivePointConstraintTypeProxy), so an unset field reads
        /// as None; values 1 to 3 name planes and 4 to 6 name axes.
        /// </summary>
        None = 0,
        Plane_YZ = 1,
        Plane_ZX = 2,
        Plane_XY = 3,
        Axis_X = 4,
        Axis_Y = 5,
        Axis_Z = 6,
    }

    internal enum AdaptivePointOrientationTypeProxy
    {
        /// <summary>
        /// Members start at 2 and skip 4 and 5, so the default value 0 has no name here, and
        /// Enum.IsDefined returns false for 0, 1, 4 and 5.
        /// </summary>
        ToHost = 2,
        ToHostAndLoopSystem = 3,
        ToGlobalZthenHost = 6,
        ToGlobalXYZ = 7,
        ToInstanceZthenHost = 8,
        ToInstance = 9,
    }

    internal enum AdaptivePointTypeProxy
    {
        ReferencePoint = 0,
        PlacementPoint = 1,
        ShapeHandlePoint = 2,
    }

    internal enum AlternateUnitsProxy
    {
        /// <summary>
        /// None is 0, so a defaulted field means None rather than Right.
        /// </summary>
        None = 0,
        Right = 1,
        Below = 2,
    }

    internal enum BendingDetailPositionOptionsProxy
    {
        Right = 0,
        Left = 1,
        Top = 2,
        Bottom = 3,
    }

    internal enum BoxPlacementProxy
    {
        Center = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomRight = 3,
        BottomLeft = 4,
    }

    internal enum BrowserOrganizationTypeProxy
    {
        /// <summary>
        /// Value 2 is skipped between Sheets and Schedules, so casting 2 to this enum yields an
        /// unnamed value.
        /// </summary>
        Views = 0,
        Sheets = 1,
        Schedules = 3,
        PanelSchedules = 4,
    }

    internal enum CoordinatePlaneVisibilityProxy
    {
        Never = 0,
        WhenSelected = 1,
        Always = 2,
    }

    internal enum CurveElementTypeProxy
    {
        /// <summary>
        /// Invalid is 0, so a zero-initialized CurveElementTypeProxy reads as Invalid, not
        /// ModelCurve.
        /// </summary>
        Invalid = 0,
        ModelCurve = 1,
        DetailCurve = 2,
        SymbolicCurve = 3,
        ReferenceLine = 4,
        SpaceSeparation = 5,
        RoomSeparation = 6,
        AreaSeparation = 7,
        CurveByPoints = 8,
        RepeatingDetail = 9,
        Insulation = 10,
        Cloud = 11,
        AreaBasedLoadBoundary = 12,
    }

    internal enum CurveProjectionTypeProxy
    {
        FromTopDown = 0,
        ParallelToLevel = 1,
        FollowSurfaceUV = 2,
    }

    internal enum CustomFieldValueComputaionResultProxy
    {
        /// <summary>
        /// Success is 0, so a zero value means success and any nonzero member names why no single
        /// value was produced.
        /// </summary>
        Success = 0,
        ItemsDontHaveValue = 1,
        ItemsHaveDifferentValues = 2,
    }

    internal enum DatumExtentTypeProxy
    {
        Model = 0,
        ViewSpecific = 1,
    }

    internal enum DimensionLeaderArrowTypeProxy
    {
        /// <summary>
        /// None is 4, not 0, so default(DimensionLeaderArrowTypeProxy) is Diagonal, not None.
        /// </summary>
        Diagonal = 0,
        NarrowArrow = 1,
        WideArrow = 2,
        Dot = 3,
        None = 4,
        Arrow25Deg = 5,
        FilledArrow25Deg = 6,
        HeavyEnd = 7,
        Arrow = 8,
        DatumTriangle = 9,
        Box = 10,
        Levellike = 11,
        Loop = 12,
    }

    internal enum DimensionSegmentTextFieldProxy
    {
        PrefixField = 0,
        SuffixField = 1,
        AboveField = 2,
        BelowField = 3,
        ValueOverrideField = 4,
    }

    internal enum DrawLayerProxy
    {
        Foreground = 0,
        Background = 1,
    }

    internal enum ExportColumnHeadersProxy
    {
        None = 0,
        OneRow = 1,
        MultipleRows = 2,
    }

    internal enum ExportTextQualifierProxy
    {
        None = 0,
        Quote = 1,
        DoubleQuote = 2,
    }

    internal enum HostComparisonModeProxy
    {
        ByType = 0,
        ByFamily = 1,
        ByCategory = 2,
    }

    /// <summary>
    /// AreEqualTo compares one properties object with another of the same interface type; its bool
    /// result is marshalled as a single byte.
    /// </summary>
    internal interface ICustomFieldPropertiesBase : ProxyInterfaceBase
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool AreEqualTo(ICustomFieldPropertiesBase otherProperties);
    }

    /// <summary>
    /// Also derives from ExternalService.IExternalServerBase; every method after
    /// GetCustomFieldInformation takes the ScheduleFieldProxy it acts on, and properties pass as
    /// ICustomFieldPropertiesBase so they can be compared with AreEqualTo.
    /// </summary>
    internal interface ICustomFieldServerBase : ExternalService.IExternalServerBase, ProxyInterfaceBase
    {
        CustomFieldInformationProxy GetCustomFieldInformation();

        void InitializeCustomFieldData(ScheduleFieldProxy scheduleField);

        CustomFieldNecessaryDataProxy GetCustomFieldNecessaryData(ScheduleFieldProxy scheduleField);

        /// <summary>
        /// Takes a list of per-row data objects and returns a list of value objects.
        /// </summary>
        IList<CustomFieldValueProxy> GetCustomFieldValue(IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField);

        IList<CustomFieldGraphicsProxy> GetCustomFieldGraphics(IList<CustomFieldOneRowDataProxy> rowsData, ScheduleFieldProxy scheduleField);

        ICustomFieldPropertiesBase GetCustomFieldProperties(ScheduleFieldProxy scheduleField);

        void SetCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField);

        /// <summary>
        /// Returns a string rather than a bool.
        /// </summary>
        string ValidateCustomFieldProperties(ICustomFieldPropertiesBase customFieldProperties, ScheduleFieldProxy scheduleField);
    }

    internal enum ImageTypeSourceProxy
    {
        Link = 0,
        Import = 1,
        Internal = 2,
    }

    internal enum ImageTypeStatusProxy
    {
        /// <summary>
        /// Unknown is 0, so a defaulted status reads as Unknown rather than Loaded.
        /// </summary>
        Unknown = 0,
        Loaded = 1,
        FailedToLoad = 2,
        Unloaded = 3,
        Imported = 4,
        Generated = 5,
    }

    internal enum LabelTypeProxy
    {
        NumberOfWitnessLines = 0,
        NumberOfSegments = 1,
        LengthOfSegment = 2,
        TotalLength = 3,
    }

    internal enum LeaderEndConditionProxy
    {
        Attached = 0,
        Free = 1,
    }

    internal enum LeaderShapeProxy
    {
        Straight = 0,
        Kinked = 1,
        Arc = 2,
    }

    internal enum LeaderStartConditionProxy
    {
        Attached = 0,
        Free = 1,
    }

    internal enum LeadersPresentationModeProxy
    {
        ShowAll = 0,
        HideAll = 1,
        ShowOnlyOne = 2,
        ShowSpecificLeaders = 3,
    }

    internal enum OrdinateDimensionLineStyleProxy
    {
        None = 0,
        Continuous = 1,
        Segmented = 2,
    }

    internal enum OrdinateOriginVisibilityProxy
    {
        None = 0,
        WitnessLineWithText = 1,
        WitnessLineOnly = 2,
    }

    internal enum OrdinateTextOrientationProxy
    {
        ParallelToDimensionLine = 0,
        ParallelToWitnessLine = 1,
    }

    internal enum OrdinateTextPositionProxy
    {
        EndOfWitnessLine = 0,
        NextToWitnessLine = 1,
    }

    internal enum PlanViewPlaneProxy
    {
        CutPlane = 0,
        TopClipPlane = 1,
        BottomClipPlane = 2,
        ViewDepthPlane = 3,
        UnderlayBottom = 4,
    }

    internal enum PlanViewRangeErrorProxy
    {
        TopClipBelowCutPlane = 0,
        BottomClipAboveCutPlane = 1,
        ViewDepthAboveBottomClip = 2,
        ViewDepthBelowTopClip = 3,
    }

    internal enum PlanViewRangeLevelProxy
    {
        /// <summary>
        /// All members are negative, from -1 to -5, so the default value 0 is not a member of this
        /// enum.
        /// </summary>
        Unlimited = -1,
        Above = -2,
        Current = -3,
        Below = -4,
        Unused = -5,
    }

    internal enum PointCloudFoundStatusProxy
    {
        /// <summary>
        /// Unknown is 0 and FoundOK is 2, so a defaulted status is Unknown, not found.
        /// </summary>
        Unknown = 0,
        NotFound = 1,
        FoundOK = 2,
        Invalid = 3,
    }

    internal enum PointOnCurveMeasureFromProxy
    {
        /// <summary>
        /// Starts at 1, so 0 has no member and default(PointOnCurveMeasureFromProxy) is unnamed.
        /// </summary>
        Beginning = 1,
        End = 2,
    }

    internal enum PointOnCurveMeasurementTypeProxy
    {
        /// <summary>
        /// Numbered 1 to 6 with no zero member, so a zero-initialized value names no measurement
        /// type.
        /// </summary>
        NonNormalizedCurveParameter = 1,
        NormalizedCurveParameter = 2,
        SegmentLength = 3,
        NormalizedSegmentLength = 4,
        ChordLength = 5,
        Angle = 6,
    }

    internal enum ProfilePlaneLocationProxy
    {
        Start = 0,
        MidPoint = 1,
        End = 2,
    }

    internal enum ProjectBrowserTabTypeProxy
    {
        /// <summary>
        /// Values mix positive and negative numbers in no order, so comparing members with &lt; or
        /// &gt; does not follow their declared order; for example Legends is -13 and PanelSchedules
        /// is -20.
        /// </summary>
        All = 0,
        Views = 1,
        Legends = -13,
        Schedules = 7,
        Sheets = 8,
        Family = 9,
        Assemblies = -23,
        Groups = -2,
        Links = -16,
        Reports = -3,
        PanelSchedules = -20,
    }

    internal enum RowHeightOverrideOptionsProxy
    {
        None = 0,
        All = 1,
        ImageRows = 2,
    }

    internal enum ScheduleFieldDisplayTypeProxy
    {
        Standard = 0,
        Totals = 1,
        MinMax = 2,
        Max = 3,
        Min = 4,
    }

    internal enum ScheduleFieldMultipleValuesDisplayTypeProxy
    {
        Project = 0,
        Varies = 1,
        Custom = 2,
    }

    /// <summary>
    /// Has no members, so every value of this type, including the default 0, is unnamed.
    /// </summary>
    internal enum ScheduleFieldTypeProxy
    {
    }

    /// <summary>
    /// Also empty, so any value cast to it has no named member.
    /// </summary>
    internal enum ScheduleFilterTypeProxy
    {
    }

    internal enum ScheduleHeadingOrientationProxy
    {
        Horizontal = 0,
        Vertical = 1,
    }

    internal enum ScheduleHorizontalAlignmentProxy
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    internal enum ScheduleSortOrderProxy
    {
        /// <summary>
        /// Ascending is 0 here, while SortingOrderProxy uses 1 for Ascending, so moving a sort
        /// order between the two by integer value changes its meaning.
        /// </summary>
        Ascending = 0,
        Descending = 1,
    }

    internal enum ScheduleVerticalAlignmentProxy
    {
        Top = 0,
        Middle = 1,
        Bottom = 2,
    }

    internal enum SelectionFilterActionProxy
    {
        None = 0,
        Highlight = 1,
        Isolate = 2,
    }

    internal enum SheetDuplicateOptionProxy
    {
        DuplicateEmptySheet = 0,
        DuplicateSheetWithDetailing = 1,
        DuplicateSheetWithViewsOnly = 2,
        DuplicateSheetWithViewsAndDetailing = 3,
        DuplicateSheetWithViewsAsDependent = 4,
    }

    internal enum SortingOrderProxy
    {
        /// <summary>
        /// Starts at 1, so default(SortingOrderProxy) is 0 and names neither order.
        /// </summary>
        Ascending = 1,
        Descending = 2,
    }

    internal enum StripedRowPatternProxy
    {
        FirstRow = 0,
        SecondRow = 1,
    }

    internal enum TagHeadAlignmentProxy
    {
        RebarShapeFamily = 0,
        View = 1,
    }

    internal enum TagHeadPositionOptionsProxy
    {
        Top = 0,
        Bottom = 1,
        Right = 2,
        Left = 3,
        Center = 4,
    }

    internal enum TagModeProxy
    {
        /// <summary>
        /// Member names keep their uppercase, underscore-separated form and run 0 to 2.
        /// </summary>
        TM_ADDBY_CATEGORY = 0,
        TM_ADDBY_MULTICATEGORY = 1,
        TM_ADDBY_MATERIAL = 2,
    }
}
namespace Autodesk.Revit.Proxy.DB.Analysis {

    internal enum OutdoorAirFlowStandardProxy
    {
        /// <summary>
        /// Values run 0 to 4 with no gaps; ByPeopleAndByArea is the default.
        /// </summary>
        ByPeopleAndByArea = 0,
        ByACH = 1,
        MaxByPeople_ByArea = 2,
        MaxByACH_ByPeopleByArea = 3,
        MaxByACH_ByArea_ByPeople = 4,
    }
}
namespace Autodesk.Revit.Proxy.DB.Lighting {

    internal enum ColorPresetProxy
    {
        /// <summary>
        /// Presets are numbered 0 to 15 without gaps, so D65 is the default.
        /// </summary>
        D65 = 0,
        D50 = 1,
        Halogen = 2,
        Incandescent = 3,
        Xenon = 4,
        Quartz = 5,
        FluorescentWarm = 6,
        FluorescentCool = 7,
        FluorescentWhite = 8,
        FluorescentDayLight = 9,
        FluorescentLightWhite = 10,
        MetalHalide = 11,
        HighPressureSodium = 12,
        LowPressureSodium = 13,
        Mercury = 14,
        PhosphorMercury = 15,
    }

    internal enum LightDimmingColorProxy
    {
        /// <summary>
        /// None is 0, so a defaulted dimming color is None.
        /// </summary>
        None = 0,
        Incandescent = 1,
    }

    internal enum LightDistributionStyleProxy
    {
        Spherical = 0,
        Hemispherical = 1,
        Spot = 2,
        PhotometricWeb = 3,
    }

    internal enum LightShapeStyleProxy
    {
        Point = 0,
        Line = 1,
        Rectangle = 2,
        Circle = 3,
    }
}
namespace Autodesk.Revit.Proxy.DB.Structure {

    /// <summary>
    /// Bool returns and the one bool input parameter are marked as single-byte values; the elements
    /// to act on are passed as an ISet, so duplicate ids collapse into one entry.
    /// </summary>
    internal interface IAnalyticalAutomationCallbackBase : ProxyInterfaceBase
    {
        /// <summary>
        /// inPlanTolerance is a plain double, while RunPhysicalToAnalyticalScript takes a list of
        /// ToleranceParamProxy instead.
        /// </summary>
        IList<CurveProxy> GetComputedReferencesForInPlan(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, double inPlanTolerance);

        [return: MarshalAs(UnmanagedType.U1)]
        bool RunPhysicalToAnalyticalScript(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, IList<ToleranceParamProxy> tolerances, [MarshalAs(UnmanagedType.U1)] bool panelThicknessFromStructuralLayer);

        /// <summary>
        /// Returns the same list type and flag that RunPhysicalToAnalyticalScript takes; the out
        /// bool carries no MarshalAs attribute, so it uses the runtime's default bool marshalling
        /// rather than the one-byte form used elsewhere in this interface.
        /// </summary>
        IList<ToleranceParamProxy> GetToleranceParams(DocumentProxy doc, out bool panelThicknessFromStructuralLayer);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsDynamoRunning();

        /// <summary>
        /// Takes the message text only; nothing is returned.
        /// </summary>
        void UpdateStatusWindowMessage(string msg);

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsOperationAborted();
    }

    internal enum StructuralInstanceUsageProxy
    {
        /// <summary>
        /// Undefined is 0, so an unset usage reads as Undefined; the other members run 1 to 12
        /// without gaps.
        /// </summary>
        Undefined = 0,
        Wall = 1,
        Column = 2,
        Girder = 3,
        Joist = 4,
        Purlin = 5,
        Other = 6,
        Brace = 7,
        HorizontalBracing = 8,
        KickerBracing = 9,
        Automatic = 10,
        TrussChord = 11,
        TrussWeb = 12,
    }

    internal enum ToleranceTypeProxy
    {
        /// <summary>
        /// Undefined is 0 and the tolerance kinds run 1 to 5, so a defaulted tolerance type names
        /// no category.
        /// </summary>
        Undefined = 0,
        InPlan = 1,
        ColumnsAndWalls = 2,
        Floors = 3,
        Beams = 4,
        InPlanPanel = 5,
    }
}
