using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
  #region ReferencePointProxy

  /// <summary>
  /// Represents a geometric point in the model.
  /// </summary>
  internal partial class ReferencePointProxy : Autodesk.Revit.Proxy.DB.ElementProxy
  {
    internal unsafe ReferencePointProxy(ReferencePoint* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
    {
    }

    #region Internal Methods
    internal unsafe ReferencePoint* getNativeObjectAsReferencePoint()
    {
     // Returns the native point element this proxy wraps.
     return this.getPointElem();
    }

    internal unsafe ReferencePoint* getPointElem()
    {
      return (ReferencePoint*)getNativeObjectAsElement();
    }

    #endregion
  }

  #endregion

  #region Point Element Reference
  /// <summary>
  /// Abstract class representing a reference for a point and how to be located.
  /// </summary>
  internal abstract class PointElementReferenceProxy
  {
    /// <summary>
    /// Applies this reference kind to the native point in the given document; the bool reports
    /// success.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal abstract unsafe bool apply( ADocument* document, ReferencePoint* point);

    public PointElementReferenceProxy()
    {
    }
  }
  #endregion

  #region PointOnPlaneProxy
  /// <summary>
  /// A representation of a ReferencePoint that is associated with a plane reference
  /// </summary>
  internal partial class PointOnPlaneProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    /// <summary>
    /// Stored without a type check, unlike the setters of the edge and face references.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_planeRef;
    internal Autodesk.Revit.Proxy.DB.UVProxy m_position;
    internal Autodesk.Revit.Proxy.DB.UVProxy m_xvec;
    /// <summary>
    /// Distance from the plane reference; no range is enforced here.
    /// </summary>
    internal double m_offset;
    #endregion

    #region Public Methods
    /// <summary>
    /// The plane reference
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetPlaneReference()
    {
      return m_planeRef;
    }
    /// <summary>
    /// Set the plane reference
    /// </summary>
    public void SetPlaneReference(Autodesk.Revit.Proxy.DB.ReferenceProxy planeReference)
    {
      // Accepts any reference, including null; only the edge and face setters check the reference
      // type.
      m_planeRef = planeReference;
    }
    /// <summary>
    /// The position (UV)
    /// </summary>
    public Autodesk.Revit.Proxy.DB.UVProxy Position
    {
      get
      {
        return m_position;
      }
      set
      {
        // Stored as given; nothing here checks it against the plane.
        m_position = value;
      }
    }

    /// <summary>
    /// XVec
    /// </summary>
    public Autodesk.Revit.Proxy.DB.UVProxy XVec
    {
      get
      {
        return m_xvec;
      }
      set
      {
        // Stored as given; the setter neither normalizes the vector nor checks it for zero length.
        m_xvec = value;
      }
    }
    #region Properties
    /// <summary>
    /// Offset from plane reference
    /// </summary>
    public double Offset
    {
      get
      {
        return m_offset;
      }
      set
      {
        m_offset = value;
      }
    }
  
    #endregion
    #endregion

    /// <summary>
    /// Places the point on the plane reference at the position, with the x direction and offset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* planeRef = null;
      global::Module1.ToNativeConstPick(m_planeRef, &planeRef, null);
      UVUtils.UV position = default(UVUtils.UV);
      global::Module1.ConvertUV(ref m_position, &position, null);
      UVUtils.UV xvec = default(UVUtils.UV);
      global::Module1.ConvertUV(ref m_xvec, &xvec, null);
      return global::Module1.applyPointOnPlane(document, point, planeRef, &position, &xvec, m_offset);
    }
  }

  #endregion

  #region PointOnEdgeProxy

  /// <summary>
  /// A representation of a ReferencePoint that is associated with
  /// an edge reference and a distance along the edge reference in terms
  /// of a parameter, ratio, or position.  When obtained from a reference,
  /// the ReferencePoint can be used to create dimensions and alignments.
  /// </summary>
  internal partial class PointOnEdgeProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_reference;
    /// <summary>
    /// Has no setter here and is never assigned in this class.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.PointLocationOnCurveProxy m_locationOnCurve;
    #endregion

    #region Constructors
    /// <summary>
    /// A point on the edge reference at the location on the curve; the reference must be linear.
    /// </summary>
    internal PointOnEdgeProxy(ReferenceProxy edgeReference, PointLocationOnCurveProxy locationOnCurve)
    {
      SetEdgeReference(edgeReference);
      m_locationOnCurve = locationOnCurve;
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// The edge reference.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetEdgeReference()
    {
      return m_reference;
    }

    /// <summary>
    /// Set the edge reference.
    /// </summary>
    /// <param name="reference">The reference</param>
    public void SetEdgeReference(Autodesk.Revit.Proxy.DB.ReferenceProxy reference)
    {
      // Only linear references are accepted; a null reference throws NullReferenceException here
      // instead of ArgumentExceptionProxy.
      if (reference.ElementReferenceType != ElementReferenceTypeProxy.REFERENCE_TYPE_LINEAR)
      {
        string argName;
        string message = "Must have ElementReferenceType of REFERENCE_TYPE_LINEAR";
        argName = "reference";
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIReferencePointProxy.cpp", 247, "Autodesk::Revit::Proxy::DB::PointOnEdgeProxy::SetEdgeReference"), argName, message);
      }
      // The previous reference is kept whenever the check above throws.
      m_reference = reference;
    }

    #region Properties
    /// <summary>
    /// A proxy to a Autodesk.Revit.DB.PointLocationOnCurve curve parameter, ratio, or position.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.PointLocationOnCurveProxy LocationOnCurve
    {
      get
      {
        return m_locationOnCurve;
      }
    }
    #endregion
    #endregion

    /// <summary>
    /// Places the point on the edge reference at the location on the curve.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* edgeRef = null;
      global::Module1.ToNativeConstPick(m_reference, &edgeRef, null);
      PointLocationOnCurve* locationOnCurve = null;
      global::Module1.ConvertPointLocationOnCurve(m_locationOnCurve, &locationOnCurve, null);
      return global::Module1.applyPointOnEdge(document, point, edgeRef, locationOnCurve);
    }
  }

  #endregion

  #region PointOnFaceProxy

  /// <summary>
  /// A representation of a ReferencePoint that is associated with
  /// a face reference and uv values with respect to that face reference.
  /// When obtained from a reference, the ReferencePoint can be used to
  /// constrain against.
  /// </summary>
  internal partial class PointOnFaceProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_reference;
    internal Autodesk.Revit.Proxy.DB.UVProxy m_uv;
    #endregion

    #region Public Methods
    /// <summary>
    /// The face reference.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetFaceReference()
    {
      return m_reference;
    }

    /// <summary>
    /// Set the face reference.
    /// </summary>
    /// <param name="reference">The reference</param>
    public void SetFaceReference(Autodesk.Revit.Proxy.DB.ReferenceProxy reference)
    {
      // A face point needs a surface reference; a null argument fails on the property access
      // before this check can report.
      if (reference.ElementReferenceType != ElementReferenceTypeProxy.REFERENCE_TYPE_SURFACE)
      {
        string argName;
        string message = "Must have ElementReferenceType of REFERENCE_TYPE_SURFACE";
        argName = "reference";
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIReferencePointProxy.cpp", 328, "Autodesk::Revit::Proxy::DB::PointOnFaceProxy::SetFaceReference"), argName, message);
      }
      // Set only after the type check passes, so a rejected reference never replaces the current
      // one.
      m_reference = reference;
    }

    #region Properties
    /// <summary>
    /// The UV value of the point.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.UVProxy UV
    {
      get
      {
        return m_uv;
      }
      set
      {
        m_uv = value;
      }
    }

    #endregion
    #endregion

    /// <summary>
    /// Places the point on the face reference at the UV value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* faceRef = null;
      global::Module1.ToNativeConstPick(m_reference, &faceRef, null);
      UVUtils.UV uv = default(UVUtils.UV);
      global::Module1.ConvertUV(ref m_uv, &uv, null);
      return global::Module1.applyPointOnFace(document, point, faceRef, &uv);
    }
  }

  #endregion

  #region PointOnEdgeFaceIntersectionProxy

  /// <summary>
  /// A representation of a ReferencePoint that is associated with
  /// a face reference and edge, and the reference point will constantly
  /// try to stay on the intersection between the face and edge reference
  /// when reevaluated.  
  /// When obtained from a reference, the ReferencePoint can be used to
  /// create a dimension.
  /// </summary>
  internal partial class PointOnEdgeFaceIntersectionProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_edge;
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_face;
    /// <summary>
    /// Selects whether the point orients to the edge (true) or to the face (false).
    /// </summary>
    internal bool m_orientWithEdge;
    #endregion

    #region Public Methods
    /// <summary>
    /// The edge reference.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetEdgeReference()
    {
      return m_edge;
    }

    /// <summary>
    /// Set the edge reference.
    /// </summary>
    /// <param name="edgeReference">The reference</param>
    public void SetEdgeReference(Autodesk.Revit.Proxy.DB.ReferenceProxy edgeReference)
    {
      // The reported argument name is "reference" even though the parameter is edgeReference.
      if (edgeReference.ElementReferenceType != ElementReferenceTypeProxy.REFERENCE_TYPE_LINEAR)
      {
        string argName;
        string message = "Must have ElementReferenceType of REFERENCE_TYPE_LINEAR";
        argName = "reference";
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIReferencePointProxy.cpp", 368, "Autodesk::Revit::Proxy::DB::PointOnEdgeFaceIntersectionProxy::SetEdgeReference"), argName, message);
      }

      // Replaces only the edge; the face reference is kept as it was.
      m_edge = edgeReference;
    }

    /// <summary>
    /// The face reference
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetFaceReference()
    {
      return m_face;
    }

    /// <summary>
    /// Set the face reference.
    /// </summary>
    /// <param name="reference">The reference</param>
    public void SetFaceReference(Autodesk.Revit.Proxy.DB.ReferenceProxy reference)
    {
      // Same surface-type rule as PointOnFaceProxy.SetFaceReference.
      if (reference.ElementReferenceType != ElementReferenceTypeProxy.REFERENCE_TYPE_SURFACE)
      {
        string argName;
        string message = "Must have ElementReferenceType of REFERENCE_TYPE_SURFACE";
        argName = "reference";
        throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\Source\\APIReferencePointProxy.cpp", 382, "Autodesk::Revit::Proxy::DB::PointOnEdgeFaceIntersectionProxy::SetFaceReference"), argName, message);
      }
      m_face = reference;
    }


    #region Properties

    /// <summary>
    /// Determines whether the reference point will orient to the edge or face.
    /// </summary>
    public bool OrientWithEdge
    {
      // Marshaled as a one-byte bool, matching the native layout.
      [return: MarshalAs(UnmanagedType.U1)]
      get 
      {
        return m_orientWithEdge; 
      }
      [param:  MarshalAs(UnmanagedType.U1)]
      set
      { 
        m_orientWithEdge = value; 
      }
    }

    #endregion
    #endregion

    /// <summary>
    /// Places the point on the intersection of the edge and face references.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* edgeRef = null;
      global::Module1.ToNativeConstPick(m_edge, &edgeRef, null);
      Pick* faceRef = null;
      global::Module1.ToNativeConstPick(m_face, &faceRef, null);
      return global::Module1.applyPointOnEdgeFaceIntersection(document, point, edgeRef, faceRef, m_orientWithEdge);
    }
  }

  /// <summary>
  /// A representation of a ReferencePoint that is associated with
  /// a edge reference and a edge reference, and the reference point will constantly
  /// try to stay on the intersection between the two edge reference
  /// when reevaluated.  
  /// When obtained from a reference, the ReferencePoint can be used to
  /// create a dimension.
  /// </summary>
  internal partial class PointOnEdgeEdgeIntersectionProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_edge1;
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_edge2;
    #endregion

    #region Public Methods
    /// <summary>
    /// The edge reference one.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetEdgeReference1()
    {
      return m_edge1;
    }

    /// <summary>
    /// Set the edge reference.
    /// </summary>
    /// <param name="edgeReference">The reference</param>
    public void SetEdgeReference1(Autodesk.Revit.Proxy.DB.ReferenceProxy edgeReference)
    {
      // Neither edge setter checks the reference type or null, unlike PointOnEdgeProxy.
      m_edge1 = edgeReference;
    }

    /// <summary>
    /// The second edge reference.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetEdgeReference2()
    {
      return m_edge2;
    }

    /// <summary>
    /// Set the edge reference.
    /// </summary>
    /// <param name="edgeReference">The reference</param>
    public void SetEdgeReference2(Autodesk.Revit.Proxy.DB.ReferenceProxy edgeReference)
    {
      // The two edges are stored separately; nothing stops both from holding the same reference.
      m_edge2 = edgeReference;
    }

    #endregion

    /// <summary>
    /// Places the point on the intersection of the two edge references.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* edgeRef1 = null;
      global::Module1.ToNativeConstPick(m_edge1, &edgeRef1, null);
      Pick* edgeRef2 = null;
      global::Module1.ToNativeConstPick(m_edge2, &edgeRef2, null);
      return global::Module1.applyPointOnEdgeEdgeIntersection(document, point, edgeRef1, edgeRef2);
    }
  }

  #endregion

  #region PointRelativeToReferenceProxy
  /// <summary>
  /// A representation of a ReferencePoint that is associated with another reference point
  /// and an offset relative to it.
  /// </summary>
  internal partial class PointRelativeToPointProxy : Autodesk.Revit.Proxy.DB.PointElementReferenceProxy
  {
    #region Internal Members
    internal Autodesk.Revit.Proxy.DB.ReferenceProxy m_hostPointReference;
    #endregion

    #region Public Methods
    /// <summary>
    /// The host reference point reference.
    /// </summary>
    public Autodesk.Revit.Proxy.DB.ReferenceProxy GetHostPointReference()
    {
      return m_hostPointReference;
    }

    /// <summary>
    /// Sets the host reference point reference.
    /// </summary>
    /// <param name="hostPointReference">The host point reference</param>
    public void SetHostPointReference(Autodesk.Revit.Proxy.DB.ReferenceProxy hostPointReference)
    {
      // Stored without a type or null check.
      m_hostPointReference = hostPointReference;
    }

    #endregion

    /// <summary>
    /// Places the point relative to the host reference point.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal override unsafe bool apply(ADocument* document, ReferencePoint* point)
    {
      Pick* hostPointRef = null;
      global::Module1.ToNativeConstPick(m_hostPointReference, &hostPointRef, null);
      return global::Module1.applyPointRelativeToPoint(document, point, hostPointRef);
    }
  }

  #endregion
}
