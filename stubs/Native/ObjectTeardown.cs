// Stand-in for the host application: the destructors and free routines that the deleting
// destructors, owning slots and release helpers call.
// A destructor ends the object and leaves its block allocated; a free routine releases the block.

internal unsafe partial class Module1
{
    // ---- destructors ----

    internal static void DestructXdObject(std.xd* p) => NativeObjects.Destruct(p);
    internal static void DestructRaObject(std.ra* p) => NativeObjects.Destruct(p);
    internal static void DestructAssObject(std.ass* p) => NativeObjects.Destruct(p);
    internal static void DestructNtObject(std.nt* p) => NativeObjects.Destruct(p);
    internal static void DestructBosObject(ATL.bos* p) => NativeObjects.Destruct(p);
    internal static void DestructFailureMessage(FailureMessage* p) => NativeObjects.Destruct(p);
    internal static void DestructSpecialParameterValue(SpecialParameterValue* p) => NativeObjects.Destruct(p);
    internal static void DestructDoubleParameterValue(DoubleParameterValue* p) => NativeObjects.Destruct(p);
    internal static void DestructUniformTextFragment(UniformTextFragment* p) => NativeObjects.Destruct(p);
    internal static void DestructGRepHolder(GRepHolder* p) => NativeObjects.Destruct(p);
    internal static void DestructSketchPlane(SketchPlane* p) => NativeObjects.Destruct(p);
    internal static void RunOrdinateDimSettingDestructor(OrdinateDimSetting* p) => NativeObjects.Destruct(p);
    internal static void DestructParamFormatting(ParamFormatting* p) => NativeObjects.Destruct(p);
    internal static void DestructProjectBrowserTabInfo(ProjectBrowserTabInfo* p) => NativeObjects.Destruct(p);
    internal static void DestructReferenceUtils(ReferenceUtils* p) => NativeObjects.Destruct(p);
    internal static void DestructScheduleSchema(ScheduleSchema* p) => NativeObjects.Destruct(p);
    internal static void DestructViewScheduleExportOptions(ViewScheduleExportOptions* p) => NativeObjects.Destruct(p);

    // ---- free routines ----

    internal static void FreeSpecialParameterValue(void* p) => NativeObjects.Free(p);
    internal static void FreeDoubleParameterValue(void* p) => NativeObjects.Free(p);
    internal static void FreeUniformTextFragment(void* p) => NativeObjects.Free(p);
    internal static void FreeSketchPlane(SketchPlane* p) => NativeObjects.Free(p);
    internal static void FreeOrdinateDimSettingBlock(OrdinateDimSetting* p) => NativeObjects.Free(p);
    internal static void FreeParamFormatting(ParamFormatting* p) => NativeObjects.Free(p);
    internal static void FreeScheduleSchema(ScheduleSchema* p) => NativeObjects.Free(p);
}
