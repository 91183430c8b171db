// Stand-in for the host application: the destructors, free and destroy routines of the geometry, format, pick and type-id objects that owning slots release.
// A destructor ends the object and leaves its block allocated; the free routine then releases the block;
// a destroy routine does both, and does nothing for a null pointer.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void DestructArc(GArc* p) => NativeObjects.Destruct(p);
    internal static void DestructLine(GLine* p) => NativeObjects.Destruct(p);
    internal static void DestructFormatOptions(FormatOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructPick(Pick* p) => NativeObjects.Destruct(p);
    internal static void DestructTypeId(ForgeTypeId* p) => NativeObjects.Destruct(p);
    internal static void DestructCombinedParameterData(TableCellCombinedParameterData* p) => NativeObjects.Destruct(p);
    internal static void DestructArcLengthGeometryOptions(ArcLengthDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructDiameterGeometryOptions(DiameterDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructAngularGeometryOptions(AngularDimensionGeometryOptions* p) => NativeObjects.Destruct(p);
    internal static void DestructLinearGeometryOptions(LinearDimensionGeometryOptions* p) => NativeObjects.Destruct(p);

    // ---- free routines ----

    internal static void FreeArc(GArc* p) => NativeObjects.Free(p);
    internal static void FreeLine(GLine* p) => NativeObjects.Free(p);
    internal static void FreeFormatOptions(FormatOptions* p) => NativeObjects.Free(p);
    internal static void FreePick(Pick* p) => NativeObjects.Free(p);
    internal static void FreeTypeId(ForgeTypeId* p) => NativeObjects.Free(p);
    internal static void FreeCombinedParameterData(TableCellCombinedParameterData* p) => NativeObjects.Free(p);

    // ---- destroy routines ----

    internal static void DestroyTransform(NativeTransform* p) => NativeObjects.Free(p);
    internal static void DestroyOutline(Outline* p) => NativeObjects.Free(p);
}
