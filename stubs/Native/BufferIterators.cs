// Stand-in for the host application: the iterator routines of its container buffers.
// An iterator or position record holds an address in its first 8 bytes.

internal unsafe partial class Module1
{
    /// <summary>The iterator at the start of a buffer: the address of its first element.</summary>
    internal static long GetBufferBegin(long first) => first;

    // Position comparisons: true when the two records hold different addresses.
    internal static bool AreNotEqualCzr(NativeTypes.czr* h, NativeTypes.czs* x) => *(long*)h != *(long*)x;
    internal static bool AreNotEqualCzu(NativeTypes.czu* h, NativeTypes.czv* x) => *(long*)h != *(long*)x;
    internal static bool AreNotEqualCzw(NativeTypes.czw* h, NativeTypes.czx* x) => *(long*)h != *(long*)x;
    internal static bool AreNotEqualCzy(NativeTypes.czy* h, NativeTypes.czz* x) => *(long*)h != *(long*)x;
    internal static bool AreNotEqualAly(NativeTypes.aly* h, NativeTypes.CoreSlotW* x) => *(long*)h != *(long*)x;
}
