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
    /// <summary>A list of folder item infos, one per name, lying inline in the list's buffer.</summary>
    internal static NativeFolderItemInfoList* NewFolderItemInfoList(params string[] names)
    {
        var list = (NativeFolderItemInfoList*)NativeObjects.Alloc(24);
        WriteNativeList(names, list, 24, (byte* item, ref string name) => NativeObjects.Construct(item, new FolderItemInfoState { Name = name }), null);
        return list;
    }
}
