// Stand-in for the host application: the project, site, browser and image elements of the stand-in
// document, and the native objects that carry their information (geolocation link infos, browser tab
// infos, folder item lists, image type options).

/// <summary>A folder of a browser organization: the name it groups under.</summary>
internal sealed partial class FolderItemInfoState
{
    internal string Name;
}

internal unsafe partial class Module1
{
    private static readonly ARuntimeClass* s_projectElementClass = NewRuntimeClass(null);

    /// <summary>A new element of the native kind T in the document, e.g. a site, a project location or an image.</summary>
    internal static T* NewElement<T>(ADocument* doc) where T : unmanaged
    {
        return (T*)AddElement(doc, default, s_projectElementClass);
    }

    /// <summary>A native object of the given size whose fields nothing here reads; it holds its type's name.</summary>
    internal static T* NewNativeObject<T>(ulong size) where T : unmanaged
    {
        return (T*)NativeObjects.Create(size, typeof(T).Name);
    }

    /// <summary>A list of folder item infos, one per name, lying inline in the list's buffer.</summary>
    internal static NativeFolderItemInfoList* NewFolderItemInfoList(params string[] names)
    {
        var list = (NativeFolderItemInfoList*)NativeObjects.Alloc(24);
        var items = new void*[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            items[i] = NativeObjects.Create(24, new FolderItemInfoState { Name = names[i] });
        }
        AssignObjectVector(list, items, 24);
        for (int i = 0; i < items.Length; i++)
        {
            NativeObjects.Free(items[i]);
        }
        return list;
    }
}
