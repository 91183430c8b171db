// Stand-in for the host application: the external server interface and its native wrapper base.

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    internal interface IExternalServerBase
    {
    }

    /// <summary>Base of the managed wrappers around a native server implementation.</summary>
    internal class IExternalServerNativeWrapper : APIObjectProxy, IExternalServerBase
    {
    }
}
