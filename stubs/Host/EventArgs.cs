// Stand-in for the host application: the event-argument bases of its managed API layer.

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal unsafe class RevitAPISingleEventArgsProxy : APIObjectProxy
    {
        internal RevitAPISingleEventArgsProxy(void* pNativeObject, bool owned) : base(pNativeObject, owned)
        {
        }
    }

    internal unsafe class RevitAPIPreEventArgsProxy : APIObjectProxy
    {
        internal RevitAPIPreEventArgsProxy(void* pNativeObject, bool owned) : base(pNativeObject, owned)
        {
        }
    }
}
