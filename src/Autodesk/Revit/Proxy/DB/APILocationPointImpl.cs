/*
 * Gives location points one way to read and move a point: subclasses supply only GetPoint, and the
 * base Point setter moves the element by the difference between the target and the current point
 * through the held LocationProxy. The model text subclass keeps that setter, the spot dimension
 * subclass makes every set throw, and Rotation throws for both.
 */
using System;
using System.Xml.Serialization;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal abstract class LocationPointImpl
    {
        public LocationPointImpl(LocationProxy pLocation)
        {
            m_pLocation = pLocation;
        }

        public virtual XYZProxy Point
        {
            get
            {
                return GetPoint();
            }
            set
            {
                if (null == value)
                {
                    string t = "value";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 34, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), t);
                }

                // The current point comes from the virtual getter and so from GetPoint. For
                // current (1,2,3) and target (4,2,0), the translation is (3,0,-3).
                var orig = Point;
                var translation = new XYZProxy(value.X - orig.X, value.Y - orig.Y, value.Z - orig.Z);

                // Move reports failure as false rather than throwing, so a failed move is turned
                // into an exception here.
                if (!m_pLocation.Move(translation))
                {
                    string t = "Failed to move the element.";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 42, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Point::set"), t);
                }

				GC.KeepAlive(this);
            }
        }

        protected abstract XYZProxy GetPoint();

		/// <summary>
		/// Throws for any implementation that does not override it, and neither subclass here does.
		/// </summary>
		public virtual double Rotation
		{
			get
			{
				string t = "The rotation property is not supported for the Element related to this LocationPoint.";
				throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImpl.cpp", 47, "Autodesk::Revit::Proxy::DB::LocationPointImpl::Rotation::get"), t);
			}
		}
       
        protected LocationProxy Location
        {
            get
            {
                return m_pLocation;
            }
        }

        private LocationProxy m_pLocation;
    }


    internal partial class LocationPointImplModelText : LocationPointImpl
	{
	public LocationPointImplModelText(LocationProxy pLocation) : base(pLocation)
	{
	}

	protected override unsafe XYZProxy GetPoint()
	{
		// The position is read from the native 3D text element behind the Location's element.
		XYZUtils.XYZ position = Module1.GetText3dElemPosition(Location.getAPIElement().getText3dElem());
		return new XYZProxy(position.x, position.y, position.z);
	}

	public override XYZProxy Point
	{
		set
		{
			base.Point = value;
		}
	}
	}

	internal partial class LocationPointImplSpotDimension : LocationPointImpl
	{
	public LocationPointImplSpotDimension(LocationProxy pLocation) : base(pLocation)
	{
	}

	protected override unsafe XYZProxy GetPoint()
	{
		// The element's native object is cast to a spot elevation so its origin can be read.
		XYZUtils.XYZ origin = Module1.GetSpotElevationOrigin((SpotElevation*)Location.getAPIElement().getNativeObjectAsElement());
		return new XYZProxy(origin.x, origin.y, origin.z);
	}

	/// <summary>
	/// Only the setter is overridden, so reads still go through the base getter and GetPoint, while
	/// every write throws.
	/// </summary>
	public override XYZProxy Point
	{
		set
		{
			string t = "Setting this property is not supported for the Element related to this LocationPoint.";
			throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APILocationPointImplSpotDimension.cpp", 47, "Autodesk::Revit::Proxy::DB::LocationPointImplSpotDimension::Point::set"), t);
		}

	}
	}
}
