// Stand-in for the host application: the destructors and free routines that deleting destructors, owning handles and container buffers call.
// A destructor ends the object and leaves its block allocated; a free routine releases the block.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void RunGLineDestructor(GLine* p) => NativeObjects.Destruct(p);
    internal static void RunPickDestructor(Pick* p) => NativeObjects.Destruct(p);
    internal static void DestructCurveLoop(CurveLoop* p) => NativeObjects.Destruct(p);
    internal static void DestructCustomFieldOneRowData(CustomFieldOneRowData* p) => NativeObjects.Destruct(p);
    internal static void RunScheduleItemDestructor(ScheduleItem* p) => NativeObjects.Destruct(p);
    internal static void DestructImageTypeOptions(ImageTypeOptions* p) => NativeObjects.Destruct(p);
    internal static void RunLinkLoadResultDestructor(LinkLoadResult* p) => NativeObjects.Destruct(p);
    internal static void RunLeaderDestructor(Leader* p) => NativeObjects.Destruct(p);
    internal static void DestructNhObject(std.nh* p) => NativeObjects.Destruct(p);

    // The contents of a container buffer, by pointer or by the address a slot holds.
    internal static void DestructDbaBuffer(std.dba* p) => NativeObjects.Destruct(p);
    internal static void DestructDbaBuffer(long p) => NativeObjects.Destruct((void*)p);
    internal static void DestructDczBuffer(std.dcz* p) => NativeObjects.Destruct(p);
    internal static void DestructDczBuffer(long p) => NativeObjects.Destruct((void*)p);

    // ---- free routines ----

    internal static void FreeGLineBlock(void* p) => NativeObjects.Free(p);
    internal static void FreePickBlock(void* p) => NativeObjects.Free(p);
    internal static void FreeCurveLoop(void* p) => NativeObjects.Free(p);
    internal static void FreeLinkLoadResultBlock(LinkLoadResult* p) => NativeObjects.Free(p);
    internal static void FreeLeaderBlock(Leader* p) => NativeObjects.Free(p);

    /// <summary>Returns a block from the array allocator (AllocateZeroedArray) or a container buffer.</summary>
    internal static void FreeArrayBlock(void* p) => NativeObjects.Free(p);
    internal static void FreeArrayBlock(long p) => NativeObjects.Free((void*)p);
}
