// Stand-in for the host application: the standard-library routines behind character and byte buffers (large-block allocation, sized release, length error, checked copy).
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>Allocates a block of 4096 bytes or more (the large-block path of the buffer allocator).</summary>
    internal static void* AllocateLargeBlock(ulong bytes)
    {
        return NativeObjects.Alloc(bytes);
    }

    /// <summary>Releases a buffer of the given byte size, whichever allocation path it came from; null does nothing.</summary>
    internal static void FreeSizedBlock(void* p, ulong bytes)
    {
        NativeObjects.Free(p);
    }

    /// <summary>The length error: a requested buffer is too long to allocate.</summary>
    internal static void ThrowLengthError()
    {
        throw new SEHException("string too long");
    }

    /// <summary>The checked memory copy (the same routine as CopyBytesChecked).</summary>
    internal static int CopyBufferChecked(void* dest, ulong destSize, void* src, ulong count)
    {
        return CopyBytesChecked(dest, destSize, src, count);
    }
}
