// Stand-in for the host application: namespaces of its managed API layers that the code imports with
// `using` but whose members it does not use.

namespace Autodesk.Revit.ApplicationServices { }
namespace Autodesk.Revit.ChangesMonitoring { }
namespace Autodesk.Revit.Creation { }
namespace Autodesk.Revit.Events { }
namespace Autodesk.Revit.Exceptions { }
namespace Autodesk.Revit.UI { }
namespace Autodesk.Revit.UI.Events { }
namespace Autodesk.Revit.UI.Selection { }
namespace Autodesk.Revit.Utility { }
namespace Autodesk.Revit.Utility.Marshaling { }
namespace Autodesk.Revit.Utility.Proxy { }
namespace Autodesk.Revit.Utility.Unsafe { }
namespace Autodesk.Revit.Utility.Unsafe.Runtime { }

namespace Autodesk.Revit.DB
{
    /// <summary>Named by an alias in the enum converters; no member is used.</summary>
    internal enum Visibility { }
}
namespace Autodesk.Revit.DB.Analysis { }
namespace Autodesk.Revit.DB.Architecture { }
namespace Autodesk.Revit.DB.ByTask { }
namespace Autodesk.Revit.DB.Data { }
namespace Autodesk.Revit.DB.DirectContext3D { }
namespace Autodesk.Revit.DB.Electrical { }
namespace Autodesk.Revit.DB.ElementSchema { }
namespace Autodesk.Revit.DB.Events { }
namespace Autodesk.Revit.DB.ExtensibleStorage { }
namespace Autodesk.Revit.DB.Extensions { }
namespace Autodesk.Revit.DB.ExternalService { }
namespace Autodesk.Revit.DB.IFC { }
namespace Autodesk.Revit.DB.ImportExport.ifc { }
namespace Autodesk.Revit.DB.Lighting { }
namespace Autodesk.Revit.DB.Macros { }
namespace Autodesk.Revit.DB.Mechanical { }
namespace Autodesk.Revit.DB.Plumbing { }
namespace Autodesk.Revit.DB.PointCloudService { }
namespace Autodesk.Revit.DB.PointClouds { }
namespace Autodesk.Revit.DB.Structure { }
namespace Autodesk.Revit.DB.Structure.StructuralSections { }
namespace Autodesk.Revit.DB.Visual { }

namespace Autodesk.Revit.Proxy.ApplicationServices { }
namespace Autodesk.Revit.Proxy.Attributes { }
namespace Autodesk.Revit.Proxy.Collections { }
namespace Autodesk.Revit.Proxy.Geometry { }
namespace Autodesk.Revit.Proxy.Runtime { }
namespace Autodesk.Revit.Proxy.Utility { }
namespace Autodesk.Revit.Proxy.DB.Analytical.AdaptiveComponents { }
namespace Autodesk.Revit.Proxy.DB.E3D { }
namespace Autodesk.Revit.Proxy.DB.Extensibility { }
namespace Autodesk.Revit.Proxy.DB.ExternalResources { }
