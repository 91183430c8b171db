// Stand-in for the host application: the destructors and free routines that deleting destructors, owning handles and container buffers call.
// A destructor ends the object and leaves its block allocated; a free routine releases the block.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void vac(GLine* p) => NativeObjects.Destruct(p);
    internal static void vae(Pick* p) => NativeObjects.Destruct(p);
    internal static void vay(CurveLoop* p) => NativeObjects.Destruct(p);
    internal static void uvv(CustomFieldOneRowData* p) => NativeObjects.Destruct(p);
    internal static void wrw(ScheduleItem* p) => NativeObjects.Destruct(p);
    internal static void uwg(ImageTypeOptions* p) => NativeObjects.Destruct(p);
    internal static void vxe(LinkLoadResult* p) => NativeObjects.Destruct(p);
    internal static void uyg(Leader* p) => NativeObjects.Destruct(p);
    internal static void oqp(std.nh* p) => NativeObjects.Destruct(p);

    // The contents of a container buffer, by pointer or by the address a slot holds.
    internal static void txd(std.dba* p) => NativeObjects.Destruct(p);
    internal static void txd(long p) => NativeObjects.Destruct((void*)p);
    internal static void txg(std.dcz* p) => NativeObjects.Destruct(p);
    internal static void txg(long p) => NativeObjects.Destruct((void*)p);

    // ---- free routines ----

    internal static void uuk(void* p) => NativeObjects.Free(p);
    internal static void utt(void* p) => NativeObjects.Free(p);
    internal static void uur(void* p) => NativeObjects.Free(p);
    internal static void uyf(LinkLoadResult* p) => NativeObjects.Free(p);
    internal static void uxd(Leader* p) => NativeObjects.Free(p);

    /// <summary>Returns a block from the array allocator (umk) or a container buffer.</summary>
    internal static void umj(void* p) => NativeObjects.Free(p);
    internal static void umj(long p) => NativeObjects.Free((void*)p);
}
