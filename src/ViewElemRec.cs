/*
 * A 104-byte native-layout record whose Destruct hands its address to Module1.DestructViewElemRec.
 * It also declares two nested 4-byte blocks, each holding one int at offset zero and a nested
 * sequential struct of the same size.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
[UnsafeValueType]
internal struct ViewElemRec
{
  /// <summary>
  /// Only 8 of the 104 declared bytes are named here.
  /// </summary>
  private long m_data;

  public static unsafe void Destruct(ViewElemRec* record)
  {
    Module1.DestructViewElemRec(record);
  }

  [StructLayout(LayoutKind.Explicit, Size = 4)]
  [NativeCppClass]
  internal struct ViewElemFlagsBlock
  {
    [FieldOffset(0)]
    private int m_flags;

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ViewElemFlagsDetail
    {
      private int m_flags;
    }
  }

  [StructLayout(LayoutKind.Explicit, Size = 4)]
  [NativeCppClass]
  internal struct ViewElemIndexBlock
  {
    [FieldOffset(0)]
    private int m_index;

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct ViewElemIndexDetail
    {
      private int m_index;
    }
  }
}
