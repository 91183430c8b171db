// Stand-in for the host application: the other names under which the weak-pointer classes
// build, resolve and target their proxy links (the same operations as GetReferenceableClass, SetProxyLinkTarget and GetProxyLinkTarget).

internal unsafe partial class Module1
{
    internal static ReferenceableClass* toReferenceableClass(ReferenceableClass* obj) => GetReferenceableClass(obj);
    internal static ReferenceableClass* ProjectBrowserTabInfo_toReferenceableClass(ReferenceableClass* obj) => GetReferenceableClass(obj);

    internal static void constructProxyLink(ProxyLink* link, ReferenceableClass* target) => SetProxyLinkTarget(link, target);
    internal static void CPPProxyLink_ManagedProjectBrowserTabInfoWeakPointer_ManagedProjectBrowserTabInfoWeakPointer(ProxyLink* link, ReferenceableClass* target) => SetProxyLinkTarget(link, target);

    internal static ReferenceableClass* getProxyLinkObject(ProxyLink* link) => GetProxyLinkTarget(link);
    internal static ReferenceableClass* LinkDestroyCheck(ProxyLink* link) => GetProxyLinkTarget(link);
    internal static ReferenceableClass* ManagedObjectLinkstd_map__Node_base_(ProxyLink* link) => GetProxyLinkTarget(link);
}
