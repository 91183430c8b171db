// Stand-in for the host application: the event-argument bases of its managed API layer.

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class RevitAPISingleEventArgsProxy : APIObjectProxy
    {
    }

    internal class RevitAPIPreEventArgsProxy : APIObjectProxy
    {
    }
}
