/*
 * An 8-byte native-layout value whose Destruct passes its address, cast to ProxyLink, to
 * Module1.DestructProxyLink.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ProxyLinkRecord
{
  private long m_handle;

  public static unsafe void Destruct(ProxyLinkRecord* record)
  {
    Module1.DestructProxyLink((ProxyLink*)record);
  }
}
