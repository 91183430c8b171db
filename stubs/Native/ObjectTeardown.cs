// Stand-in for the host application: the destructors and free routines that the deleting
// destructors, owning slots and release helpers call.
// A destructor ends the object and leaves its block allocated; a free routine releases the block.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void ocw(std.xd* p) => NativeObjects.Destruct(p);
    internal static void ooo(std.ra* p) => NativeObjects.Destruct(p);
    internal static void opr(std.ass* p) => NativeObjects.Destruct(p);
    internal static void oqv(std.nt* p) => NativeObjects.Destruct(p);
    internal static void pkq(ATL.bos* p) => NativeObjects.Destruct(p);
    internal static void uks(FailureMessage* p) => NativeObjects.Destruct(p);
    internal static void ule(SpecialParameterValue* p) => NativeObjects.Destruct(p);
    internal static void ulf(DoubleParameterValue* p) => NativeObjects.Destruct(p);
    internal static void ums(UniformTextFragment* p) => NativeObjects.Destruct(p);
    internal static void uoy(GRepHolder* p) => NativeObjects.Destruct(p);
    internal static void uqm(SketchPlane* p) => NativeObjects.Destruct(p);
    internal static void wgq(OrdinateDimSetting* p) => NativeObjects.Destruct(p);
    internal static void voy(ParamFormatting* p) => NativeObjects.Destruct(p);
    internal static void uyx(ProjectBrowserTabInfo* p) => NativeObjects.Destruct(p);
    internal static void uza(ReferenceUtils* p) => NativeObjects.Destruct(p);
    internal static void vgw(ScheduleSchema* p) => NativeObjects.Destruct(p);
    internal static void uzh(ViewScheduleExportOptions* p) => NativeObjects.Destruct(p);

    // ---- free routines ----

    internal static void ula(void* p) => NativeObjects.Free(p);
    internal static void ukw(void* p) => NativeObjects.Free(p);
    internal static void umr(void* p) => NativeObjects.Free(p);
    internal static void upy(SketchPlane* p) => NativeObjects.Free(p);
    internal static void uxf(OrdinateDimSetting* p) => NativeObjects.Free(p);
    internal static void uyq(ParamFormatting* p) => NativeObjects.Free(p);
    internal static void uwu(ScheduleSchema* p) => NativeObjects.Free(p);
}
