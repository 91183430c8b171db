/*
 * Declares opaque, fixed-size value types for the native data manager objects that the proxy
 * classes hold by pointer. Each has only a private field and an explicit Size, so managed code can
 * hold and pass their addresses without reading any member. Some sizes matter where memory is
 * freed by hand: the command proxy deletes 40 bytes, which matches the 40 declared here.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 40)]
[UnsafeValueType]
[NativeCppClass]
internal struct ExternalDataManagerCommand
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct POD_DoNotUse_ExternalDataManagerCommandId
{
  private int _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct ExternalDataManagerCommandId
{
  private int _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct ExternalDataManagerDataItem
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
[NativeCppClass]
internal struct ExternalDataManagerTool
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct ExternalDataManagerUtils
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct IExternalDataManagerServer
{
  private long _placeholder;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
internal struct ExternalDataManagerChangedEventArgs
{
  private long _placeholder;
  /// <summary>
  /// A nested opaque type of 80 bytes, sized on its own and not tied to the 56 bytes of the struct
  /// around it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 80)]
  [CLSCompliant(false)]
  [NativeCppClass]
  public struct accessedBy_getDispatcherStatic
  {
    private long _placeholder;
  }
}
