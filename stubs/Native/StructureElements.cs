// Stand-in for the host application: the analytical-to-physical association manager and area reinforcement curve elements of its structure model, kept in the stand-in document.

internal unsafe partial class Module1
{
    private static readonly ARuntimeClass* s_analyticalToPhysicalAssociationManagerClass = NewRuntimeClass(null);

    internal static AnalyticalToPhysicalAssociationManager* NewAnalyticalToPhysicalAssociationManager(ADocument* doc)
    {
        return (AnalyticalToPhysicalAssociationManager*)AddElement(doc, default(XYZUtils.XYZ), s_analyticalToPhysicalAssociationManagerClass);
    }

    /// <summary>An area reinforcement curve is a curve element.</summary>
    internal static CurveElem* NewAreaReinforcementCurve(ADocument* doc)
    {
        return (CurveElem*)AddElement(doc, default(XYZUtils.XYZ), uqb());
    }
}
