// Stand-in for the host application: its native runtime as the code calls it through Module1 —
// the heap (new/delete), weak proxy links, instance checks, the discarded-objects hospice that
// finalizers hand native objects to, and the platform calls (critical sections, BSTR and VARIANT
// copies, the MFC string manager and exceptions, at-exit registration, memmove).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>The discarded-objects hospice: native objects handed over by finalizers, in order.</summary>
internal sealed class HospiceState
{
    internal readonly List<nint> Discarded = new List<nint>();
}

internal unsafe partial class Module1
{
    // ---- heap ----

    internal static void* @new(ulong size)
    {
        return NativeObjects.Alloc(size);
    }

    internal static void delete(void* p, ulong size)
    {
        NativeObjects.Free(p);
    }

    internal static void delete(void* p)
    {
        NativeObjects.Free(p);
    }

    // ---- weak proxy links: an 8-byte slot holding the target's address ----

    /// <summary>The link's target while it lives; null once it is destroyed or the link is empty.</summary>
    internal static ReferenceableClass* GetProxyLinkTarget(ProxyLink* link)
    {
        void* target = link == null ? null : *(void**)link;
        return NativeObjects.IsLive(target) ? (ReferenceableClass*)target : null;
    }

    internal static ReferenceableClass* CPPProxyLink_getBackingObject(ProxyLink* link)
    {
        return GetProxyLinkTarget(link);
    }

    /// <summary>The referenceable part of an object: here the object itself.</summary>
    internal static ReferenceableClass* GetReferenceableClass(ReferenceableClass* obj)
    {
        return obj;
    }

    /// <summary>Points the link at a target (null empties it).</summary>
    internal static void SetProxyLinkTarget(ProxyLink* link, ReferenceableClass* target)
    {
        *(void**)link = target;
    }

    /// <summary>Releases the link: the slot no longer refers to anything.</summary>
    internal static void DestructProxyLink(ProxyLink* link)
    {
        *(void**)link = null;
    }

    /// <summary>True while the link refers to a live target.</summary>
    internal static bool IsProxyLinkRecordAlive(ProxyLinkRecord* link)
    {
        return GetProxyLinkTarget((ProxyLink*)link) != null;
    }

    internal static bool IsProxyLinkHandleAAlive(ProxyLinkHandleA* link)
    {
        return GetProxyLinkTarget((ProxyLink*)link) != null;
    }

    /// <summary>Makes the link refer to what the other link refers to.</summary>
    internal static void AssignProxyLinkHandleA(ProxyLinkHandleA* link, ProxyLinkHandleA* other)
    {
        *(void**)link = *(void**)other;
    }

    /// <summary>
    /// A link or object pointer handed to a proxy is either null (nothing to resolve: the proxy
    /// reports the object as gone) or a live native block.
    /// </summary>
    internal static void validateManagedInstance(void* link)
    {
        if (link != null && !NativeObjects.IsAllocated(link))
        {
            throw new AccessViolationException("The proxy's link is not an allocated native block.");
        }
    }

    internal static void validateNativeInstance(void* obj)
    {
        if (obj != null && !NativeObjects.IsLive(obj))
        {
            throw new AccessViolationException("The native object behind the proxy no longer exists.");
        }
    }

    // ---- the discarded-objects hospice ----
    // The holder refers to the hospice while the host runs; when the process exits the host is
    // finalized, the holder empties, and finalizers then delete objects themselves.

    private static readonly DiscardedObjectsHospice** s_hospiceHolder = CreateHospiceHolder();

    private static DiscardedObjectsHospice** CreateHospiceHolder()
    {
        var holder = (DiscardedObjectsHospice**)NativeObjects.Create(8, "DiscardedObjectsHospiceHolder");
        *holder = (DiscardedObjectsHospice*)NativeObjects.Create(8, new HospiceState());
        AppDomain.CurrentDomain.ProcessExit += (sender, args) => *s_hospiceHolder = null;
        return holder;
    }

    internal static DiscardedObjectsHospice** FindDiscardedObjectsHospiceHolder()
    {
        return *s_hospiceHolder != null ? s_hospiceHolder : null;
    }

    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospiceFromHolder(DiscardedObjectsHospice** holder)
    {
        return *holder;
    }

    /// <summary>True once the host is finalized: finalizers may then delete native objects.</summary>
    internal static bool IsHostFinalized()
    {
        return *s_hospiceHolder == null;
    }

    /// <summary>Hands a native object to the hospice, which deletes it later on the host's thread.</summary>
    internal static void Discard(DiscardedObjectsHospice* hospice, void* obj)
    {
        List<nint> discarded = NativeObjects.State<HospiceState>(hospice).Discarded;
        lock (discarded)
        {
            discarded.Add((nint)obj);
        }
    }

