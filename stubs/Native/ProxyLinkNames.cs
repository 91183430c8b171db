// Stand-in for the host application: the other names under which the weak-pointer classes
// build, resolve and target their proxy links (the same operations as ukj, ukk and uki).

internal unsafe partial class Module1
{
    internal static ReferenceableClass* toReferenceableClass(ReferenceableClass* obj) => ukj(obj);
    internal static ReferenceableClass* ProjectBrowserTabInfo_toReferenceableClass(ReferenceableClass* obj) => ukj(obj);

    internal static void constructProxyLink(ProxyLink* link, ReferenceableClass* target) => ukk(link, target);
    internal static void CPPProxyLink_ManagedProjectBrowserTabInfoWeakPointer_ManagedProjectBrowserTabInfoWeakPointer(ProxyLink* link, ReferenceableClass* target) => ukk(link, target);

    internal static ReferenceableClass* getProxyLinkObject(ProxyLink* link) => uki(link);
    internal static ReferenceableClass* LinkDestroyCheck(ProxyLink* link) => uki(link);
    internal static ReferenceableClass* ManagedObjectLinkstd_map__Node_base_(ProxyLink* link) => uki(link);
}
