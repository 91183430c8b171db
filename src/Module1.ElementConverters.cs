/*
 * Moves object references between managed proxy wrappers and native pointers, and releases or
 * resets native objects. Creator methods wrap a native pointer in a proxy together with an
 * ownership flag. ToNative converters write a proxy's native pointer into a caller-supplied slot;
 * when the proxy is null they either leave the slot alone, write null, or throw, depending on the
 * conversion parameter. NativeTo converters build proxies from handles: some take ownership by
 * clearing the handle, and others only borrow the pointer. Release methods run an object's
 * teardown and free its memory only when flag bit 0 is set, and ZeroOut methods clear the first 8
 * bytes of a structure. The methods keep no fields, so they share no state and need no order of
 * calls.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

partial class Module1
{
    /// <summary>
    /// Writes a 64-bit zero over the first 8 bytes at h and leaves the rest of the structure as it
    /// was. This does not free or tear down anything that field referred to, so it only suits a
    /// slot whose previous content is already released or never owned.
    /// </summary>
    internal static unsafe NativeRecordTable* ZeroOutCurveLoopHandleTable(NativeRecordTable* h)
    {
        *(long*)h = 0L;
        // Returning the same pointer lets the caller use the reset structure directly in an
        // expression.
        return h;
    }

    /// <summary>
    /// Delegates entirely to ConvertNativeToFolderItemInfo, which fills managedObj from the native object.
    /// </summary>
    internal static unsafe void ConvertFolderItemInfoToManaged(
      FolderItemInfo* nativeObj,
      ref FolderItemInfoProxy managedObj)
    {
      ConvertNativeToFolderItemInfo(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Runs the teardown on every call, but frees the 24-byte block only when bit 0 of flags is
    /// set. With flags 0 the object is torn down and its storage stays with the caller. With flags
    /// 1 the storage is also released.
    /// </summary>
    internal static unsafe void* ReleaseFolderItemInfo(FolderItemInfo* h, uint flags)
    {
      // The teardown has to run before the delete, because after the delete h no longer refers to
      // live memory.
      TearDownFolderItemInfo(h);
      if (((int) flags & 1) != 0)
        @delete(h, 24UL);
      // The address comes back unchanged even after the block has been freed, so a caller that
      // passed bit 0 must not dereference the result.
      return h;
    }

    /// <summary>
    /// Wraps a native pointer in a new proxy and passes owned on unchanged. Because of the U1
    /// marshalling, the native side supplies the flag as a single byte.
    /// </summary>
    internal static unsafe object BrowserOrganizationProxy_BrowserOrganization_Creator(
      BrowserOrganization* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      // No null or type check happens here, so a null pNativeObj ends up inside the proxy as it
      // is.
      return new BrowserOrganizationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Null handling has three outcomes. A null convParam returns silently and leaves the slot as
    /// it was. The AllowNull option writes a null pointer. Any other option throws. A non-null
    /// proxy writes the pointer returned by its HVACLoadScheduleElem getter into the slot.
    /// </summary>
    internal static unsafe void ConvertBuildingOperatingDayScheduleToNative(
      Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj,
      HVACLoadScheduleElem** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        // Without a conversion parameter there is no argument name to report and no option to
        // consult, so the method returns without touching the slot.
        if (convParam == null)
          return;
        // Only this option turns a null proxy into a null native pointer. Every other option value
        // falls through to the exception.
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          // The exception carries convParam.ArgName, so the failure names the argument that was
          // null. The FunctionIdProxy arguments identify the converter that raised it.
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIHVACLoadScheduleElemProxyTypeConverter.h", 79, "APIHVACLoadScheduleElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsHVACLoadScheduleElem();
    }

    /// <summary>
    /// Wraps a BuildingOperatingYearSchedule pointer without validating it. The owned flag tells
    /// the proxy whether it holds the native object.
    /// </summary>
    internal static unsafe object BuildingOperatingYearScheduleProxy_BuildingOperatingYearSchedule_Creator(
      BuildingOperatingYearSchedule* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Creates a lighting-shape proxy around the given pointer, passing the ownership flag through.
    /// </summary>
    internal static unsafe object CircleLightShapeProxy_CircleLightShape_Creator(
      CircleLightShape* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same as ZeroOutCurveLoopHandleTable: the first 8 bytes at h are zeroed and h is returned.
    /// </summary>
    internal static unsafe ValueBuffer* ZeroOutValueBuffer(ValueBuffer* h)
    {
      *(long*) h = 0L;
      return h;
    }

    /// <summary>
    /// Creates a ColorFillLegendProxy from the native pointer and ownership flag, with no check on
    /// either.
    /// </summary>
    internal static unsafe object ColorFillLegendProxy_ColorFillLegend_Creator(
      ColorFillLegend* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.ColorFillLegendProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Applies the same three-way null handling as the other ToNative converters. For a non-null
    /// proxy, the slot receives the ConnectorElem pointer, stored as a 64-bit value.
    /// </summary>
    internal static unsafe void ConvertConnectorElementToNative(
      Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj,
      ConnectorElem** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          // This is reached when the proxy is null and convParam is present but does not allow
          // null.
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIConnectorElemProxyTypeConverter.h", 79, "APIConnectorElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsConnectorElem();
    }

    /// <summary>
    /// Uses the const getter, getNativeObjectAsConstGEdge. Code that writes to the edge through the
    /// slot would need a mutable accessor, and none is offered for edges here.
    /// </summary>
    internal static unsafe void ConvertEdgeToNative(
      Autodesk.Revit.Proxy.DB.EdgeProxy managedObj,
      GEdge** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGEdgeProxyTypeConverter.h", 99, "APIGEdgeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsConstGEdge();
    }

    /// <summary>
    /// This is the reverse direction of ConvertConnectorElementToNative: it wraps a ConnectorElem
    /// pointer in a ConnectorElementProxy.
    /// </summary>
    internal static unsafe object ConnectorElementProxy_ConnectorElem_Creator(
      ConnectorElem* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.ConnectorElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The proxy type, InternalOriginProxy, is built from a CoordinateSystemDisplayElem pointer.
    /// Nothing here checks that the pointer refers to that kind of element.
    /// </summary>
    internal static unsafe object InternalOriginProxy_CoordinateSystemDisplayElem_Creator(
      CoordinateSystemDisplayElem* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new InternalOriginProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Null handling matches ConvertConnectorElementToNative. A non-null proxy yields its CurveElem
    /// pointer.
    /// </summary>
    internal static unsafe void ConvertCurveElementToNative(
      Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj,
      CurveElem** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICurveElemProxyTypeConverter.h", 79, "APICurveElemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCurveElem();
    }

    /// <summary>
    /// A null proxy with a null convParam leaves the caller's ReferencePoint slot as it was.
    /// AllowNull writes zero, and other options throw.
    /// </summary>
    internal static unsafe void ConvertReferencePointToNative(
      Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj,
      ReferencePoint** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIReferencePointProxyTypeConverter.h", 79, "APIReferencePointProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsReferencePoint();
    }

    /// <summary>
    /// Tears down the helper object, then frees its 16-byte block only if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseCurveByPointsUtils(CurveByPointsUtils* h, uint flags)
    {
      DestructCurveByPointsUtils(h);
      if (((int) flags & 1) != 0)
        @delete(h, 16UL);
      return h;
    }

    /// <summary>
    /// This is the read-only counterpart of ConvertCurveToNativeMutable. The two differ only in
    /// which getter fills the slot and in the numeric argument given to FunctionIdProxy.
    /// </summary>
    internal static unsafe void ConvertCurveToNative(
      Autodesk.Revit.Proxy.DB.CurveProxy managedObj,
      GCurve** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 99, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsConstGCurve();
    }

    /// <summary>
    /// Fills the slot with the mutable GCurve pointer from getNativeObjectAsGCurve, for callers
    /// that need to modify the curve. The null handling is the same as in the const variant.
    /// </summary>
    internal static unsafe void ConvertCurveToNativeMutable(
      Autodesk.Revit.Proxy.DB.CurveProxy managedObj,
      GCurve** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 120, "APIGCurveProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsGCurve();
    }

    /// <summary>
    /// Clears only the first 8 bytes of the cell and returns the same pointer. Any other fields
    /// keep their previous values.
    /// </summary>
    internal static unsafe NativeCell* ZeroOutCurveList(NativeCell* h)
    {
      *(long*) h = 0L;
      return h;
    }

    /// <summary>
    /// Wraps a CurveElementFilter pointer and passes the ownership flag to the proxy.
    /// </summary>
    internal static unsafe object CurveElementFilterProxy_CurveElementFilter_Creator(
      CurveElementFilter* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.CurveElementFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Reads the pointer stored in the handle and passes it to ConvertNativeToICustomFieldPropertiesBase, which fills managedObj. The
    /// handle itself is left as it is.
    /// </summary>
    internal static unsafe void ConvertNativeToCustomFieldProperties(
      NativeCustomFieldPropertiesHandle* nativeObj,
      ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj)
    {
      ConvertNativeToICustomFieldPropertiesBase(*(ICustomFieldPropertyBase**) nativeObj, ref managedObj);
    }

    /// <summary>
    /// Destroys the schedule item, then frees its 56 bytes only when bit 0 of flags is set. The
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void* ReleaseScheduleItem(ScheduleItem* h, uint flags)
    {
      RunScheduleItemDestructor(h);
      if (((int) flags & 1) != 0)
        @delete(h, 56UL);
      return h;
    }

    /// <summary>
    /// Runs the teardown first, then frees memory only when bit 1 of flags is set. Within that
    /// case, bit 4 selects the sized 152-byte delete, and otherwise the memory goes through FreeCustomFieldDataBlock.
    /// The pointer is returned unchanged in every case.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldData(CustomFieldData* h, uint flags)
    {
      // The destructor runs regardless of flags, so a call with flags 0 still ends the object's
      // life without releasing its storage.
      RunCustomFieldDataDestructor(h);
      if (((int) flags & 1) != 0)
      {
        // For example, flags 1 frees through FreeCustomFieldDataBlock, and flags 5 uses the sized
        // 152-byte delete. Flags 4 frees nothing, because bit 0 is clear.
        if (((int) flags & 4) == 0)
          FreeCustomFieldDataBlock(h);
        else
          @delete(h, 152UL);
      }
      return h;
    }

    /// <summary>
    /// Takes ownership of the object the handle points to. The handle is cleared, and the new proxy
    /// is created with owned set to true. An empty handle yields a null proxy.
    /// </summary>
    internal static unsafe void ConvertNativeToCustomFieldData(
      CustomFieldDataHandle* nativeObj,
      ref Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj)
    {
      // Reads the pointer stored in the first pointer-sized field of the handle.
      ulong num = (ulong) *(nint*) nativeObj;
      if (num == 0UL)
      {
        // With a zero pointer there is nothing to wrap, and the handle is left as it was.
        managedObj = null;
      }
      else
      {
        // The handle is cleared before the proxy is built, so the proxy becomes the only holder of
        // the pointer. Converting the same handle a second time therefore yields null rather than
        // a second owner.
        CustomFieldData* ptr = (CustomFieldData*) num;
        *(long*) nativeObj = 0L;
        managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldDataProxy(ptr, true);
      }
    }

    /// <summary>
    /// A null proxy either leaves the CustomFieldGraphics slot unchanged, writes null, or throws,
    /// according to convParam.
    /// </summary>
    internal static unsafe void ConvertCustomFieldGraphicsToNative(
      Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj,
      CustomFieldGraphics** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldGraphicsProxyTypeConverter.h", 69, "APICustomFieldGraphicsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCustomFieldGraphics();
    }

    /// <summary>
    /// Writes the CustomFieldInformation pointer for a non-null proxy. Otherwise it follows the
    /// shared null rules.
    /// </summary>
    internal static unsafe void ConvertCustomFieldInformationToNative(
      Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj,
      CustomFieldInformation** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldInformationProxyTypeConverter.h", 69, "APICustomFieldInformationProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCustomFieldInformation();
    }

    /// <summary>
    /// Converts a CustomFieldNecessaryData proxy into its native pointer, with the same three null
    /// outcomes as the other ToNative converters.
    /// </summary>
    internal static unsafe void ConvertCustomFieldNecessaryDataToNative(
      Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj,
      CustomFieldNecessaryData** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldNecessaryDataProxyTypeConverter.h", 69, "APICustomFieldNecessaryDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCustomFieldNecessaryData();
    }

    /// <summary>
    /// Borrows rather than takes. Unlike ConvertNativeToCustomFieldData, the handle keeps its
    /// pointer, and the proxy is created with owned set to false. Two calls on the same handle give
    /// two non-owning proxies of one native object.
    /// </summary>
    internal static unsafe void ConvertNativeToCustomFieldOneRowData(
      CustomFieldOneRowDataHandle* nativeObj,
      ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj)
    {
      ulong num = (ulong) *(nint*) nativeObj;
      if (num == 0UL)
      {
        managedObj = null;
      }
      else
      {
        CustomFieldOneRowData* ptr = (CustomFieldOneRowData*) num;
        // With owned set to false, the proxy must not outlive whatever owns the native row data.
        managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy(ptr, false);
      }
    }

    /// <summary>
    /// Passes the CustomFieldOneRowData pointer held by the proxy, or applies the null rules when
    /// the proxy is null.
    /// </summary>
    internal static unsafe void ConvertCustomFieldOneRowDataToNative(
      Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj,
      CustomFieldOneRowData** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldOneRowDataProxyTypeConverter.h", 75, "APICustomFieldOneRowDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCustomFieldOneRowData();
    }

    /// <summary>
    /// This is the const variant for geometry objects. It fills the slot from
    /// getNativeObjectAsConstGNode.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectToNative(
      Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj,
      GNode** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 99, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsConstGNode();
    }

    /// <summary>
    /// This is the mutable variant of ConvertGeometryObjectToNative. It uses getNativeObjectAsGNode
    /// and a different numeric argument in the FunctionIdProxy.
    /// </summary>
    internal static unsafe void ConvertGeometryObjectToGNode(
      Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj,
      GNode** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 120, "APIGNodeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsGNode();
    }

    /// <summary>
    /// Destroys the information object and frees its 64-byte block only when flag bit 0 is set.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldInformation(CustomFieldInformation* h, uint flags)
    {
      RunCustomFieldInformationDestructor(h);
      if (((int) flags & 1) != 0)
        @delete(h, 64UL);
      return h;
    }

    /// <summary>
    /// Tears down the object first, then frees 24 bytes if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldNecessaryData(CustomFieldNecessaryData* h, uint flags)
    {
      RunCustomFieldNecessaryDataDestructor(h);
      if (((int) flags & 1) != 0)
        @delete(h, 24UL);
      return h;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the list structure and returns it. Nothing held there is
    /// released.
    /// </summary>
    internal static unsafe NativeForgeTypeIdList* ZeroOutForgeTypeIdList(NativeForgeTypeIdList* h)
    {
      *(long*) h = 0L;
      return h;
    }

    /// <summary>
    /// Runs the value's destructor, and with bit 0 of flags set also frees its 24 bytes.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldValue(CustomFieldValue* h, uint flags)
    {
      RunCustomFieldValueDestructor(h);
      if (((int) flags & 1) != 0)
        @delete(h, 24UL);
      return h;
    }

    /// <summary>
    /// Tears down the row data, then frees its 232 bytes only when bit 0 is set.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldOneRowData(CustomFieldOneRowData* h, uint flags)
    {
      DestructCustomFieldOneRowData(h);
      if (((int) flags & 1) != 0)
        @delete(h, 232UL);
      return h;
    }

    /// <summary>
    /// Destroys the graphics object, then frees its 16-byte block if bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseCustomFieldGraphics(CustomFieldGraphics* h, uint flags)
    {
      RunCustomFieldGraphicsDestructor(h);
      if (((int) flags & 1) != 0)
        @delete(h, 16UL);
      return h;
    }

    /// <summary>
    /// Resets the first 8 bytes of the geometry list to zero and returns the same address.
    /// </summary>
    internal static unsafe NativeGeometryObjectList* ZeroOutGeometryObjectList(NativeGeometryObjectList* h)
    {
      *(long*) h = 0L;
      return h;
    }

    /// <summary>
    /// Null handling matches the other ToNative converters. A non-null proxy yields its
    /// CustomFieldValue pointer.
    /// </summary>
    internal static unsafe void ConvertCustomFieldValueToNative(
      Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj,
      CustomFieldValue** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APICustomFieldValueProxyTypeConverter.h", 69, "APICustomFieldValueProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsCustomFieldValue();
    }

    /// <summary>
    /// Wraps a CustomInitialColor pointer in a lighting proxy and passes the ownership flag
    /// through.
    /// </summary>
    internal static unsafe object CustomInitialColorProxy_CustomInitialColor_Creator(
      CustomInitialColor* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The managed bounding box maps to a native BoundedSpace pointer, taken from
    /// getNativeObjectAsBoundedSpace.
    /// </summary>
    internal static unsafe void ConvertBoundingBoxXYZToNative(
      Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj,
      BoundedSpace** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIBoundedSpaceProxyTypeConverter.h", 75, "APIBoundedSpaceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsBoundedSpace();
    }

    /// <summary>
    /// Converts rendering settings to the native GRenderSettings pointer the proxy holds. The null
    /// cases follow convParam.
    /// </summary>
    internal static unsafe void ConvertRenderingSettingsToNative(
      Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj,
      GRenderSettings** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\GraphicsAPI\\inc\\APIGRenderSettingsProxyTypeConverter.h", 82, "APIGRenderSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsGRenderSettings();
    }

    /// <summary>
    /// Writes the ViewOrientation3D pointer, or applies the shared null rules.
    /// </summary>
    internal static unsafe void ConvertViewOrientation3DToNative(
      Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj,
      ViewOrientation3D** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIViewOrientation3DProxyTypeConverter.h", 69, "APIViewOrientation3DProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewOrientation3D();
    }

    /// <summary>
    /// Wraps a native 3D view pointer, passing the ownership flag unchanged.
    /// </summary>
    internal static unsafe object View3DProxy_DBView3d_Creator(
      DBView3d* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new View3DProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A ViewDraftingProxy is built here from a DBViewAnonDrafting pointer.
    /// </summary>
    internal static unsafe object ViewDraftingProxy_DBViewAnonDrafting_Creator(
      DBViewAnonDrafting* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new ViewDraftingProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Passes the Viewport pointer held by the proxy into the slot, with the usual null handling.
    /// </summary>
    internal static unsafe void ConvertViewportToNative(
      Autodesk.Revit.Proxy.DB.ViewportProxy managedObj,
      Viewport** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Revit\\RevitDBAPI\\inc\\APIViewportProxyTypeConverter.h", 79, "APIViewportProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsViewport();
    }

    /// <summary>
    /// ViewSheetProxy is built from a DBViewDrafting pointer. Nothing here checks the native type.
    /// </summary>
    internal static unsafe object ViewSheetProxy_DBViewDrafting_Creator(
      DBViewDrafting* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new ViewSheetProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a PlanViewRange proxy to its native pointer, or applies the null rules.
    /// </summary>
    internal static unsafe void ConvertPlanViewRangeToNative(
      Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj,
      PlanViewRange** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIPlanViewRangeProxyTypeConverter.h", 69, "APIPlanViewRangeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsPlanViewRange();
    }

    /// <summary>
    /// Wraps a DBViewPlan pointer in a ViewPlanProxy.
    /// </summary>
    internal static unsafe object ViewPlanProxy_DBViewPlan_Creator(
      DBViewPlan* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new ViewPlanProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Supplies the ImageTypeOptions pointer for a non-null proxy. A null proxy is handled
    /// according to convParam.
    /// </summary>
    internal static unsafe void ConvertImageTypeOptionsToNative(
      Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy managedObj,
      ImageTypeOptions** nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        if (convParam == null)
          return;
        if (convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
        {
          *(long*) nativeObj = 0L;
        }
        else
        {
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIImageTypeOptionsProxyTypeConverter.h", 75, "APIImageTypeOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
      }
      else
        *(long*) nativeObj = (long) managedObj.getNativeObjectAsImageTypeOptions();
    }

    /// <summary>
    /// An ImageViewProxy is built from a DBViewRendering pointer and the ownership flag.
    /// </summary>
    internal static unsafe object ImageViewProxy_DBViewRendering_Creator(
      DBViewRendering* pNativeObj,
      [MarshalAs(UnmanagedType.U1)] bool owned)
    {
      return new ImageViewProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Colors travel by value. The 32-bit value at nativeObj is read, and a new ColorProxy is built
    /// on each call. A null managedObj is never produced, and nativeObj is dereferenced without a
    /// null check.
    /// </summary>
    internal static unsafe void ConvertNativeToColor(
      uint* nativeObj,
      ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
    {
      managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
    }

    /// <summary>
    /// The slot holds a 32-bit color value, not a pointer. With AllowNull a null proxy leaves the
    /// slot unchanged instead of writing 0, so the caller's prior value survives, as a null
    /// convParam does.
    /// </summary>
    internal static unsafe void ConvertColorToNative(
      Autodesk.Revit.Proxy.DB.ColorProxy managedObj,
      uint* nativeObj,
      ManagedProxyToNativeParameter convParam)
    {
      if (managedObj == null)
      {
        // When managedObj is null, both a missing convParam and the AllowNull option return
        // without writing. Because of the short-circuit, convParam is known to be non-null at the
        // throw below.
        if (convParam == null || convParam.Option == ManagedProxyToNativeOption.omManagedObjectAllowsNativeObjectToBeNull)
          return;
        // The exception is raised only for a null color whose option forbids null, and it reports
        // convParam.ArgName.
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
      }
      else
        *(int*) nativeObj = (int) managedObj.getAColor();
    }

    /// <summary>
    /// Takes ownership in the same way as ConvertNativeToCustomFieldData. The handle is cleared,
    /// and the proxy is created with owned set to true. An empty handle gives null and stays
    /// untouched.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleHeightsOnSheet(
      ScheduleHeightsOnSheetHandle* nativeObj,
      ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj)
    {
      ulong num = (ulong) *(nint*) nativeObj;
      if (num == 0UL)
      {
        managedObj = null;
      }
      else
      {
        // After the handle is cleared, the proxy alone holds the pointer, so a repeat conversion
        // of the same handle returns null.
        ScheduleHeightsOnSheet* ptr = (ScheduleHeightsOnSheet*) num;
        *(long*) nativeObj = 0L;
        managedObj = new Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy(ptr, true);
      }
    }

    /// <summary>
    /// Treats count as a number of 4-byte elements. For example, count 3 gives n = 12. That byte
    /// count is passed as both the destination capacity and the amount to copy.
    /// </summary>
    internal static unsafe void CopyMemoryBlock(void* toObj, void* fromObj, ulong count)
    {
      ulong n = count * 4UL;
      CopyBufferChecked(toObj, n, fromObj, n);
    }

    /// <summary>
    /// Ignores both arguments and returns immediately, so calling it has no effect.
    /// </summary>
    internal static unsafe void NoOperation(ulong size, void* pointer)
    {
    }

    /// <summary>
    /// Takes the native pointer directly rather than through a handle. A null pointer gives a null
    /// proxy, and any other pointer is wrapped without ownership, so the native schema's lifetime
    /// stays with its existing owner.
    /// </summary>
    internal static unsafe void ConvertNativeToScheduleDefinition(
      ScheduleSchema* nativeObj,
      ref Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy managedObj)
    {
      if (nativeObj == null)
        managedObj = null;
      else
        managedObj = new Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy(nativeObj, false);
    }
}