    internal static DiscardedObjectsHospice** GetDiscardedObjectsHospice() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* ResolveHospice(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static void AddForDeletion(DiscardedObjectsHospice* hospice, void* obj) => Discard(hospice, obj);
    internal static bool GetdeleteChainingToLateFinalizer() => IsHostFinalized();
    internal static DiscardedObjectsHospice** theDiscardedObjectsHospice() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* getRawPointer(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static bool isAppDomainClearing() => IsHostFinalized();
    internal static void discardUnmanagedObjectPointer(DiscardedObjectsHospice* hospice, void* obj) => Discard(hospice, obj);
    internal static DiscardedObjectsHospice** getDiscardedObjectsHospiceHolder() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* getDiscardedObjectsHospice(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static bool isRevitFinalized() => IsHostFinalized();
    internal static DiscardedObjectsHospice** RevitContext_GetCurrent() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* RevitContext_GetDiscardedObjectsHospice(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static bool checkAdoptionPolicy() => IsHostFinalized();
    internal static DiscardedObjectsHospice** GetActiveAddInId() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* GetDiscardedObjectsHospiceOfHolder(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static bool checkInitializedDelete() => IsHostFinalized();
    internal static DiscardedObjectsHospice** GetCurrentDiscardedObjectsHospiceHolder() => FindDiscardedObjectsHospiceHolder();
    internal static DiscardedObjectsHospice* DereferenceDiscardedObjectsHospiceHolder(DiscardedObjectsHospice** holder) => GetDiscardedObjectsHospiceFromHolder(holder);
    internal static bool IsFinalizerDeletionAllowed() => IsHostFinalized();

    // ---- platform calls ----

    private static readonly Dictionary<nint, object> s_criticalSections = new Dictionary<nint, object>();

    [ThreadStatic]
    private static uint s_lastError;

    /// <summary>Initializes a critical section in place; nonzero on success.</summary>
    internal static int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* cs, uint spinCount, uint flags)
    {
        lock (s_criticalSections)
        {
            s_criticalSections[(nint)cs] = new object();
        }
        return 1;
    }

    private static object CriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        lock (s_criticalSections)
        {
            return s_criticalSections[(nint)cs];
        }
    }

    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        Monitor.Enter(CriticalSection(cs));
    }

    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        Monitor.Exit(CriticalSection(cs));
    }

    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs)
    {
        lock (s_criticalSections)
        {
            s_criticalSections.Remove((nint)cs);
        }
    }

    internal static uint GetLastError()
    {
        return s_lastError;
    }

    private static readonly ATL.IAtlStringMgr* s_stringManager = (ATL.IAtlStringMgr*)NativeObjects.Create(8, "IAtlStringMgr");

    internal static ATL.IAtlStringMgr* AfxGetStringManager()
    {
        return s_stringManager;
    }

    internal static void AfxThrowMemoryException()
    {
        throw new OutOfMemoryException();
    }

    internal static void AfxThrowOleException(int hr)
    {
        throw new COMException(null, hr);
    }

    /// <summary>A BSTR: a 4-byte byte count, the bytes, then a two-byte terminator.</summary>
    internal static char* SysAllocStringByteLen(char* source, uint length)
    {
        byte* block = (byte*)NativeObjects.Create(length + 6, "BSTR");
        *(uint*)block = length;
        if (source != null)
        {
            Buffer.MemoryCopy(source, block + 4, length, length);
        }
        return (char*)(block + 4);
    }

    internal static uint SysStringByteLen(char* bstr)
    {
        return bstr == null ? 0 : *(uint*)((byte*)bstr - 4);
    }

    /// <summary>Copies a 24-byte VARIANT; S_OK.</summary>
    internal static int VariantCopy(tagVARIANT* destination, tagVARIANT* source)
    {
        Buffer.MemoryCopy(source, destination, 24, 24);
        return 0;
    }

    /// <summary>The stand-in's exception pointers hold no exception: destroying one empties it.</summary>
    internal static void __ExceptionPtrDestroy(void* exceptionPtr)
    {
        new Span<byte>(exceptionPtr, 16).Clear();
    }

    private static readonly List<nint> s_exitHandlers = new List<nint>();

    /// <summary>Registers a function to run when the process exits; 0 on success.</summary>
    internal static int _atexit_m(delegate*<void> handler)
    {
        lock (s_exitHandlers)
        {
            if (s_exitHandlers.Count == 0)
            {
                AppDomain.CurrentDomain.ProcessExit += (sender, args) =>
                {
                    for (int i = s_exitHandlers.Count - 1; i >= 0; i--)
                    {
                        ((delegate*<void>)s_exitHandlers[i])();
                    }
                };
            }
            s_exitHandlers.Add((nint)handler);
        }
        return 0;
    }

    /// <summary>The at-exit handler the string-manager initializer registers; the stand-in's string
    /// manager holds nothing to release.</summary>
    internal static void ReleaseStringManagerAtExit()
    {
    }

    internal static void* memmove(void* destination, void* source, ulong count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }
}
