// Stand-in for the host application: the runtime classes of its object model and the kind-of test
// that the checked downcasts use.
using System.Collections.Generic;

/// <summary>
/// A runtime class: its name, the class it derives from, and the objects created as this class
/// (the creator of an object adds it here).
/// </summary>
internal sealed partial class RuntimeClassState
{
    internal string Name;
    internal RuntimeClassState Base;
    internal readonly HashSet<nint> Objects = new HashSet<nint>();
}

internal unsafe partial class Module1
{
    private static readonly List<RuntimeClassState> s_runtimeClasses = new List<RuntimeClassState>();

    private static readonly ARuntimeClass* s_dimensionClass = NewRuntimeClass("Dimension", null);
    private static readonly ARuntimeClass* s_spotElevationClass = NewRuntimeClass("SpotElevation", s_dimensionClass);
    private static readonly ARuntimeClass* s_radialDimClass = NewRuntimeClass("RadialDim", s_dimensionClass);
    private static readonly ARuntimeClass* s_text3dElemClass = NewRuntimeClass("Text3dElem", null);
    private static readonly ARuntimeClass* s_sketchPlaneClass = NewRuntimeClass("SketchPlane", null);
    private static readonly ARuntimeClass* s_curveElemClass = NewRuntimeClass("CurveElem", null);
    private static readonly ARuntimeClass* s_gCurveClass = NewRuntimeClass("GCurve", null);
    private static readonly ARuntimeClass* s_edgeClass = NewRuntimeClass("Edge", null);

    private static ARuntimeClass* NewRuntimeClass(string name, ARuntimeClass* baseClass)
    {
        var state = new RuntimeClassState
        {
            Name = name,
            Base = baseClass == null ? null : NativeObjects.State<RuntimeClassState>(baseClass),
        };
        lock (s_runtimeClasses)
        {
            s_runtimeClasses.Add(state);
        }
        return (ARuntimeClass*)NativeObjects.Create(8, state);
    }

    internal static ARuntimeClass* umx() => s_dimensionClass;
    internal static ARuntimeClass* umu() => s_spotElevationClass;
    internal static ARuntimeClass* umt() => s_radialDimClass;
    internal static ARuntimeClass* uov() => s_text3dElemClass;
    internal static ARuntimeClass* uqc() => s_sketchPlaneClass;
    internal static ARuntimeClass* uqb() => s_curveElemClass;
    internal static ARuntimeClass* uqa() => s_gCurveClass;
    internal static ARuntimeClass* upz() => s_edgeClass;

    /// <summary>
    /// True when the live object was created as the class or as a class derived from it.
    /// </summary>
    internal static bool und(AObject* obj, ARuntimeClass* runtimeClass)
    {
        RuntimeClassState wanted = NativeObjects.State<RuntimeClassState>(runtimeClass);
        if (!NativeObjects.IsLive(obj))
        {
            return false;
        }
        lock (s_runtimeClasses)
        {
            foreach (RuntimeClassState created in s_runtimeClasses)
            {
                if (!created.Objects.Contains((nint)obj))
                {
                    continue;
                }
                for (RuntimeClassState c = created; c != null; c = c.Base)
                {
                    if (c == wanted)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
