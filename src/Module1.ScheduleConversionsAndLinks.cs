internal partial class Module1
{
    /// <summary>
    /// The native enum is read as a raw 4-byte int and cast to the proxy enum. A C# enum cast does
    /// no range check, so a native value with no named proxy member still comes through as that
    /// number.
    /// </summary>
    internal unsafe static void ToManagedScheduleFieldType(ScheduleFieldType.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFieldTypeProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The first 8 bytes of the handle hold the native pointer. A zero there yields a null proxy
    /// without calling the converter, so ConvertNativeToCustomFieldData only ever receives a handle
    /// whose stored pointer is non-zero.
    /// </summary>
    internal unsafe static void ToManagedCustomFieldData(CustomFieldDataHandle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj,
        _api_proxytype_tag_owner tag)
    {
        {
            // The slot is read as a long so the whole 64-bit pointer is tested. A handle that
            // holds only a non-zero upper half still counts as non-empty.
            if (*(long*)nativeObj == 0)
            {
                managedObj = null;
            }
            else
            {
                // The helper gets the handle itself rather than the pointer read above, so it does
                // its own dereference.
                ConvertNativeToCustomFieldData(nativeObj, ref managedObj);
            }
        }
    }

    /// <summary>
    /// The id is the single int at the start of the native struct. A native id of 7, for example,
    /// becomes new ScheduleFieldIdProxy(7); the struct is not otherwise inspected and no value is
    /// rejected.
    /// </summary>
    internal unsafe static void ToManagedScheduleFieldId(ScheduleFieldId* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj,
        _api_proxytype_tag_schedulefieldid tag)
    {
        {
            System.Int32 arg0 = (*(int*)nativeObj);
            managedObj = new Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy(arg0);
        }
    }

    /// <summary>
    /// Unlike the ref-class converters, the destination is a ScheduleFieldId* rather than a
    /// pointer-to-pointer, and the proxy is passed by value rather than by ref. All of the writing
    /// is left to ConvertScheduleFieldIdToNative.
    /// </summary>
    internal unsafe static void ToNativeScheduleFieldId(Autodesk.Revit.Proxy.DB.ScheduleFieldIdProxy managedObj,
        ScheduleFieldId* nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_schedulefieldid tag)
    {
        ConvertScheduleFieldIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This is the same raw-int read as the other enum converters. Whatever 4-byte value the native
    /// side holds becomes the proxy value unchanged.
    /// </summary>
    internal unsafe static void ToManagedScheduleFieldDisplayType(ScheduleFieldDisplayType.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The proxy's numeric value overwrites the first 4 bytes of the native slot, so this method
    /// and ToManagedScheduleFieldDisplayType round-trip exactly: proxy 2 is written as native 2 and
    /// reads back as 2. unusedParam and tag are never read.
    /// </summary>
    internal unsafe static void ToNativeScheduleFieldDisplayType(ref Autodesk.Revit.Proxy.DB.ScheduleFieldDisplayTypeProxy managedObj,
        ScheduleFieldDisplayType.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The horizontal alignment is read as the int at nativeObj. Native and proxy members must
    /// therefore share numeric values for the mapping to mean the same thing on both sides.
    /// </summary>
    internal unsafe static void ToManagedScheduleHorizontalAlignment(ScheduleHorizontalAlignment.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// This is the inverse of the reader above: the int value of the proxy is stored into the
    /// native enum slot with no validation.
    /// </summary>
    internal unsafe static void ToNativeScheduleHorizontalAlignment(ref Autodesk.Revit.Proxy.DB.ScheduleHorizontalAlignmentProxy managedObj,
        ScheduleHorizontalAlignment.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The vertical alignment uses the same 4-byte reinterpretation as the horizontal one. No
    /// translation table sits between the two enum types.
    /// </summary>
    internal unsafe static void ToManagedScheduleVerticalAlignment(ScheduleVerticalAlignment.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The value is written as a plain int, so a proxy value outside the native enum's members is
    /// stored as-is.
    /// </summary>
    internal unsafe static void ToNativeScheduleVerticalAlignment(ref Autodesk.Revit.Proxy.DB.ScheduleVerticalAlignmentProxy managedObj,
        ScheduleVerticalAlignment.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The heading orientation is copied numerically from native to proxy. The tag argument is only
    /// there to choose the enum form of this converter family.
    /// </summary>
    internal unsafe static void ToManagedScheduleHeadingOrientation(ScheduleHeadingOrientation.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The 4-byte store overwrites any previous native orientation in place; nothing is allocated.
    /// </summary>
    internal unsafe static void ToNativeScheduleHeadingOrientation(ref Autodesk.Revit.Proxy.DB.ScheduleHeadingOrientationProxy managedObj,
        ScheduleHeadingOrientation.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The multiple-values display type is read as an int and cast, like every other enum reader
    /// here.
    /// </summary>
    internal unsafe static void ToManagedScheduleFieldMultipleValuesDisplayType(ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The proxy value is written back as its underlying int; the round trip with the reader above
    /// is lossless.
    /// </summary>
    internal unsafe static void ToNativeScheduleFieldMultipleValuesDisplayType(ref Autodesk.Revit.Proxy.DB.ScheduleFieldMultipleValuesDisplayTypeProxy managedObj,
        ScheduleFieldMultipleValuesDisplayType.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// Ref-class conversions hand the pointer straight to a helper. The _api_proxytype_tag_refclass
    /// tag keeps this overload apart from any same-named _api_proxytype_tag_arr list overload.
    /// </summary>
    internal unsafe static void ToManagedTableCellStyle(TableCellStyle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToTableCellStyle(nativeObj, ref managedObj);
    }

    /// <summary>
    /// nativeObj is the address of a pointer slot. This is the same shape the list writers below
    /// use when they pass the address of a null-initialised local to their single-item converter.
    /// </summary>
    internal unsafe static void ToNativeTableCellStyle(ref Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj,
        TableCellStyle** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeTableCellStyle(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// This single-item form is what the list overload calls for every element. It receives each
    /// element's address with no null check of its own.
    /// </summary>
    internal unsafe static void ToManagedSchedulableField(SchedulableField* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToSchedulableField(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The vector holds its fields inline, 24 bytes apart; each one is converted by the overload above.
    /// </summary>
    internal unsafe static void ToManagedSchedulableField(SchedulableFieldListHandle* nativeObj,
        ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.SchedulableFieldProxy> managedObj,
        _api_proxytype_tag_arr tag)
    {
        // Each element address is cast to SchedulableField*, and
        // default(_api_proxytype_tag_refclass) is passed so overload resolution picks the
        // single-field converter instead of recursing into this list overload. With the 24-byte
        // stride, the element at index 2 starts 48 bytes after the first.
        managedObj = ReadNativeList(nativeObj, 24, (byte* item, ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedItem) =>
            ToManagedSchedulableField((SchedulableField*)item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The filter type is written as its underlying int over the native enum storage.
    /// </summary>
    internal unsafe static void ToNativeScheduleFilterType(ref Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy managedObj,
        ScheduleFilterType.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The filter type is read as a raw int. This reader and the writer above must agree on
    /// numbering for filters to survive a round trip.
    /// </summary>
    internal unsafe static void ToManagedScheduleFilterType(ScheduleFilterType.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The view anchor is converted numerically, with the same 4-byte read and unchecked cast as
    /// the other enums.
    /// </summary>
    internal unsafe static void ToManagedViewAnchor(ViewAnchor.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ViewAnchorProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ViewAnchorProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The viewport rotation's native int becomes the proxy rotation value directly.
    /// </summary>
    internal unsafe static void ToManagedViewportRotation(ViewportRotation.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ViewportRotationProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The proxy rotation is stored as an int into the native slot; any earlier value there is
    /// overwritten.
    /// </summary>
    internal unsafe static void ToNativeViewportRotation(ref Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj,
        ViewportRotation.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The native type here is ScheduleInstance while the proxy is ScheduleSheetInstanceProxy. The
    /// pairing is fixed by this signature and by ConvertNativeToScheduleSheetInstance.
    /// </summary>
    internal unsafe static void ToManagedScheduleSheetInstance(ScheduleInstance* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleSheetInstanceProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToScheduleSheetInstance(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This single-item writer fills the pointer slot given by nativeObj. It is the
    /// schedulable-field counterpart of the sort/group and filter writers that the list lambdas
    /// call.
    /// </summary>
    internal unsafe static void ToNativeSchedulableField(ref Autodesk.Revit.Proxy.DB.SchedulableFieldProxy managedObj,
        SchedulableField** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeSchedulableField(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The list writer below calls this overload with the address of a null local and then reads
    /// back the pointer that ManagedToNativeScheduleSortGroupField stored there.
    /// </summary>
    internal unsafe static void ToNativeScheduleSortGroupField(ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj,
        ScheduleSortGroupField** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeScheduleSortGroupField(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The vector gets a new buffer holding a copy-constructed 12-byte copy of each sort/group field the overload above gives; its earlier
    /// buffer is freed.
    /// </summary>
    internal unsafe static void ToNativeScheduleSortGroupField(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy> managedObj,
        NativeSortKeyHandle* nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_arr tag)
    {
        // The stride of 12 has to match the size that
        // ScheduleSortGroupField_ScheduleSortGroupField constructs into each slot; otherwise later
        // elements would overlap or leave gaps. convParam goes both to WriteNativeList and to
        // every per-item conversion.
        WriteNativeList(managedObj, nativeObj, 12, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedItem) =>
        {
            // The local starts null so that the pointer read on the copy line comes only from the
            // converter's output, never from stale stack memory.
            ScheduleSortGroupField* field = null;
            // The address of the local is passed so the single-item overload can store its result
            // there. The refclass tag stops this call from resolving back to the list overload.
            ToNativeScheduleSortGroupField(ref managedItem, &field, convParam, default(_api_proxytype_tag_refclass));
            // The item slot is raw buffer memory, so the element is built there by the copy
            // constructor from the converted field rather than assigned. Element i lands 12·i
            // bytes into the buffer, for example 36 bytes in for i = 3.
            ScheduleSortGroupField_ScheduleSortGroupField((ScheduleSortGroupField*)item, field);
        }, convParam);
    }

    /// <summary>
    /// This is the per-element reader used by the list overload below. It passes the pointer
    /// unchanged to ConvertNativeToScheduleSortGroupField.
    /// </summary>
    internal unsafe static void ToManagedScheduleSortGroupField(ScheduleSortGroupField* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToScheduleSortGroupField(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The vector holds its sort/group fields inline, 12 bytes apart; each one is converted by the overload above.
    /// </summary>
    internal unsafe static void ToManagedScheduleSortGroupField(NativeSortKeyHandle* nativeObj,
        ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy> managedObj,
        _api_proxytype_tag_arr tag)
    {
        // Reading uses the same 12-byte stride as writing, so a list written by the overload above
        // is read back element for element. Element 1 starts 12 bytes in, element 4 starts 48
        // bytes in.
        managedObj = ReadNativeList(nativeObj, 12, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleSortGroupFieldProxy managedItem) =>
            ToManagedScheduleSortGroupField((ScheduleSortGroupField*)item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The filter writer follows the pointer-slot shape: ManagedToNativeScheduleFilter receives the
    /// address where it should leave the native filter pointer.
    /// </summary>
    internal unsafe static void ToNativeScheduleFilter(ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj,
        ScheduleFilter** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeScheduleFilter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The vector gets a new buffer holding a copy-constructed 40-byte copy of each filter the overload above gives; its earlier
    /// buffer is freed.
    /// </summary>
    internal unsafe static void ToNativeScheduleFilter(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFilterProxy> managedObj,
        NativeGroupHandle* nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_arr tag)
    {
        // Filters occupy 40 bytes each. Three filters therefore need 120 bytes, and each slot is
        // filled by copy-constructing from the converted filter.
        WriteNativeList(managedObj, nativeObj, 40, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedItem) =>
        {
            // This starts null for the same reason as the sort/group local: only the converter may
            // set it.
            ScheduleFilter* filter = null;
            ToNativeScheduleFilter(ref managedItem, &filter, convParam, default(_api_proxytype_tag_refclass));
            // The copy is constructed into the 40-byte slot at item; the source filter pointer is
            // not stored in the buffer.
            ScheduleFilter_ScheduleFilter((ScheduleFilter*)item, filter);
        }, convParam);
    }

    /// <summary>
    /// This is the single-filter reader that the list overload calls once per element.
    /// </summary>
    internal unsafe static void ToManagedScheduleFilter(ScheduleFilter* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        // The conversion is done entirely by ConvertNativeToScheduleFilter, which gets both the
        // pointer and the proxy reference.
        ConvertNativeToScheduleFilter(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The vector holds its filters inline, 40 bytes apart; each one is converted by the overload above.
    /// </summary>
    internal unsafe static void ToManagedScheduleFilter(NativeGroupHandle* nativeObj,
        ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ScheduleFilterProxy> managedObj,
        _api_proxytype_tag_arr tag)
    {
        // The element at index k is read from 40·k bytes into the native storage, matching the
        // layout the writer above builds. Element 2 sits at byte 80.
        managedObj = ReadNativeList(nativeObj, 40, (byte* item, ref Autodesk.Revit.Proxy.DB.ScheduleFilterProxy managedItem) =>
            ToManagedScheduleFilter((ScheduleFilter*)item, ref managedItem, default(_api_proxytype_tag_refclass)));
    }

    /// <summary>
    /// The sort order is written as an int. Its numbering must match the native enum for ascending
    /// or descending to keep its meaning.
    /// </summary>
    internal unsafe static void ToNativeScheduleSortOrder(ref Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy managedObj,
        ScheduleSortOrder.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The sort order is read back as the raw int at nativeObj and cast, with no range check.
    /// </summary>
    internal unsafe static void ToManagedScheduleSortOrder(ScheduleSortOrder.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ScheduleSortOrderProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// A sheet collection converts through a single helper call. No null check happens here, so any
    /// empty-pointer handling belongs to ConvertNativeToSheetCollection.
    /// </summary>
    internal unsafe static void ToManagedSheetCollection(SheetCollection* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SheetCollectionProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToSheetCollection(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The sketch plane pointer is forwarded unchanged; the helper fills managedObj through the
    /// ref.
    /// </summary>
    internal unsafe static void ToManagedSketchPlane(SketchPlane* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SketchPlaneProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToSketchPlane(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The managed distribution is turned into a native one by
    /// ConvertSphericalLightDistributionToNative, which receives the pointer slot to fill.
    /// </summary>
    internal unsafe static void ToNativeSphericalLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.SphericalLightDistributionProxy managedObj,
        SphericalLightDistribution** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ConvertSphericalLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native type SpotElevationStyle corresponds to SpotDimensionTypeProxy here, so the native
    /// and proxy names differ.
    /// </summary>
    internal unsafe static void ToManagedSpotDimensionType(SpotElevationStyle* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToSpotDimensionType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writing back uses ManagedToNativeSpotElevationStyle, the native-side name of the same type
    /// that ToManagedSpotDimensionType reads.
    /// </summary>
    internal unsafe static void ToNativeSpotDimensionType(ref Autodesk.Revit.Proxy.DB.SpotDimensionTypeProxy managedObj,
        SpotElevationStyle** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ManagedToNativeSpotElevationStyle(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native SpotElevation is paired with SpotDimensionProxy, mirroring the type/style pairing
    /// above.
    /// </summary>
    internal unsafe static void ToManagedSpotDimension(SpotElevation* nativeObj,
        ref Autodesk.Revit.Proxy.DB.SpotDimensionProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToSpotDimension(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The spot light distribution uses the same pointer-slot pattern as the spherical distribution
    /// writer.
    /// </summary>
    internal unsafe static void ToNativeSpotLightDistribution(ref Autodesk.Revit.Proxy.DB.Lighting.SpotLightDistributionProxy managedObj,
        SpotLightDistribution** nativeObj,
        ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        ConvertSpotLightDistributionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The export text qualifier is read as a raw 4-byte int and cast to the proxy enum.
    /// </summary>
    internal unsafe static void ToManagedExportTextQualifier(ExportTextQualifier.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ExportTextQualifierProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ExportTextQualifierProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The proxy qualifier's int value replaces the native value in place.
    /// </summary>
    internal unsafe static void ToNativeExportTextQualifier(ref Autodesk.Revit.Proxy.DB.ExportTextQualifierProxy managedObj,
        ExportTextQualifier.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The column-header option is mapped numerically from native to proxy.
    /// </summary>
    internal unsafe static void ToManagedExportColumnHeaders(ExportColumnHeaders.Enum* nativeObj,
        ref Autodesk.Revit.Proxy.DB.ExportColumnHeadersProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ExportColumnHeadersProxy)((*(int*)nativeObj));
        }
    }

    /// <summary>
    /// The column-header option is written back as an int. Together with the reader above, the
    /// value round-trips unchanged.
    /// </summary>
    internal unsafe static void ToNativeExportColumnHeaders(ref Autodesk.Revit.Proxy.DB.ExportColumnHeadersProxy managedObj,
        ExportColumnHeaders.Enum* nativeObj,
        ManagedProxyToNativeParameter unusedParam,
        _api_proxytype_tag_enum tag)
    {
        {
            (*(int*)nativeObj) = (int)(managedObj);
        }
    }

    /// <summary>
    /// The argument is returned untouched. No dereference happens, so null comes back as null.
    /// </summary>
    internal unsafe static std.NativeDerivedHandle* PassThroughPointer(std.NativeDerivedHandle* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The first 8 bytes of h hold the base address of an array of 8-byte entries, and the result
    /// is the address of entry n, not its contents. n·8L widens to long before the add, so a large
    /// int n cannot overflow; with base 0x1000 and n = 3 the result is 0x1018. n is not
    /// bounds-checked.
    /// </summary>
    internal unsafe static NativeCurveHandle* GetElementPointer(NativeBoolHandle* h,
        System.Int32 n)
    {
        return (NativeCurveHandle*)((n * 8L) + *(long*)h);
    }

    /// <summary>
    /// This moves the stored pointer out of the handle. The pointer is returned and the handle's
    /// slot is zeroed, so the handle no longer refers to the curve.
    /// </summary>
    internal unsafe static GCurve* TakeCurveHandle(NativeCurveHandle* h)
    {
        // The pointer is read before the slot is cleared. Swapping the two steps would return null
        // every time.
        GCurve* n = (GCurve*)*(long*)h;
        *(long*)h = 0;
        return n;
    }

    /// <summary>
    /// The stored pointer is overwritten with zero without touching what it pointed to, and the
    /// same handle comes back for chaining.
    /// </summary>
    internal unsafe static NativeTypes.NativeSlotHandle* ResetSlotHandle(NativeTypes.NativeSlotHandle* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// A link's target is read through the shared ProxyLink view and cast to the requested type.
    /// The cast is unchecked, so h must really be a link to a ReferenceUtils.
    /// </summary>
    internal unsafe static ReferenceUtils* GetReferenceUtilsFromLink(NativeReferenceUtilsLink* h)
    {
        return (ReferenceUtils*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// A null pointer is passed straight through as a null value so the link is cleared; GetReferenceableClass is
    /// only called on a non-null pointer. The same handle is returned for chaining.
    /// </summary>
    internal unsafe static NativeReferenceUtilsLink* SetReferenceUtilsOnLink(NativeReferenceUtilsLink* h, ReferenceUtils* ptr)
    {
        // This is the value that will be stored on the link: either the result of
        // GetReferenceableClass or null.
        ReferenceableClass* value;
        if (ptr != null)
        {
            // The typed pointer is reinterpreted as ReferenceableClass* before
            // GetReferenceableClass runs, so the stored value is that call's result rather than
            // ptr itself.
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        // The store happens for both branches, so a null ptr overwrites whatever target the link
        // held.
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void ReleaseCountBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// This returns the project browser tab that the link currently targets, cast from the generic
    /// ProxyLink target.
    /// </summary>
    internal unsafe static ProjectBrowserTabInfo* GetProjectBrowserTabFromLink(NativeProjectBrowserTabLink* h)
    {
        return (ProjectBrowserTabInfo*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This uses the same null-passthrough storing as SetReferenceUtilsOnLink, for a
    /// ProjectBrowserTabInfo target.
    /// </summary>
    internal unsafe static NativeProjectBrowserTabLink* SetProjectBrowserTabOnLink(NativeProjectBrowserTabLink* h, ProjectBrowserTabInfo* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        // The link is updated even when the value is null, which is how a tab link is cleared.
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the light group target through the ProxyLink view; a link set to null returns
    /// whatever GetProxyLinkTarget gives for a cleared link.
    /// </summary>
    internal unsafe static LightGroupProxy* GetLightGroupFromLink(NativeLightGroupLink* h)
    {
        return (LightGroupProxy*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// A non-null light group is mapped through GetReferenceableClass before being stored; null is
    /// stored directly.
    /// </summary>
    internal unsafe static NativeLightGroupLink* SetLightGroupOnLink(NativeLightGroupLink* h, LightGroupProxy* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This is the light group manager reader; it differs from the other link readers only in the
    /// result type.
    /// </summary>
    internal unsafe static LightGroupManager* GetLightGroupManagerFromLink(NativeLightGroupManagerLink* h)
    {
        return (LightGroupManager*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This setter stores the manager on the link using the same branch on ptr as every other link
    /// setter here.
    /// </summary>
    internal unsafe static NativeLightGroupManagerLink* SetLightGroupManagerOnLink(NativeLightGroupManagerLink* h, LightGroupManager* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// The light type target is read back with an unchecked cast.
    /// </summary>
    internal unsafe static LightType* GetLightTypeFromLink(NativeLightTypeLink* h)
    {
        return (LightType*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// Passing null clears the light type link; a non-null pointer goes through
    /// GetReferenceableClass first.
    /// </summary>
    internal unsafe static NativeLightTypeLink* SetLightTypeOnLink(NativeLightTypeLink* h, LightType* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// The light family target is read from the link.
    /// </summary>
    internal unsafe static LightFamily* GetLightFamilyFromLink(NativeLightFamilyLink* h)
    {
        return (LightFamily*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This sets or clears the light family link. The handle is returned so calls can be chained.
    /// </summary>
    internal unsafe static NativeLightFamilyLink* SetLightFamilyOnLink(NativeLightFamilyLink* h, LightFamily* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void ReleaseCountedBuffer(System.UInt64 count, void* buffer)
    {
    }

    internal unsafe static void ReleaseRawBuffer(System.UInt64 count, void* buffer)
    {
    }

    internal unsafe static void ReleaseSizedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// This uses the same address arithmetic as GetElementPointer. Entry n of the table starts at
    /// base + 8·n, so n = 5 yields base + 40; the entry's contents are not read.
    /// </summary>
    internal unsafe static CustomFieldOneRowDataHandle* GetEntryAddress(NativeEntryTable* h,
        System.Int32 n)
    {
        return (CustomFieldOneRowDataHandle*)((n * 8L) + *(long*)h);
    }

    internal unsafe static void ReleasePinnedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// The schedule field target is read from its link without a null check of h.
    /// </summary>
    internal unsafe static ScheduleField* GetScheduleFieldFromLink(NativeScheduleFieldLink* h)
    {
        return (ScheduleField*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// A null ScheduleField pointer is stored as null, which clears the field link rather than
    /// calling GetReferenceableClass on null.
    /// </summary>
    internal unsafe static NativeScheduleFieldLink* SetScheduleFieldOnLink(NativeScheduleFieldLink* h, ScheduleField* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void ReleaseTrackedBuffer(System.UInt64 count, void* buffer)
    {
    }

    internal unsafe static void ReleaseOwnedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// This reads the schedule schema the link points at.
    /// </summary>
    internal unsafe static ScheduleSchema* GetScheduleSchemaFromLink(NativeScheduleSchemaLink* h)
    {
        return (ScheduleSchema*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores a schema on the link, or clears it when ptr is null.
    /// </summary>
    internal unsafe static NativeScheduleSchemaLink* SetScheduleSchemaOnLink(NativeScheduleSchemaLink* h, ScheduleSchema* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// The ScheduleHeightsOnSheet target comes back through the ProxyLink accessor.
    /// </summary>
    internal unsafe static ScheduleHeightsOnSheet* GetScheduleHeightsFromLink(NativeScheduleHeightsLink* h)
    {
        return (ScheduleHeightsOnSheet*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// The heights object is converted with GetReferenceableClass only when present; otherwise the
    /// link is reset to null.
    /// </summary>
    internal unsafe static NativeScheduleHeightsLink* SetScheduleHeightsOnLink(NativeScheduleHeightsLink* h, ScheduleHeightsOnSheet* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// The link type here is named ImageTypeOptionsNative, but it is still treated as a ProxyLink.
    /// </summary>
    internal unsafe static ImageTypeOptions* GetImageTypeOptionsFromLink(ImageTypeOptionsNative* h)
    {
        return (ImageTypeOptions*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This sets the image-type options target with the usual null passthrough and returns the same
    /// link.
    /// </summary>
    internal unsafe static ImageTypeOptionsNative* SetImageTypeOptionsOnLink(ImageTypeOptionsNative* h, ImageTypeOptions* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void ReleaseSharedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// This copies count 8-byte elements with memmove, which permits overlapping source and
    /// destination. Five elements move 40 bytes.
    /// </summary>
    internal unsafe static void CopyQwordElements(void* toObj, void* fromObj, System.UInt64 count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean unused)
    {
        // The byte count is count·8 in UInt64 arithmetic, so a count of 0 copies nothing.
        memmove(toObj, fromObj, (count * 8));
    }

    internal unsafe static void ReleaseMappedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// This returns the CustomFieldOneRowData the link targets.
    /// </summary>
    internal unsafe static CustomFieldOneRowData* GetCustomFieldOneRowFromLink(NativeCustomFieldOneRowDataLink* h)
    {
        return (CustomFieldOneRowData*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores or clears the one-row data target; the null test keeps GetReferenceableClass
    /// from seeing a null pointer.
    /// </summary>
    internal unsafe static NativeCustomFieldOneRowDataLink* SetCustomFieldOneRowOnLink(NativeCustomFieldOneRowDataLink* h, CustomFieldOneRowData* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This is the same 8-byte-element memmove as CopyQwordElements; overlapping ranges are
    /// allowed.
    /// </summary>
    internal unsafe static void CopyQwordRange(void* toObj, void* fromObj, System.UInt64 count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean unused)
    {
        memmove(toObj, fromObj, (count * 8));
    }

    /// <summary>
    /// This reads the stored ScheduleItem pointer without clearing the handle, so the handle keeps
    /// its reference, unlike TakeCurveHandle.
    /// </summary>
    internal unsafe static ScheduleItem* ReadScheduleItemPointer(ScheduleItemHandle* h)
    {
        return (ScheduleItem*)*(long*)h;
    }

    /// <summary>
    /// This moves ownership out of the handle. The stored properties pointer is returned and the
    /// slot is set to zero.
    /// </summary>
    internal unsafe static ICustomFieldProperties* ReleaseCustomFieldProperties(NativeCustomFieldPropertiesHandle* h)
    {
        // The pointer is read first so the clear that follows does not lose it.
        ICustomFieldProperties* n = (ICustomFieldProperties*)*(long*)h;
        *(long*)h = 0;
        return n;
    }

    /// <summary>
    /// The custom-field properties target is read from a link, in contrast to the owning handle
    /// released above.
    /// </summary>
    internal unsafe static ICustomFieldProperties* GetCustomFieldPropertiesFromLink(NativeCustomFieldPropertiesLink* h)
    {
        return (ICustomFieldProperties*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// Setting the properties link follows the shared pattern: null clears it, otherwise the
    /// GetReferenceableClass result is stored.
    /// </summary>
    internal unsafe static NativeCustomFieldPropertiesLink* SetCustomFieldPropertiesOnLink(NativeCustomFieldPropertiesLink* h, ICustomFieldProperties* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the CustomFieldData target of the link.
    /// </summary>
    internal unsafe static CustomFieldData* GetCustomFieldDataFromLink(NativeCustomFieldDataLink* h)
    {
        return (CustomFieldData*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This points the link at a CustomFieldData, or clears it when ptr is null.
    /// </summary>
    internal unsafe static NativeCustomFieldDataLink* SetCustomFieldDataOnLink(NativeCustomFieldDataLink* h, CustomFieldData* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void ReleaseHandleBuffer(System.UInt64 count, void* buffer)
    {
    }

    internal unsafe static void ReleaseStagedBuffer(System.UInt64 count, void* buffer)
    {
    }

    /// <summary>
    /// Although the type is named CurveByPointsUtilsHandle, it is read as a ProxyLink here.
    /// </summary>
    internal unsafe static CurveByPointsUtils* GetCurveByPointsUtilsFromLink(CurveByPointsUtilsHandle* h)
    {
        return (CurveByPointsUtils*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores the utils target with the null passthrough and returns the handle.
    /// </summary>
    internal unsafe static CurveByPointsUtilsHandle* SetCurveByPointsUtilsOnLink(CurveByPointsUtilsHandle* h, CurveByPointsUtils* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    internal unsafe static void DiscardCurveLoopHandle(NativeTypes.NativeCurveLoopHandle* h)
    {
    }

    /// <summary>
    /// This reads the BoundaryValidation target through ProxyLink.
    /// </summary>
    internal unsafe static BoundaryValidation* GetBoundaryValidationFromLink(BoundaryValidationHandle* h)
    {
        return (BoundaryValidation*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This sets or clears the boundary validation target.
    /// </summary>
    internal unsafe static BoundaryValidationHandle* SetBoundaryValidationOnLink(BoundaryValidationHandle* h, BoundaryValidation* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the curve-loop validation options target.
    /// </summary>
    internal unsafe static ValidateCurveLoopsOptions* GetCurveLoopOptionsFromLink(NativeCurveLoopOptionsLink* h)
    {
        return (ValidateCurveLoopsOptions*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores the options target with the usual null handling.
    /// </summary>
    internal unsafe static NativeCurveLoopOptionsLink* SetCurveLoopOptionsOnLink(NativeCurveLoopOptionsLink* h, ValidateCurveLoopsOptions* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the boundary-line data accessor target from its link.
    /// </summary>
    internal unsafe static AreaBasedLoadBoundaryLineDataAccessor* GetBoundaryLineAccessorFromLink(NativeBoundaryLineLink* h)
    {
        return (AreaBasedLoadBoundaryLineDataAccessor*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// Null clears the accessor link; a non-null accessor is stored as its GetReferenceableClass
    /// result.
    /// </summary>
    internal unsafe static NativeBoundaryLineLink* SetBoundaryLineAccessorOnLink(NativeBoundaryLineLink* h, AreaBasedLoadBoundaryLineDataAccessor* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// Elements here are 32 bytes each. Three elements move 96 bytes, and memmove keeps overlapping
    /// copies correct.
    /// </summary>
    internal unsafe static void CopyDoubleQwordElements(void* toObj, void* fromObj, System.UInt64 count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean unused)
    {
        memmove(toObj, fromObj, (count * 32));
    }

    /// <summary>
    /// This reads the cleanup results store from its link.
    /// </summary>
    internal unsafe static AnnotationCleanupResultsStore* GetCleanupResultsStoreFromLink(NativeCleanupResultsLink* h)
    {
        return (AnnotationCleanupResultsStore*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This sets or clears the cleanup results store target.
    /// </summary>
    internal unsafe static NativeCleanupResultsLink* SetCleanupResultsStoreOnLink(NativeCleanupResultsLink* h, AnnotationCleanupResultsStore* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// Only the first 8 bytes of the slot are zeroed, and the slot's address is returned.
    /// </summary>
    internal unsafe static NativeTypes.NativeCurveSlot* ResetCurveSlot(NativeTypes.NativeCurveSlot* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// This reads the cleanup options target from its link.
    /// </summary>
    internal unsafe static AnnotationCleanupOptions* GetCleanupOptionsFromLink(NativeCleanupOptionsLink* h)
    {
        return (AnnotationCleanupOptions*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores the cleanup options, with a null ptr clearing the link.
    /// </summary>
    internal unsafe static NativeCleanupOptionsLink* SetCleanupOptionsOnLink(NativeCleanupOptionsLink* h, AnnotationCleanupOptions* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// Entry n of the table whose base is stored in h lies at base + n·8. For n = 0 the result is
    /// the base address itself.
    /// </summary>
    internal unsafe static GLineHandle* GetSlotAddress(NativeCountHandle* h,
        System.Int32 n)
    {
        return (GLineHandle*)((n * 8L) + *(long*)h);
    }

    /// <summary>
    /// The address arithmetic is identical to GetSlotAddress: the base is read from h and offset by
    /// 8·n with no bounds check.
    /// </summary>
    internal unsafe static PickHandle* GetCellAddress(ChmNativeObject* h,
        System.Int32 n)
    {
        return (PickHandle*)((n * 8L) + *(long*)h);
    }

    /// <summary>
    /// This returns the address of the n-th 8-byte record, for example base + 16 for n = 2.
    /// </summary>
    internal unsafe static CurveLoopHandle* GetRecordAddress(NativeRecordTable* h,
        System.Int32 n)
    {
        return (CurveLoopHandle*)((n * 8L) + *(long*)h);
    }

    /// <summary>
    /// This zeroes the stored pointer in the slot and returns the slot for chaining.
    /// </summary>
    internal unsafe static NativeTypes.NativeViewSlot* ResetViewSlot(NativeTypes.NativeViewSlot* h)
    {
        *(long*)h = 0;
        return h;
    }

    internal unsafe static void DiscardAlignmentHandle(NativeTypes.NativeAlignmentHandle* h)
    {
    }

    /// <summary>
    /// This copies count 8-byte items with memmove; the same byte count as CopyQwordRange.
    /// </summary>
    internal unsafe static void CopyQwordBlock(void* toObj, void* fromObj, System.UInt64 count, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean unused)
    {
        memmove(toObj, fromObj, (count * 8));
    }

    /// <summary>
    /// This writes zero into the first 8 bytes of h and returns h.
    /// </summary>
    internal unsafe static std.ane* ResetAnonymousHandle(std.ane* h)
    {
        *(long*)h = 0;
        return h;
    }

    /// <summary>
    /// This compares the two stored 8-byte values, so handles are equal when they hold the same
    /// pointer, whatever the pointees contain. The result is marshalled as a one-byte bool.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static System.Boolean AreHandlesEqual(std.ajh* h, std.ajh* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    /// <summary>
    /// The 8-byte value in h is copied into n, and the destination n is returned rather than the
    /// source.
    /// </summary>
    internal unsafe static std.ajh* CopyHandleValue(std.nt* h, std.ajh* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// This reads the pointer stored in the handle and leaves the handle unchanged.
    /// </summary>
    internal unsafe static std.nh* ReadHandleTarget(NativeTypes.NativeMappedHandle* h)
    {
        return (std.nh*)*(long*)h;
    }

    /// <summary>
    /// This reads the analytical automation callback that the weak handle links to.
    /// </summary>
    internal unsafe static IAnalyticalAutomationCallback* GetAnalyticalAutomationCallbackFromLink(CallbackWeakHandle* h)
    {
        return (IAnalyticalAutomationCallback*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This stores a callback on the link, or clears it when ptr is null.
    /// </summary>
    internal unsafe static CallbackWeakHandle* SetAnalyticalAutomationCallbackOnLink(CallbackWeakHandle* h, IAnalyticalAutomationCallback* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the client manager target from its link.
    /// </summary>
    internal unsafe static AnalyticalAutomationClientManager* GetAnalyticalClientManagerFromLink(ClientManagerWeakHandle* h)
    {
        return (AnalyticalAutomationClientManager*)GetProxyLinkTarget((ProxyLink*)h);
    }

    /// <summary>
    /// This sets or clears the client manager link and returns the handle.
    /// </summary>
    internal unsafe static ClientManagerWeakHandle* SetAnalyticalClientManagerOnLink(ClientManagerWeakHandle* h, AnalyticalAutomationClientManager* ptr)
    {
        ReferenceableClass* value;
        if (ptr != null)
        {
            value = GetReferenceableClass((ReferenceableClass*)ptr);
        }
        else
        {
            value = null;
        }
        SetProxyLinkTarget((ProxyLink*)h, value);
        return h;
    }

    /// <summary>
    /// This reads the stored geolocation info pointer without clearing the handle.
    /// </summary>
    internal unsafe static AdvancedGeolocationLinkInfo* ReadGeolocationLinkInfo(CgpNativeObject* h)
    {
        return (AdvancedGeolocationLinkInfo*)*(long*)h;
    }

    internal unsafe static void DiscardLinkHandle(std.cya* h)
    {
    }

    internal unsafe static void DiscardSnapshotHandle(std.cyz* h)
    {
    }

    /// <summary>
    /// This stores value's address as the handle's 8-byte content and returns h. The tag argument
    /// is not read.
    /// </summary>
    internal unsafe static std.ajh* AssignHandleValue(std.ajh* h, std.ny* value, std.nu* tag)
    {
        *(long*)h = (long)value;
        return h;
    }

    /// <summary>
    /// This tears down a link in two stages: the ProxyLink part is always destructed, then the
    /// link's own 8-byte storage is freed only when bit 0 of flags is set. With flags 0 the memory
    /// stays allocated for the caller.
    /// </summary>
    internal unsafe static void* DestroyReferenceUtilsLink(NativeReferenceUtilsLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        // Only bit 0 is tested. flags = 2 leaves the storage allocated, while 1 or 3 frees it.
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        // h is returned even after it has been freed, so the result must not be dereferenced when
        // bit 0 was set.
        return h;
    }

    /// <summary>
    /// This has the same two-stage teardown as DestroyReferenceUtilsLink, for a project browser tab
    /// link.
    /// </summary>
    internal unsafe static void* DestroyProjectBrowserTabLink(NativeProjectBrowserTabLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This handle owns its target. A non-null light group is destroyed and released with size 32,
    /// then the slot is zeroed before the optional free of the 8-byte handle.
    /// </summary>
    internal unsafe static void* DestroyLightGroupHandle(LightGroupHandle* h, System.UInt32 flags)
    {
        LightGroupProxy* n = (LightGroupProxy*)*(long*)h;
        // A handle already holding zero skips destruction, so destroying an emptied handle does
        // not touch a target.
        if (n != null)
        {
            RunLightGroupDestructor(n);
            // The destructor runs before the memory is released; the reverse order would run it on
            // freed storage.
            delete(n, 32);
        }
        *(long*)h = 0;
        // This is the same bit-0 rule as the link destructors: flags 1 also frees the handle
        // itself.
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the light group link and frees its storage when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyLightGroupLink(NativeLightGroupLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This has the same pattern for the light group manager link.
    /// </summary>
    internal unsafe static void* DestroyLightGroupManagerLink(NativeLightGroupManagerLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the light type link and frees it conditionally.
    /// </summary>
    internal unsafe static void* DestroyLightTypeLink(NativeLightTypeLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the light family link, with an optional free of its 8 bytes.
    /// </summary>
    internal unsafe static void* DestroyLightFamilyLink(NativeLightFamilyLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the level-association cell link and frees it when flags has bit 0.
    /// </summary>
    internal unsafe static void* DestroyLevelAssociationCellLink(NativeLevelAssociationCellLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This has the same teardown for the initial intensity link.
    /// </summary>
    internal unsafe static void* DestroyInitialIntensityLink(NativeInitialIntensityLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This owning handle destroys its CustomFieldOneRowData and releases it with size 232, then
    /// clears the slot. With flags 1 the handle's own 8 bytes are freed too.
    /// </summary>
    internal unsafe static void* DestroyCustomFieldOneRow(CustomFieldOneRowDataHandle* h, System.UInt32 flags)
    {
        CustomFieldOneRowData* n = (CustomFieldOneRowData*)*(long*)h;
        // The null test lets an already-released handle, whose slot is zero, pass through without
        // a second destruction.
        if (n != null)
        {
            DestructCustomFieldOneRowData(n);
            delete(n, 232);
        }
        *(long*)h = 0;
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the schedule field link and frees it when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyScheduleFieldLink(NativeScheduleFieldLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This has the same teardown for a light distribution link.
    /// </summary>
    internal unsafe static void* DestroyLightDistributionLink(NativeLightDistributionLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the connected-client options link, freeing it under bit 0.
    /// </summary>
    internal unsafe static void* DestroyConnectedClientOptionsLink(NativeConnectedClientOptionsLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This has the leader link teardown, same rule.
    /// </summary>
    internal unsafe static void* DestroyLeaderLink(NativeLeaderLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the exporter options link and frees it conditionally.
    /// </summary>
    internal unsafe static void* DestroyExporterOptionsLink(NativeExporterOptionsLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the schedule schema link, with the optional free.
    /// </summary>
    internal unsafe static void* DestroyScheduleSchemaLink(NativeScheduleSchemaLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the schedule heights link, with the optional free.
    /// </summary>
    internal unsafe static void* DestroyScheduleHeightsLink(NativeScheduleHeightsLink* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This destructs the image-type options link and frees its 8 bytes when flags bit 0 is set.
    /// </summary>
    internal unsafe static void* DestroyImageTypeOptionsLink(ImageTypeOptionsNative* h, System.UInt32 flags)
    {
        DestructProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// This owning handle runs the schedule item's destructor, releases it with size 56, zeroes the
    /// slot, then frees the handle itself only when bit 0 of flags is set.
    /// </summary>
    internal unsafe static void* DestroyScheduleItemHandle(ScheduleItemHandle* h, System.UInt32 flags)
    {
        // The item pointer is read once, before any clearing, so the destructor receives the
        // original target.
        ScheduleItem* n = (ScheduleItem*)*(long*)h;
        if (n != null)
        {
            RunScheduleItemDestructor(n);
            delete(n, 56);
        }
        *(long*)h = 0;
        // With flags 0 the handle survives holding zero and can be destroyed again safely, because
        // the null check then skips the item.
        if ((flags & 1) != 0)
        {
            delete(h, 8);
        }
        return h;
    }
}
