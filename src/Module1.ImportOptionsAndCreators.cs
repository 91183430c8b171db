/*
 * Moves objects across the boundary between managed Revit proxy classes and native pointers. The
 * ToNative converters write a proxy's native pointer into a caller's slot and handle a null proxy
 * according to a ManagedProxyToNativeParameter. The Creator functions wrap a native pointer and an
 * ownership flag in a new proxy. The FromNative functions take the pointer out of a handle, zero
 * the handle and give the pointer to a new owning proxy. The Delete functions run a destructor and
 * free memory only when the flags ask, and the Reset helpers zero a handle's first eight bytes.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Fills *nativeObj for a schedule field proxy, and every other ToNative converter here has the
    /// same four outcomes. A non-null proxy yields its own native pointer. A null proxy with a null
    /// convParam returns and leaves the slot as the caller left it. A null proxy whose option
    /// allows null writes null. Any other option throws.
    /// </summary>
    internal static unsafe void ScheduleFieldToNative(
        ScheduleFieldProxy managedObj,
        ScheduleField** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        // The native pointer is read from the proxy itself, so no new native object is made and
        // the slot gets whatever the proxy's getter returns.
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsScheduleField();
            return;
        }
        // No exception is raised on this path even though managedObj is null, so a caller that
        // passes no convParam must not rely on *nativeObj having been set.
        if (convParam is null)
            return;
        // This is the only option value that lets a null proxy through. A caller that sets it and
        // passes null gets a null native pointer, and with any other value the same call reaches
        // the throw below.
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        // The name string only builds the function identifier for the exception below and has no
        // other use.
        string functionName = "APIScheduleFieldProxyTypeConverter::ManagedToNative";
        // The exception carries a function identifier plus convParam.ArgName and convParam's
        // string form, so the error names the argument that was null rather than only the
        // converter.
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIScheduleFieldProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Writes zero over the first eight bytes of the handle through a long pointer and returns the
    /// same pointer so the call can be chained. The handle must be non-null and point at eight
    /// writable bytes. Nothing is released first, so whatever the handle pointed at is no longer
    /// reachable through it.
    /// </summary>
    internal static unsafe CopyableSetHandle* ResetCustomFieldValueListHandle(CopyableSetHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The same eight-byte zeroing as ResetCustomFieldValueListHandle, applied to a CopyableHandle.
    /// </summary>
    internal static unsafe CopyableHandle* ResetCustomFieldGraphicsListHandle(CopyableHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Zeroes a custom field properties handle in the same way and hands back the pointer it was
    /// given.
    /// </summary>
    internal static unsafe NativeCustomFieldPropertiesHandle* ResetCustomFieldPropertiesHandle(NativeCustomFieldPropertiesHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Calls create on the bridge creator and discards any result, so its only effect is whatever
    /// create does itself.
    /// </summary>
    internal static void InitializeCustomFieldBridge()
    {
        Autodesk.Revit.Proxy.DB.ICustomFieldServerBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call as InitializeCustomFieldBridge and returns constructor unchanged.
    /// The pointer is never read or written, so a null constructor passes straight through.
    /// </summary>
    internal static unsafe c.ICustomFieldServerBridgeCreatorConstructor* PrepareBridgeConstructor(c.ICustomFieldServerBridgeCreatorConstructor* constructor)
    {
        Autodesk.Revit.Proxy.DB.ICustomFieldServerBridgeCreator.create();
        return constructor;
    }

    /// <summary>
    /// Clears a one-row data pointer list handle by zeroing its first eight bytes. Any list it held
    /// is not freed here.
    /// </summary>
    internal static unsafe NativeCustomFieldOneRowDataPointerList* ResetCustomFieldOneRowDataPointerList(NativeCustomFieldOneRowDataPointerList* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The same zeroing for an owned one-row data list handle. Ownership of the old contents is not
    /// handled by this method.
    /// </summary>
    internal static unsafe NativeOwnedCustomFieldOneRowDataList* ResetCustomFieldOneRowDataHandleList(NativeOwnedCustomFieldOneRowDataList* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The same zeroing for an entry table handle, returning the pointer it was given.
    /// </summary>
    internal static unsafe NativeEntryTable* ResetCustomFieldOneRowDataHandleTable(NativeEntryTable* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Converts an image placement options proxy with the same null rules as ScheduleFieldToNative.
    /// The numeric argument in the exception differs between converters and is passed as given.
    /// </summary>
    internal static unsafe void ImagePlacementOptionsToNative(
        ImagePlacementOptionsProxy managedObj,
        ImagePlacementOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsImagePlacementOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIImagePlacementOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIImagePlacementOptionsProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native image instance in a new proxy and passes owned through unchanged. owned is
    /// marshaled as a one-byte value. Each call builds a new object, so two calls with the same
    /// pointer return two distinct proxies.
    /// </summary>
    internal static unsafe global::System.Object ImageInstanceProxy_ImageInstance_Creator(
        ImageInstance* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.ImageInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native ImageSymbol with ImageTypeProxy, so the proxy class and the native type
    /// here have different names.
    /// </summary>
    internal static unsafe global::System.Object ImageTypeProxy_ImageSymbol_Creator(
        ImageSymbol* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.ImageTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps native image type options and returns the proxy as System.Object, as every Creator
    /// here does. Callers cast it back to the proxy type.
    /// </summary>
    internal static unsafe global::System.Object ImageTypeOptionsProxy_ImageTypeOptions_Creator(
        ImageTypeOptions* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses is null instead of !=, so an overloaded equality operator on the proxy type, if there
    /// is one, is bypassed. The null handling is otherwise the same as ScheduleFieldToNative.
    /// </summary>
    internal static unsafe void ExternalResourceReferenceToNative(
        ExternalResourceReferenceProxy managedObj,
        ExternalResourceReference** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsExternalResourceReference();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIExternalResourceReferenceProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIExternalResourceReferenceProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Always runs DestructImageTypeOptions first. When bit 1 of flags is set it also frees the
    /// block with a sized delete of 136 bytes, and no other bit is read. For example, flags 0
    /// destroys the object but keeps its memory, and flags 1 destroys and frees it. self is
    /// returned either way, so after freeing it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteImageTypeOptions(
        ImageTypeOptions* self,
        uint flags
    )
    {
        DestructImageTypeOptions(self);
        if ((flags & 1u) != 0u)
            delete(self, 136ul);
        return self;
    }

    /// <summary>
    /// Zeroes an aux handle's first eight bytes and returns it. Nothing it pointed at is released.
    /// </summary>
    internal static unsafe AuxHandle* ResetAuxHandle(AuxHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The same zeroing for a native string list handle. The list it referred to, if any, is not
    /// freed here.
    /// </summary>
    internal static unsafe NativeStringListHandle* ResetNativeStringListHandle(NativeStringListHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// The same zeroing for a native transform list handle, returning the same pointer for
    /// chaining.
    /// </summary>
    internal static unsafe NativeTransformListHandle* ResetNativeTransformListHandle(NativeTransformListHandle* handle)
    {
        *(long*)handle = 0L;
        return handle;
    }

    /// <summary>
    /// Converts DGN import options. A null proxy is accepted only when the option allows a null
    /// native object, and it throws otherwise unless convParam is null.
    /// </summary>
    internal static unsafe void DgnImportOptionsToNative(
        DGNImportOptionsProxy managedObj,
        DGNImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsDGNImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIDGNImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDGNImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts DWG import options with the same is null test and the same three null outcomes as
    /// DgnImportOptionsToNative.
    /// </summary>
    internal static unsafe void DwgImportOptionsToNative(
        DWGImportOptionsProxy managedObj,
        DWGImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsDWGImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIDWGImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIDWGImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts 3DM import options. The slot receives the proxy's existing native pointer, not a
    /// copy of the options.
    /// </summary>
    internal static unsafe void ImportOptions3dmToNative(
        ImportOptions3DMProxy managedObj,
        ImportOptions3DM** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsImportOptions3DM();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIImportOptions3DMProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIImportOptions3DMProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts OBJ import options following the shared converter pattern.
    /// </summary>
    internal static unsafe void ObjImportOptionsToNative(
        OBJImportOptionsProxy managedObj,
        OBJImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsOBJImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIOBJImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIOBJImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts SAT import options. On the throwing path the exception names convParam.ArgName.
    /// </summary>
    internal static unsafe void SatImportOptionsToNative(
        SATImportOptionsProxy managedObj,
        SATImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsSATImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APISATImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISATImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts SKP import options following the shared converter pattern.
    /// </summary>
    internal static unsafe void SkpImportOptionsToNative(
        SKPImportOptionsProxy managedObj,
        SKPImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsSKPImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APISKPImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISKPImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts STEP import options following the shared converter pattern.
    /// </summary>
    internal static unsafe void StepImportOptionsToNative(
        STEPImportOptionsProxy managedObj,
        STEPImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsSTEPImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APISTEPImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISTEPImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Converts STL import options following the shared converter pattern.
    /// </summary>
    internal static unsafe void StlImportOptionsToNative(
        STLImportOptionsProxy managedObj,
        STLImportOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsSTLImportOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APISTLImportOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APISTLImportOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    internal static unsafe void* DeleteLinkLoadResult(
        LinkLoadResult* self,
        uint flags
    )
    {
        // The destructor runs before any flag test, so even flags 0 tears the object down while
        // leaving its memory allocated.
        RunLinkLoadResultDestructor(self);
        // Bit 1 asks for the memory to be freed; bit 4 then picks how: clear means FreeLinkLoadResultBlock, set means
        // a sized delete of 256 bytes. The returned pointer is the same self that came in, even
        // after it has been freed.
        if ((flags & 1u) != 0u)
        {
            // For example, flags 1 frees through FreeLinkLoadResultBlock and flags 5 uses the
            // sized delete. Flags 4 alone frees nothing, because bit 1 is clear and this test is
            // never reached.
            if ((flags & 4u) == 0u)
                FreeLinkLoadResultBlock(self);
            else
                delete(self, 256ul);
        }
        return self;
    }

    /// <summary>
    /// Wraps a native import instance in a new proxy whose ownership follows owned.
    /// </summary>
    internal static unsafe global::System.Object ImportInstanceProxy_ImportInstance_Creator(
        ImportInstance* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.ImportInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native independent tag in a new proxy with the ownership flag passed through.
    /// </summary>
    internal static unsafe global::System.Object IndependentTagProxy_IndependentTag_Creator(
        IndependentTag* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.IndependentTagProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts an initial color proxy under the shared ToNative rules. This group tests with !=
    /// rather than is null.
    /// </summary>
    internal static unsafe void InitialColorToNative(
        Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj,
        InitialColor** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsInitialColor();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIInitialColorProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIInitialColorProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Creates an InitialColorProxy around the native pointer, giving the converse of
    /// InitialColorToNative.
    /// </summary>
    internal static unsafe global::System.Object InitialColorProxy_InitialColor_Creator(
        InitialColor* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native flux intensity in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object InitialFluxIntensityProxy_InitialFluxIntensity_Creator(
        InitialFluxIntensity* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialFluxIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native illuminance intensity in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object InitialIlluminanceIntensityProxy_InitialIlluminanceIntensity_Creator(
        InitialIlluminanceIntensity* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialIlluminanceIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts an initial intensity proxy under the shared ToNative rules.
    /// </summary>
    internal static unsafe void InitialIntensityToNative(
        Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj,
        InitialIntensity** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsInitialIntensity();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIInitialIntensityProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIInitialIntensityProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native initial intensity. The object's concrete kind is not inspected, so the result
    /// is always an InitialIntensityProxy.
    /// </summary>
    internal static unsafe global::System.Object InitialIntensityProxy_InitialIntensity_Creator(
        InitialIntensity* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native luminous intensity in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object InitialLuminousIntensityProxy_InitialLuminousIntensity_Creator(
        InitialLuminousIntensity* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialLuminousIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native wattage intensity in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object InitialWattageIntensityProxy_InitialWattageIntensity_Creator(
        InitialWattageIntensity* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.InitialWattageIntensityProxy(pNativeObj, owned);
    }

    internal static unsafe global::System.Object InsertableObjectProxy_InsertableObj_Creator(
        InsertableObj* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        // Casts the InsertableObj pointer to ElementType before constructing the proxy, because
        // the proxy is built from an ElementType pointer. In C# the cast leaves the address
        // unchanged.
        return new Autodesk.Revit.Proxy.DB.InsertableObjectProxy((ElementType*)pNativeObj, owned);
    }

    internal static unsafe global::System.Object InstanceProxy_Instance_Creator(
        Instance* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        // Wraps a native instance in a new InstanceProxy.
        return new Autodesk.Revit.Proxy.DB.InstanceProxy(pNativeObj, owned);
    }

    internal static unsafe void* DeleteLeader(
        Leader* self,
        uint flags
    )
    {
        // This call always runs; bits 1 and 4 of flags then decide as in DeleteLinkLoadResult,
        // here choosing between FreeLeaderBlock and a sized delete of 144 bytes.
        RunLeaderDestructor(self);
        if ((flags & 1u) != 0u)
        {
            // For example, flags 3 has bit 4 clear and goes to FreeLeaderBlock, while flags 5 uses
            // the 144-byte delete.
            if ((flags & 4u) == 0u)
                FreeLeaderBlock(self);
            else
                delete(self, 144ul);
        }
        return self;
    }

    /// <summary>
    /// Wraps a native leader in a LeaderProxy. DeleteLeader is the matching teardown for the native
    /// side.
    /// </summary>
    internal static unsafe global::System.Object LeaderProxy_Leader_Creator(
        Leader* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LeaderProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native LevelAssociationCell with LevelAssociationDataProxy.
    /// </summary>
    internal static unsafe global::System.Object LevelAssociationDataProxy_LevelAssociationCell_Creator(
        LevelAssociationCell* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LevelAssociationDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native LevelAttributes with LevelTypeProxy.
    /// </summary>
    internal static unsafe global::System.Object LevelTypeProxy_LevelAttributes_Creator(
        LevelAttributes* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LevelTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native level in a LevelProxy with ownership passed through.
    /// </summary>
    internal static unsafe global::System.Object LevelProxy_Level_Creator(
        Level* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LevelProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a light distribution proxy under the shared ToNative rules.
    /// </summary>
    internal static unsafe void LightDistributionToNative(
        Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj,
        LightDistribution** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsLightDistribution();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APILightDistributionProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILightDistributionProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native light distribution in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object LightDistributionProxy_LightDistribution_Creator(
        LightDistribution* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Takes the light family out of the handle. A null pointer gives a null managedObj and leaves
    /// the handle as it was. A non-null pointer is cleared from the handle before a proxy is built
    /// with owned set to true. After a non-null call the handle holds zero and the pointer lives in
    /// the proxy.
    /// </summary>
    internal static unsafe void LightFamilyFromNative(
        LightFamilyHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj
    )
    {
        // The handle is read as one pointer-sized slot holding the LightFamily pointer.
        LightFamily* native = *(LightFamily**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(LightFamily**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy(native, true);
        }
    }

    /// <summary>
    /// Follows the same take-and-clear steps as LightFamilyFromNative for a light type. A null
    /// handle pointer yields a null proxy.
    /// </summary>
    internal static unsafe void LightTypeFromNative(
        LightTypeHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj
    )
    {
        LightType* native = *(LightType**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(LightType**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy(native, true);
        }
    }

    /// <summary>
    /// Always runs the light family destructor and frees 32 bytes only when bit 1 of flags is set.
    /// It returns self either way.
    /// </summary>
    internal static unsafe void* DeleteLightFamily(
        LightFamily* self,
        uint flags
    )
    {
        RunLightFamilyDestructor(self);
        if ((flags & 1u) != 0u)
            delete(self, 32ul);
        return self;
    }

    /// <summary>
    /// Moves a light group manager out of its handle into an owning proxy, clearing the handle only
    /// when the pointer was non-null.
    /// </summary>
    internal static unsafe void LightGroupManagerFromNative(
        LightGroupManagerHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj
    )
    {
        LightGroupManager* native = *(LightGroupManager**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(LightGroupManager**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy(native, true);
        }
    }

    /// <summary>
    /// Moves a light group out of its handle following the LightFamilyFromNative steps.
    /// </summary>
    internal static unsafe void LightGroupFromNative(
        LightGroupHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj
    )
    {
        // The handle's slot is read as a LightGroupProxy pointer, and that same pointer type is
        // what the proxy constructor receives.
        LightGroupProxy* native = *(LightGroupProxy**)nativeObj;
        if (native == null)
        {
            managedObj = null;
        }
        else
        {
            *(LightGroupProxy**)nativeObj = null;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(native, true);
        }
    }

    /// <summary>
    /// Runs the manager destructor, then frees 24 bytes when bit 1 is set. With flags 0 the memory
    /// stays allocated.
    /// </summary>
    internal static unsafe void* DeleteLightGroupManager(
        LightGroupManager* self,
        uint flags
    )
    {
        RunLightGroupManagerDestructor(self);
        if ((flags & 1u) != 0u)
            delete(self, 24ul);
        return self;
    }

    /// <summary>
    /// Always tears down the light group and frees 32 bytes only on bit 1. The pointer returned is
    /// the one passed in.
    /// </summary>
    internal static unsafe void* DeleteLightGroup(
        LightGroupProxy* self,
        uint flags
    )
    {
        RunLightGroupDestructor(self);
        if ((flags & 1u) != 0u)
            delete(self, 32ul);
        return self;
    }

    /// <summary>
    /// Converts a light shape proxy under the shared ToNative rules.
    /// </summary>
    internal static unsafe void LightShapeToNative(
        Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj,
        LightShape** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsLightShape();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APILightShapeProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILightShapeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Wraps a native light shape. The proxy type is fixed here and does not depend on the shape's
    /// kind.
    /// </summary>
    internal static unsafe global::System.Object LightShapeProxy_LightShape_Creator(
        LightShape* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a loss factor proxy under the shared ToNative rules.
    /// </summary>
    internal static unsafe void LossFactorToNative(
        Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj,
        LossFactor** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsLossFactor();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APILossFactorProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILossFactorProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Runs the light type destructor, and a set bit 1 also frees 24 bytes.
    /// </summary>
    internal static unsafe void* DeleteLightType(
        LightType* self,
        uint flags
    )
    {
        RunLightTypeDestructor(self);
        if ((flags & 1u) != 0u)
            delete(self, 24ul);
        return self;
    }

    /// <summary>
    /// Wraps a native line and text attribute symbol in its proxy.
    /// </summary>
    internal static unsafe global::System.Object LineAndTextAttrSymbolProxy_LineAndTextAttrSymbol_Creator(
        LineAndTextAttrSymbol* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LineAndTextAttrSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native line light shape in its Lighting proxy.
    /// </summary>
    internal static unsafe global::System.Object LineLightShapeProxy_LineLightShape_Creator(
        LineLightShape* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.LineLightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs the native LinearDimString with LinearDimensionProxy.
    /// </summary>
    internal static unsafe global::System.Object LinearDimensionProxy_LinearDimString_Creator(
        LinearDimString* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LinearDimensionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps native linear dimension geometry options in their proxy.
    /// </summary>
    internal static unsafe global::System.Object LinearDimensionGeometryOptionsProxy_LinearDimensionGeometryOptions_Creator(
        LinearDimensionGeometryOptions* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.LinearDimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native loss factor, giving the converse of LossFactorToNative.
    /// </summary>
    internal static unsafe global::System.Object LossFactorProxy_LossFactor_Creator(
        LossFactor* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned
    )
    {
        return new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a multi-reference annotation type using an is null test. The null outcomes match
    /// the other converters.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationTypeToNative(
        MultiReferenceAnnotationTypeProxy managedObj,
        MultiReferenceAnnotationType** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (!(managedObj is null))
        {
            *nativeObj = managedObj.getNativeObjectAsMultiReferenceAnnotationType();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIMultiReferenceAnnotationTypeProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIMultiReferenceAnnotationTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
    }

    /// <summary>
    /// Always calls TearDownMultiReferenceAnnotationOptions, then frees 136 bytes only when bit 1
    /// of flags is set. For example, flags 0 leaves the block allocated after teardown.
    /// </summary>
    internal static unsafe void* DeleteMultiReferenceAnnotationOptions(
        MultiReferenceAnnotationOptions* self,
        uint flags
    )
    {
        TearDownMultiReferenceAnnotationOptions(self);
        if ((flags & 1u) != 0u)
            delete(self, 136ul);
        return self;
    }

    /// <summary>
    /// Converts multi-reference annotation options. A null proxy throws unless convParam is null or
    /// its option allows a null native object.
    /// </summary>
    internal static unsafe void MultiReferenceAnnotationOptionsToNative(
        MultiReferenceAnnotationOptionsProxy managedObj,
        MultiReferenceAnnotationOptions** nativeObj,
        ManagedProxyToNativeParameter convParam
    )
    {
        if (managedObj != null)
        {
            *nativeObj = managedObj.getNativeObjectAsMultiReferenceAnnotationOptions();
            return;
        }
        if (convParam is null)
            return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
            *nativeObj = null;
            return;
        }
        string functionName = "APIMultiReferenceAnnotationOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIMultiReferenceAnnotationOptionsProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
    }
}
