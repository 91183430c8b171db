// Stand-in for the host application: the destructors and free routines of the native types that owning handles tear down.
// A destructor ends the object and leaves its block allocated; the free routine then releases the block.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void DestructAngularDimensionGeometryOptions(AngularDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructAnnotationCleanupImageData(AnnotationCleanupImageData* p) => NativeObjects.Destruct(p);
    internal static void DestructAnnotationCleanupResult(AnnotationCleanupResult* p) => NativeObjects.Destruct(p);
    internal static void DestructArcLengthDimensionGeometryOptions(ArcLengthDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructAreaBasedLoadBoundaryLineDataAccessor(AreaBasedLoadBoundaryLineDataAccessor* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldData(CustomFieldData* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldGraphics(CustomFieldGraphics* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldInformation(CustomFieldInformation* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldNecessaryData(CustomFieldNecessaryData* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldValue(CustomFieldValue* p) => NativeObjects.Destruct(p);
    internal static void DestructDiameterDimensionGeometryOptions(DiameterDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* p) => NativeObjects.Destruct(p);
    internal static void DestructFolderItemInfo(FolderItemInfo* p) => NativeObjects.Destruct(p);
    internal static void DestructGLine(GLine* p) => NativeObjects.Destruct(p);
    internal static void DestructLeader(Leader* p) => NativeObjects.Destruct(p);
    internal static void DestructLightFamily(LightFamily* p) => NativeObjects.Destruct(p);
    internal static void DestructLightGroup(LightGroupProxy* p) => NativeObjects.Destruct(p);
    internal static void DestructLightGroupManager(LightGroupManager* p) => NativeObjects.Destruct(p);
    internal static void DestructLightType(LightType* p) => NativeObjects.Destruct(p);
    internal static void DestructLinearDimensionGeometryOptions(LinearDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructLinkLoadResult(LinkLoadResult* p) => NativeObjects.Destruct(p);
    internal static void DestructMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructOrdinateDimSetting(OrdinateDimSetting* p) => NativeObjects.Destruct(p);
    internal static void DestructPlane(Plane* p) => NativeObjects.Destruct(p);
    internal static void DestructSchedulableField(SchedulableField* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleFilter(ScheduleFilter* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleHeightsOnSheet(ScheduleHeightsOnSheet* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleItem(ScheduleItem* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleSortGroupField(ScheduleSortGroupField* p) => NativeObjects.Destruct(p);
    internal static void DestructTableCellCombinedParameterData(TableCellCombinedParameterData* p) => NativeObjects.Destruct(p);
    internal static void DestructTableCellStyle(TableCellStyle* p) => NativeObjects.Destruct(p);

    // ---- free routines (the block, after its destructor ran) ----

    internal static void FreeCustomFieldData(CustomFieldData* p) => NativeObjects.Free(p);
    internal static void FreeDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* p) => NativeObjects.Free(p);
    internal static void FreeGLine(GLine* p) => NativeObjects.Free(p);
    internal static void FreeLeader(Leader* p) => NativeObjects.Free(p);
    internal static void FreeLinkLoadResult(LinkLoadResult* p) => NativeObjects.Free(p);
    internal static void FreeOrdinateDimSetting(OrdinateDimSetting* p) => NativeObjects.Free(p);
    internal static void FreePlane(Plane* p) => NativeObjects.Free(p);
    internal static void FreeScheduleFilter(ScheduleFilter* p) => NativeObjects.Free(p);
    internal static void FreeScheduleSortGroupField(ScheduleSortGroupField* p) => NativeObjects.Free(p);
    internal static void FreeTableCellCombinedParameterData(TableCellCombinedParameterData* p) => NativeObjects.Free(p);
    internal static void FreeTableCellStyle(TableCellStyle* p) => NativeObjects.Free(p);

    // ---- delete routines: destroy and free in one call; a null pointer does nothing ----

    internal static void DeletePlanViewRange(PlanViewRange* p) => NativeObjects.Free(p);
    internal static void DeleteBoundedSpace(BoundedSpace* p) => NativeObjects.Free(p);

    // ---- owning handles: an 8-byte slot holding the owned object's address ----

    /// <summary>Move-constructs the handle: it takes over what the other one owns, and the other is left empty.</summary>
    internal static void MoveCopyableHandle(CopyableHandle* h, CopyableHandle* other)
    {
        *(long*)h = *(long*)other;
        *(long*)other = 0L;
    }

    /// <summary>Move-constructs the set handle, as MoveCopyableHandle.</summary>
    internal static void MoveCopyableSetHandle(CopyableSetHandle* h, CopyableSetHandle* other)
    {
        *(long*)h = *(long*)other;
        *(long*)other = 0L;
    }

    /// <summary>The handle's destructor: the object it owns, if any, is destroyed and freed.</summary>
    internal static void DestructDisposableHandle(std.DisposableHandle* h)
    {
        NativeObjects.Free(*(void**)h);
    }
}
