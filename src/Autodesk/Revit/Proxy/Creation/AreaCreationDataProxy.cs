using Autodesk.Revit.Proxy.DB;
namespace Autodesk.Revit.Proxy.Creation
{
    /// <summary>
    /// Holds the view and point for creating an Area. The constructor stores both as given, with no
    /// null or range check.
    /// </summary>
    internal class AreaCreationDataProxy
    {
        //
        //  Summary:
        //      Creates a new AreaCreationData object which describes the view and point where the Area will be created.
        //
        //  Parameters:
        //      areaView:
        //        the view in which to create the Area
        //      point:
        //        the point at which to create the Area. Should be within the bounding box of the inView view.
        public AreaCreationDataProxy(ViewPlanProxy areaView, UVProxy point)
        {
            m_areaView = areaView;
            m_areaPoint = point;
        }
        //
        //  Summary:
        //      Gets the suggested point at which to create the Area tag.
        public UVProxy TagPoint { get => m_tagPoint; set { m_tagPoint = value; m_createTag = true; } }
        internal ViewPlanProxy m_areaView;
        internal UVProxy m_areaPoint;
        /// <summary>
        /// The constructor does not set this, so it starts false.
        /// </summary>
        internal bool m_createTag;
        private UVProxy m_tagPoint;
    }
}
