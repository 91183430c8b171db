/*
 * Checks the conversions between geolocation elements and their proxies. Site locations, project
 * locations and project info must wrap the same native element and report its id. A null site
 * location is either written as null or refused, depending on the option. Advanced link info taken
 * from an owning slot is freed when its proxy is disposed.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Xunit;

namespace EssentialsDBAPI.Tests
{
    public unsafe class GeolocationTests
    {
        private readonly ADocument* m_doc = Module1.NewDocument();

        /// <summary>
        /// Reads the element id from the native object's state so it can be compared with the
        /// proxy's id.
        /// </summary>
        private static long IdOf(void* element) => NativeObjects.State<ElementState>(element).Id.m_id;

        private static AdvancedGeolocationLinkInfo* ToNative(AdvancedGeolocationLinkInfoProxy info)
        {
            AdvancedGeolocationLinkInfo* native = null;
            Module1.WriteAdvancedGeolocationLinkInfoToNative(ref info, &native, null);
            return native;
        }

        [Fact]
        public void SiteProjectLocationAndProjectInfoWrapTheirElements()
        {
            // Two passes with fresh elements in the same document check that each conversion finds
            // its own element rather than one made earlier.
            for (int i = 0; i < 2; i++)
            {
                GeoSite* site = Module1.NewElement<GeoSite>(m_doc);
                var siteProxy = (SiteLocationProxy)Module1.SiteLocationProxy_GeoSite_Creator(site, false);
                SiteLocationProxy readSite = null;
                Module1.ReadSiteLocationFromNative(site, ref readSite);
                GeoSite* siteBack = null;
                Module1.WriteSiteLocationToNative(ref readSite, &siteBack, null);
                // Reading to a proxy and writing it back must yield the original pointer.
                Assert.Equal((nint)site, (nint)siteBack);
                Assert.Equal(IdOf(site), siteProxy.Id.m_id.m_id);

                GeoLocation* location = Module1.NewElement<GeoLocation>(m_doc);
                ProjectLocationProxy locationProxy = null;
                Module1.ReadProjectLocationFromNative(location, ref locationProxy);
                Assert.Equal(IdOf(location), locationProxy.Id.m_id.m_id);
                var created = (ProjectLocationProxy)Module1.ProjectLocationProxy_GeoLocation_Creator(location, false);
                Assert.Equal((nint)location, (nint)created.getNativeObjectAsElement());

                ProjectInfo* info = Module1.NewElement<ProjectInfo>(m_doc);
                var infoProxy = (ProjectInfoProxy)Module1.ProjectInfoProxy_ProjectInfo_Creator(info, false);
                Assert.Equal((nint)info, (nint)infoProxy.getNativeObjectAsProjectInfo());
                Assert.Equal(IdOf(info), infoProxy.Id.m_id.m_id);
            }
        }

        [Fact]
        public void NullSiteLocationFollowsTheConversionOption()
        {
            SiteLocationProxy none = null;
            // A non-null starting value lets the test see that the conversion really writes null.
            GeoSite* native = (GeoSite*)1;
            Module1.WriteSiteLocationToNative(ref none, &native, new ManagedProxyToNativeParameter("site", ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull));
            Assert.True(native == null);

            // Option 0 carries no null allowance, so a null proxy throws naming the parameter.
            var ex = Assert.Throws<ArgumentNullExceptionProxy>(() => Module1.ConvertSiteLocationToNative(null, null, new ManagedProxyToNativeParameter("site", 0)));
            Assert.Equal("site", ex.ParamName);
        }

        [Fact]
        public void LinkInfoIsTakenFromItsSlotAndFreedOnDispose()
        {
            for (int i = 0; i < 2; i++)
            {
                AdvancedGeolocationLinkInfo* info = Module1.NewNativeObject<AdvancedGeolocationLinkInfo>(64);
                AdvancedGeolocationLinkInfo* slot = info;
                AdvancedGeolocationLinkInfoProxy proxy = null;
                // Taking from the slot moves ownership to the proxy and clears the slot.
                Module1.ConvertNativeToLinkInfo((CgpNativeObject*)&slot, ref proxy, default);
                Assert.True(slot == null);

                Assert.Equal((nint)info, (nint)ToNative(proxy));

                proxy.Dispose();
                // A second Dispose does nothing, so the object is freed once.
                proxy.Dispose();
                Assert.False(NativeObjects.IsAllocated(info));
                var ex = Assert.Throws<InvalidObjectExceptionProxy>(() => ToNative(proxy));
                Assert.Equal("Cannot access disposed object of type AdvancedGeolocationLinkInfo.", ex.Message);
            }
        }
    }
}
