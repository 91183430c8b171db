// Stand-in for the host application: the annotation objects it hands to the API layer (annotation cleanup options, results, result lists, results stores and image data, dimension geometry options), made as the host makes them.

/// <summary>A result or the image data of an annotation cleanup; the API layer only passes it on.</summary>
internal sealed partial class AnnotationCleanupObjectState
{
}

internal unsafe partial class Module1
{
    internal static AnnotationCleanupImageData* NewAnnotationCleanupImageData()
    {
        return (AnnotationCleanupImageData*)NativeObjects.Create(104, new AnnotationCleanupObjectState());
    }

    /// <summary>A vector of count results, each 32 bytes, lying inline in its buffer.</summary>
    internal static NativeCleanupResultList* NewAnnotationCleanupResultList(int count)
    {
        long* vector = (long*)NativeObjects.Create(24, "AnnotationCleanupResultList");
        byte* buffer = count == 0 ? null : (byte*)NativeObjects.Alloc((ulong)count * 32);
        for (int i = 0; i < count; i++)
        {
            NativeObjects.Construct(buffer + i * 32, new AnnotationCleanupObjectState());
        }
        vector[0] = (long)buffer;
        vector[1] = vector[2] = (long)(buffer + count * 32);
        return (NativeCleanupResultList*)vector;
    }

    /// <summary>Geometry options of a dimension of the given kind (angular, arc length, linear, radial, diameter).</summary>
    internal static DimensionGeometryOptions* NewDimensionGeometryOptions(string kind)
    {
        return (DimensionGeometryOptions*)NativeObjects.Create(16, kind + "DimensionGeometryOptions");
    }
}
