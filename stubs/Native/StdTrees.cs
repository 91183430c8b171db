// Stand-in for the host application: the ordered-tree containers of its standard library, as far as
// the code reaches them: buying a node for a value, constructing the value in it, and destroying a
// tree with all its nodes.
// A tree is 16 bytes: the address of its head node, then its size. A node holds its left, parent
// and right links, a color byte and an is-nil byte, and its value at offset 32.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal partial struct ElementIdPlusIndex { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal partial struct IndexPlusElementId { }

internal unsafe partial class Module1
{
    private const int TreeNodeValueOffset = 32;

    /// <summary>A new node whose three links point at the head, red and not nil, value not yet constructed.</summary>
    private static byte* BuyTreeNode(long head, ulong valueSize)
    {
        var node = (byte*)NativeObjects.Create(TreeNodeValueOffset + valueSize, "tree node");
        ((long*)node)[0] = head;
        ((long*)node)[1] = head;
        ((long*)node)[2] = head;
        return node;
    }

    internal static std.ElementIdPlusIndexTreeNode* NewElementIdPlusIndexTreeNode(ElementIdPlusIndexTreeAllocator* allocator, long head, ElementIdPlusIndex* value)
    {
        byte* node = BuyTreeNode(head, (ulong)sizeof(ElementIdPlusIndex));
        CopyConstructElementIdPlusIndex((ElementIdPlusIndex*)(node + TreeNodeValueOffset), value);
        return (std.ElementIdPlusIndexTreeNode*)node;
    }

    internal static std.IndexPlusElementIdTreeNode* NewIndexPlusElementIdTreeNode(IndexPlusElementIdTreeAllocator* allocator, long head, IndexPlusElementId* value)
    {
        byte* node = BuyTreeNode(head, (ulong)sizeof(IndexPlusElementId));
        CopyConstructIndexPlusElementId((IndexPlusElementId*)(node + TreeNodeValueOffset), value);
        return (std.IndexPlusElementIdTreeNode*)node;
    }

    internal static std.NativeNode* NewElementIdTreeNode(NativeAllocator* allocator, long head, ElementId* value)
    {
        byte* node = BuyTreeNode(head, (ulong)sizeof(ElementId));
        *(ElementId*)(node + TreeNodeValueOffset) = *value;
        return (std.NativeNode*)node;
    }

    /// <summary>Copy-constructs the value in place.</summary>
    internal static void CopyConstructElementIdPlusIndex(ElementIdPlusIndex* p, ElementIdPlusIndex* source) => *p = *source;

    internal static void CopyConstructIndexPlusElementId(IndexPlusElementId* p, IndexPlusElementId* source) => *p = *source;

    internal static void DestructElementIdPlusIndexTree(std.ElementIdPlusIndexTree* tree) => DestroyTree(tree);

    internal static void DestructIndexPlusElementIdTree(std.IndexPlusElementIdTree* tree) => DestroyTree(tree);

    /// <summary>Frees every node under the root (the head's parent link), then the head itself.</summary>
    private static void DestroyTree(void* tree)
    {
        byte* head = *(byte**)tree;
        if (head != null)
        {
            EraseSubtree(((byte**)head)[1], head);
            NativeObjects.Free(head);
        }
        NativeObjects.Destruct(tree);
    }

    private static void EraseSubtree(byte* node, byte* head)
    {
        while (node != null && node != head)
        {
            EraseSubtree(((byte**)node)[2], head);
            byte* left = ((byte**)node)[0];
            NativeObjects.Free(node);
            node = left;
        }
    }
}
