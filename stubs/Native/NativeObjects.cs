// Stand-in for the host application: its native heap. A native object is a block of unmanaged
// memory, so pointers are real and stable; this registry maps each allocated block's address to a
// managed state object that holds that object's fields, and records the native type an object was
// made as. A block whose object was destroyed (or not yet constructed) is still allocated but has no state.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class NativeObjects
{
    private static readonly Dictionary<nint, object> s_states = new Dictionary<nint, object>();
    private static readonly Dictionary<nint, Type> s_types = new Dictionary<nint, Type>();

    /// <summary>Allocates a zeroed block of the given size with no object in it yet.</summary>
    internal static void* Alloc(ulong size)
    {
        return Create(size, null);
    }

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

    /// <summary>Allocates a zeroed block for an object of the native type T, registers its state and records its type.</summary>
    internal static T* Create<T>(ulong size, object state) where T : unmanaged
    {
        T* p = (T*)Create(size, state);
        lock (s_states)
        {
            s_types[(nint)p] = typeof(T);
        }
        return p;
    }

    /// <summary>The native type a live object was made as; null for one made without a type.</summary>
    internal static Type TypeOf(void* p)
    {
        lock (s_states)
        {
            return IsLive(p) && s_types.TryGetValue((nint)p, out Type type) ? type : null;
        }
    }

    /// <summary>Constructs an object in a block: from now on the block holds this state.</summary>
    internal static void Construct(void* p, object state)
    {
        lock (s_states)
        {
            s_states[(nint)p] = state;
        }
    }

    /// <summary>Destroys the object in a block; the memory stays allocated.</summary>
    internal static void Destruct(void* p)
    {
        lock (s_states)
        {
            if (s_states.ContainsKey((nint)p))
            {
                s_states[(nint)p] = null;
            }
        }
    }

    /// <summary>Destroys the object and frees its block; a null pointer does nothing.</summary>
    internal static void Free(void* p)
    {
        if (p == null)
        {
            return;
        }
        lock (s_states)
        {
            if (!s_states.Remove((nint)p))
            {
                throw new AccessViolationException($"Freeing a block that was not allocated: 0x{(nint)p:X}.");
            }
            s_types.Remove((nint)p);
        }
        NativeMemory.Free(p);
    }

    /// <summary>True while an object (a block with state) lives at the address.</summary>
    internal static bool IsLive(void* p)
    {
        lock (s_states)
        {
            return p != null && s_states.TryGetValue((nint)p, out object state) && state != null;
        }
    }

    /// <summary>True while the block at the address is allocated, whether or not an object lives in it.</summary>
    internal static bool IsAllocated(void* p)
    {
        lock (s_states)
        {
            return p != null && s_states.ContainsKey((nint)p);
        }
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
