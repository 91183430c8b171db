// Stand-in for the host application: creators of the leaders, tab infos, parameter values and point data that owning
// slots, weak links and deleting destructors hold.

internal unsafe partial class Module1
{
    /// <summary>A leader in a 144-byte block (the size its deleting destructor frees).</summary>
    internal static Leader* NewLeader()
    {
        return (Leader*)NativeObjects.Create(144, "Leader");
    }

    /// <summary>A project browser tab info in a 32-byte block.</summary>
    internal static ProjectBrowserTabInfo* NewProjectBrowserTabInfo()
    {
        return (ProjectBrowserTabInfo*)NativeObjects.Create(32, "ProjectBrowserTabInfo");
    }

    /// <summary>A double parameter value in a 32-byte block; the block keeps the value.</summary>
    internal static DoubleParameterValue* NewDoubleParameterValue(double value)
    {
        return (DoubleParameterValue*)NativeObjects.Create(32, value);
    }

    /// <summary>The data of a point placed relative to another point.</summary>
    internal static PointRelativeToPointData* NewPointRelativeToPointData()
    {
        return (PointRelativeToPointData*)NativeObjects.Create(8, "PointRelativeToPointData");
    }
}
