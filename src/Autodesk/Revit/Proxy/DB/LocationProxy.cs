using System;
using System.Xml.Serialization;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class LocationProxy : APIObjectProxy
    {
        internal LocationProxy(ElementProxy pElement)
        {
            m_pElement = pElement;
        }

        //
        //  Summary:
        //      Move the element by the translation vector.
        //      Note: for the rotated element a post-rotated translation will not move the element correctly.
        public bool Move(XYZProxy translation)
        {
            // Checked before the try, so a null vector throws instead of returning false. The
            // exception names the parameter "moveVec".
            if (null == translation)
            {
                string t = "moveVec";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationProxy.cpp", 51, "Autodesk::Revit::Proxy::DB::LocationProxy::Move"), t);
            }

            // Return false when the operation isn't allowed.
            try
            {
                // Any exception from the lookup or the move is caught and reported as false.
                ElementIdProxy elem = getAPIElement().Id;
                ElementTransformUtilsProxy.MoveElement(getAPIElement().Document,   elem,	translation);
            }
            catch (Exception)
            {
                return false;
            }

			GC.KeepAlive(this);

            return true;
        }
		
		internal ElementProxy getAPIElement()
	    {
			return m_pElement;
	    }

		private ElementProxy  m_pElement;
    }
}
