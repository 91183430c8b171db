// Stand-in for the host application: its native heap. A native object is a block of unmanaged
// memory, so pointers are real and stable; this registry maps each live block's address to a
// managed state object that holds that object's fields.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class NativeObjects
{
    private static readonly Dictionary<nint, object> s_states = new Dictionary<nint, object>();

    /// <summary>Allocates a zeroed block of the given size and registers its state.</summary>
    internal static void* Create(ulong size, object state)
    {
        void* p = NativeMemory.AllocZeroed((nuint)Math.Max(size, 1UL));
        lock (s_states)
        {
            s_states[(nint)p] = state;
        }
        return p;
    }

    /// <summary>The state of a live object; a pointer to nothing live fails as the host would.</summary>
    internal static T State<T>(void* p) where T : class
    {
        lock (s_states)
        {
            if (p != null && s_states.TryGetValue((nint)p, out object state) && state is T typed)
            {
                return typed;
            }
        }
        throw new AccessViolationException($"No live native {typeof(T).Name} at 0x{(nint)p:X}.");
    }
}
