// Stand-in for the host application: checked byte copies, the atomic add of stop-state counts, the
// string manager's start-up, building a native string from a managed one, and the small value
// objects the code copies or reads through a held pointer (value buffers, transform stacks).
using System;
using System.Collections.Generic;
using System.Threading;

/// <summary>The values a value buffer holds; the buffer keeps this object's address in its first 8 bytes.</summary>
internal sealed partial class ValueBufferState
{
    internal readonly List<double> Values = new List<double>();
}

/// <summary>A transform stack and the transform data it holds.</summary>
internal sealed unsafe partial class GTransformStackState
{
    internal GTransformStack.GTransformData* Data;
}

internal unsafe partial class Module1
{
    private const int EINVAL = 22;
    private const int ERANGE = 34;

    /// <summary>
    /// Checked copy of count bytes into a destination of destinationSize bytes; 0 on success. A
    /// null source or a too small destination clears the destination and returns the error.
    /// </summary>
    internal static int CopyBytesChecked(void* destination, ulong destinationSize, void* source, ulong count)
    {
        if (count == 0)
        {
            return 0;
        }
        if (destination == null)
        {
            return EINVAL;
        }
        if (source == null || destinationSize < count)
        {
            new Span<byte>(destination, checked((int)destinationSize)).Clear();
            return source == null ? EINVAL : ERANGE;
        }
        Buffer.MemoryCopy(source, destination, destinationSize, count);
        return 0;
    }

    internal static int CopyMemoryChecked(void* destination, ulong destinationSize, void* source, ulong count)
    {
        return CopyBytesChecked(destination, destinationSize, source, count);
    }

    /// <summary>Atomically adds to the 32-bit count; returns the count before the add.</summary>
    internal static uint AtomicFetchAddStopStateCount(std.AtomicStopStateCount* counter, uint value, std.memory_order order)
    {
        return (uint)Interlocked.Add(ref *(int*)counter, (int)value) - value;
    }

    /// <summary>Makes sure the process's string manager exists before any string uses it.</summary>
    internal static void InitializeStringManager()
    {
        AfxGetStringManager();
    }

    /// <summary>
    /// Builds the native string from a managed one (null gives an empty string): the string's first
    /// 8 bytes receive the address of its NUL-terminated UTF-16 characters.
    /// </summary>
    internal static void ConstructAStringFromManaged(ATL.AtlWideString* self, string value)
    {
        *(char**)self = NewNativeChars(value ?? string.Empty);
    }

    /// <summary>The transform data of the stack at that address.</summary>
    internal static GTransformStack.GTransformData* GetGTransformStackData(long stack)
    {
        return NativeObjects.State<GTransformStackState>((void*)stack).Data;
    }

    /// <summary>Copy-constructs a value buffer: the copy gets its own values; an empty buffer copies as empty.</summary>
    internal static void CopyConstructValueBuffer(ValueBuffer* self, ValueBuffer* other)
    {
        void* values = *(void**)other;
        if (values == null)
        {
            *(void**)self = null;
            return;
        }
        var copy = new ValueBufferState();
        copy.Values.AddRange(NativeObjects.State<ValueBufferState>(values).Values);
        *(void**)self = NativeObjects.Create(8, copy);
    }
}
