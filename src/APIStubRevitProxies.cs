/*
 * Declares two opaque native types of 8 bytes each, with sequential layout and one private field,
 * so managed code can only hold or pass them by address.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Analytical.AdaptiveComponents;
using Autodesk.Revit.Proxy.DB.E3D;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExternalResources;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ValueListFilter
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AtomComparator
{
  private long _placeholder;
}
