// Stand-in for the host application: the runtime classes of its object model and the kind-of test
// that the checked downcasts use.
using System.Collections.Generic;

/// <summary>A runtime class: the class it derives from.</summary>
internal sealed partial class RuntimeClassState
{
    internal RuntimeClassState Base;
}

internal unsafe partial class Module1
{
    /// <summary>The runtime class each object was created as (its creator records it).</summary>
    private static readonly Dictionary<nint, RuntimeClassState> s_objectClasses = new Dictionary<nint, RuntimeClassState>();

    private static readonly ARuntimeClass* s_dimensionClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_spotElevationClass = NewRuntimeClass(s_dimensionClass);
    private static readonly ARuntimeClass* s_radialDimClass = NewRuntimeClass(s_dimensionClass);
    private static readonly ARuntimeClass* s_text3dElemClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_sketchPlaneClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_curveElemClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_gCurveClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_edgeClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_referencePointClass = NewRuntimeClass(null);
    private static readonly ARuntimeClass* s_connectorElemClass = NewRuntimeClass(null);

    private static ARuntimeClass* NewRuntimeClass(ARuntimeClass* baseClass)
    {
        var state = new RuntimeClassState { Base = baseClass == null ? null : NativeObjects.State<RuntimeClassState>(baseClass) };
        return (ARuntimeClass*)NativeObjects.Create(8, state);
    }

    /// <summary>Records the class an object is created as.</summary>
    private static void SetRuntimeClass(void* obj, ARuntimeClass* runtimeClass)
    {
        RuntimeClassState state = NativeObjects.State<RuntimeClassState>(runtimeClass);
        lock (s_objectClasses)
        {
            s_objectClasses[(nint)obj] = state;
        }
    }

    internal static ARuntimeClass* DimensionRuntimeClass() => s_dimensionClass;
    internal static ARuntimeClass* GetSpotElevationRuntimeClass() => s_spotElevationClass;
    internal static ARuntimeClass* RadialDimRuntimeClass() => s_radialDimClass;
    internal static ARuntimeClass* GetText3dElemRuntimeClass() => s_text3dElemClass;
    internal static ARuntimeClass* GetSketchPlaneRuntimeClass() => s_sketchPlaneClass;
    internal static ARuntimeClass* GetCurveElemRuntimeClass() => s_curveElemClass;
    internal static ARuntimeClass* GetGCurveRuntimeClass() => s_gCurveClass;
    internal static ARuntimeClass* GetEdgeRuntimeClass() => s_edgeClass;

    /// <summary>
    /// True when the live object was created as the class or as a class derived from it.
    /// </summary>
    internal static bool IsKindOf(AObject* obj, ARuntimeClass* runtimeClass)
    {
        RuntimeClassState wanted = NativeObjects.State<RuntimeClassState>(runtimeClass);
        if (!NativeObjects.IsLive(obj))
        {
            return false;
        }
        RuntimeClassState created;
        lock (s_objectClasses)
        {
            if (!s_objectClasses.TryGetValue((nint)obj, out created))
            {
                return false;
            }
        }
        for (RuntimeClassState c = created; c != null; c = c.Base)
        {
            if (c == wanted)
            {
                return true;
            }
        }
        return false;
    }
}
