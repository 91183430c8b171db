// Stand-in for the host application: the standard-library allocator routines that container buffers and records go through.
using System;

internal unsafe partial class Module1
{
    /// <summary>Allocates a zeroed array of count elements of the given size; an impossible size fails as the allocator does.</summary>
    internal static void* AllocateZeroedArray(ulong count, ulong elementSize)
    {
        ulong size;
        try
        {
            size = checked(count * elementSize);
        }
        catch (OverflowException)
        {
            throw new OutOfMemoryException($"Cannot allocate {count} elements of {elementSize} bytes.");
        }
        return NativeObjects.Alloc(size);
    }

    // In-place destructors of the records these buffers hold: the record ends, its memory stays
    // for the deallocation that follows.

    internal static void DestructDdoRecord(std.ddo* p) => NativeObjects.Destruct(p);
    internal static void DestructDgfRecord(std.dgf* p) => NativeObjects.Destruct(p);
    internal static void DestructDaxRecord(std.dax* p) => NativeObjects.Destruct(p);
    internal static void DestructDejRecord(std.dej* p) => NativeObjects.Destruct(p);
    internal static void DestructBdyRecord(std.bdy* p) => NativeObjects.Destruct(p);
}
