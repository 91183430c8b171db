// Plays the host: its load step registers the bridges that let managed servers and callbacks reach
// native code, and the proxy creators by the native type each takes; then it builds a stand-in
// document with an element, wraps it the way the host's API layer does, and calls the library's jobs on it.
using System;
using Autodesk.Revit.Proxy.DB;

internal static unsafe class Program
{
    private static string Show(XYZProxy p) => $"({p.X}, {p.Y}, {p.Z})";

    private static void Main()
    {
        Module1.InitializeCustomFieldBridge();
        Module1.InitializeCustomFieldPropertiesBridge();
        Module1.InitializeAnalyticalAutomationCallbackBridge();
        Module1.InitializeExternalDataManagerServerBridge();
        MapOfProxyCreators.addAll(typeof(Module1));

        ADocument* doc = Module1.NewDocument();
        Text3dElem* text = Module1.NewText3dElem(doc, new XYZUtils.XYZ { x = 1, y = 2, z = 3 });

        var element = new ModelTextProxy(text, false);
        var location = new LocationPointProxy(element, typeof(LocationPointImplModelText));
        Console.WriteLine($"model text placed at {Show(location.Point)}");

        location.Point = new XYZProxy(4, 2, 0);
        Console.WriteLine($"location point set to (4, 2, 0) reads {Show(location.Point)}");

        bool moved = location.Move(new XYZProxy(1, 1, 1));
        Console.WriteLine($"moved by (1, 1, 1): {moved}, point reads {Show(location.Point)}");
    }
}
