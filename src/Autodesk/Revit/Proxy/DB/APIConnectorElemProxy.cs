/*
 * Wraps a native connector element so callers can read its coordinate system, profile shape,
 * origin and cross-section sizes, and declares curve element proxies that only pass their native
 * pointer and ownership flag to their bases. Origin comes from CoordinateSystem. Width, Height and
 * Radius check Shape first, then read a built-in parameter, so sizes that do not fit the profile
 * come back as -1.
 */
using System;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
	internal partial class ConnectorElementProxy : ElementProxy
	{
		/// <summary>
		/// The connector is passed to ElementProxy as a plain element, and owned is forwarded
		/// unchanged.
		/// </summary>
		internal unsafe ConnectorElementProxy(ConnectorElem* @object, bool owned) : base((Element*)@object, owned)
		{
		}

		/// <summary>
		/// Casts the element pointer held by the base back to the connector type; this only holds
		/// because the constructor stored a ConnectorElem pointer.
		/// </summary>
		internal unsafe ConnectorElem* getNativeObjectAsConnectorElem()
		{
			return (ConnectorElem*)getNativeObjectAsElement();
		}

		/// <summary>
		/// Empty here, but Dispose calls it before the base disposal, so a subclass can override it
		/// to free its own native data.
		/// </summary>
		internal virtual void ReleaseUnmanagedResources(bool disposing)
		{
		}

		/// <summary>
		/// The connector's coordinate system; its origin is the connector's location.
		/// </summary>
		public virtual unsafe TransformProxy CoordinateSystem
		{
			get
			{
				// The native call returns a transform pointer, and its address is passed to
				// ReadTransformFromNative, which fills ret by reference.
				NativeTransform* coordinateSystem = global::Module1.GetConnectorElemCoordinateSystem(getNativeObjectAsConnectorElem());
				TransformProxy ret = null;
				global::Module1.ReadTransformFromNative((NativeTransformHandle*)&coordinateSystem, ref ret);
				// Keeps this proxy reachable until the native reads are done, so it cannot be
				// collected while its native element is still in use.
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// The connector's profile: rectangular, oval or round.
		/// </summary>
		public virtual unsafe ConnectorProfileTypeProxy Shape
		{
			get
			{
				// The native profile value is cast straight to the proxy enum, so the two must
				// keep the same numbering.
				ConnectorProfileTypeProxy ret = (ConnectorProfileTypeProxy)global::Module1.GetConnectorElemProfileType(getNativeObjectAsConnectorElem());
				GC.KeepAlive(this);
				return ret;
			}
		}

		public virtual XYZProxy Origin
		{
			get
			{
				// Each read of Origin builds a full transform first and then takes its origin.
				XYZProxy ret = CoordinateSystem.Origin;

				GC.KeepAlive(this);

				return ret;
			}
		}

		public virtual double Width
		{
			get
			{
				// -1 is returned for any profile other than rectangular or oval, such as round,
				// and no parameter is read in that case.
				double returnValue = -1;

				if (Shape != ConnectorProfileTypeProxy.Rectangular && Shape != ConnectorProfileTypeProxy.Oval)
				{
					return returnValue;
				}

				ParameterProxy param = get_Parameter(BuiltInParameterProxy.RBS_CURVE_WIDTH_PARAM);
				// Only rectangular and oval connectors reach this point, and a missing width
				// parameter throws instead of returning -1.
				if (param == null)
				{
					string s = "Parameter is not accessible.";
					throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 127, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Width::get"), s);
				}
				else
				{
					returnValue = param.AsDouble();
				}
				GC.KeepAlive(this);

				return returnValue;
			}
		}

		/// <summary>
		/// Same rules as Width, but it reads the height parameter.
		/// </summary>
		public virtual double Height
		{
			get
			{
				double returnValue = -1;

				if (Shape != ConnectorProfileTypeProxy.Rectangular && Shape != ConnectorProfileTypeProxy.Oval)
				{
					return returnValue;
				}

				ParameterProxy param = get_Parameter(BuiltInParameterProxy.RBS_CURVE_HEIGHT_PARAM);
				if (param == null)
				{
					string s = "Parameter is not accessible.";
					throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 144, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Height::get"), s);
				}
				else
				{
					returnValue = param.AsDouble();
				}

				GC.KeepAlive(this);

				return returnValue;
			}
		}

		public virtual double Radius
		{
			get
			{
				// -1 is returned for any profile other than round.
				double returnValue = -1;

				if (Shape != ConnectorProfileTypeProxy.Round)
				{
					return returnValue;
				}

				ParameterProxy param = get_Parameter(BuiltInParameterProxy.RBS_CURVE_DIAMETER_PARAM);
				if (param == null)
				{
					string s = "Parameter is not accessible.";
					throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIConnectorElemProxyHandWritten.cpp", 160, "Autodesk::Revit::Proxy::DB::ConnectorElementProxy::Radius::get"), s);
				}
				else
				{
					// The parameter holds the diameter, so it is halved: a diameter of 0.5 gives a
					// radius of 0.25.
					returnValue = param.AsDouble() / 2;
				}

				GC.KeepAlive(this);

				return returnValue;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// With disposing true, the release hook runs and finalization is suppressed. The
			// finally makes base.Dispose run even if the hook throws. The false path does the same
			// release and base call but does not suppress finalization.
			if (disposing)
			{
				try
				{
					ReleaseUnmanagedResources(true);
					GC.SuppressFinalize(this);
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					ReleaseUnmanagedResources(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}

	/// <summary>
	/// This class and the curve proxies below add nothing of their own; each forwards the CurveElem
	/// pointer, and the ownership flag when one is given, to its base.
	/// </summary>
	internal class CurveByPointsProxy : CurveElementProxy
	{
		internal unsafe CurveByPointsProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe CurveByPointsProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class DetailCurveProxy : CurveElementProxy
	{
		internal unsafe DetailCurveProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe DetailCurveProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class DetailArcProxy : DetailCurveProxy
	{
		internal unsafe DetailArcProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe DetailArcProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class DetailEllipseProxy : DetailCurveProxy
	{
		internal unsafe DetailEllipseProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe DetailEllipseProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class DetailLineProxy : DetailCurveProxy
	{
		internal unsafe DetailLineProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe DetailLineProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class DetailNurbSplineProxy : DetailCurveProxy
	{
		internal unsafe DetailNurbSplineProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe DetailNurbSplineProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelCurveProxy : CurveElementProxy
	{
		internal unsafe ModelCurveProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelCurveProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelArcProxy : ModelCurveProxy
	{
		internal unsafe ModelArcProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelArcProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelEllipseProxy : ModelCurveProxy
	{
		internal unsafe ModelEllipseProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelEllipseProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelLineProxy : ModelCurveProxy
	{
		internal unsafe ModelLineProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelLineProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelHermiteSplineProxy : ModelCurveProxy
	{
		internal unsafe ModelHermiteSplineProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelHermiteSplineProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class ModelNurbSplineProxy : ModelCurveProxy
	{
		internal unsafe ModelNurbSplineProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe ModelNurbSplineProxy(CurveElem* @object) : base(@object)
		{
		}
	}


	internal class SymbolicCurveProxy : CurveElementProxy
	{
		internal unsafe SymbolicCurveProxy(CurveElem* @object, bool owned) : base(@object, owned)
		{
		}

		internal unsafe SymbolicCurveProxy(CurveElem* @object) : base(@object)
		{
		}
	}
}
