/*
 * An 8-byte native-layout value type whose Destruct hands its address to Module1.DestructATime.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ATime
{
  private int m_hours;

  public static unsafe void Destruct(ATime* time)
  {
    Module1.DestructATime(time);
  }
}
