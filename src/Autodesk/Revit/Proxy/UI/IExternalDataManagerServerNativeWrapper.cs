/*
 * Adapts a native data manager server to IExternalDataManagerServerBase so managed callers can use
 * it through that interface. Each method follows one pattern. It converts managed arguments to
 * native form (documents with ManagedToNativeDocument, GUIDs, strings, id lists), then calls the
 * matching Module1.IExternalDataManagerServer_ function on the stored pointer. Any native result
 * is then read back into a string, a bool, an integer or a list of proxies. The wrapper's own
 * release step is empty, and Dispose chains to the base wrapper.
 */
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Utility;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  internal class IExternalDataManagerServerNativeWrapper : IExternalServerNativeWrapper, IExternalDataManagerServerBase
  {
    /// <summary>
    /// Borrows the native server: the wrapper forwards its calls and never frees the server.
    /// </summary>
    internal unsafe IExternalDataManagerServerNativeWrapper(global::IExternalDataManagerServer* @object)
    {
      // The pointer is kept in the base field m_pNativeObject and cast back to the server type on
      // each call.
      m_pNativeObject = @object;
    }

    #region Release

    private void DestroyOwned()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeOwned()
    {
      ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Empty, so neither Dispose path frees the native server here.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    #endregion

    #region IExternalDataManagerServerBase

    /// <summary>
    /// The native server this wrapper forwards each call to.
    /// </summary>
    internal unsafe global::IExternalDataManagerServer* getNativeObjectAsIExternalDataManagerServer()
    {
      // The cast relies on m_pNativeObject having been set by this class's constructor.
      return (global::IExternalDataManagerServer*)m_pNativeObject;
    }

    public unsafe string GetTitle()
    {
      // A long on the stack gives the native string its storage, reached through an AString
      // pointer. The server writes the title into it, and ConvertNativeToString then reads it into
      // a managed string.
      long title = 0L;
      Module1.IExternalDataManagerServer_GetTitle(getNativeObjectAsIExternalDataManagerServer(), (global::AString*)&title);
      string result = null;
      Module1.ConvertNativeToString((global::AString*)&title, ref result, default(global::_api_proxytype_tag_astring));
      return result;
    }

    public unsafe IList<ExternalDataManagerDataItemProxy> GetData(DocumentProxy document)
    {
      global::ADocument* pDoc = null;
      // The document is converted before the server call, and its argument name travels with the
      // conversion.
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      global::ExternalDataManagerDataItemList items = default;
      // The server fills the native item list, and ReadExternalDataManagerDataItems builds the
      // managed list of data item proxies from it.
      Module1.IExternalDataManagerServer_GetData(getNativeObjectAsIExternalDataManagerServer(), &items, pDoc);
      IList<ExternalDataManagerDataItemProxy> result = null;
      Module1.ReadExternalDataManagerDataItems(&items, ref result);
      return result;
    }

    public unsafe IList<ExternalDataManagerCommandIdProxy> GetCommandsForAdd()
    {
      global::ExternalDataManagerCommandIdList commandIds = default;
      // Same output-list pattern as GetData, but without a document, read back as command id
      // proxies.
      Module1.IExternalDataManagerServer_GetCommandsForAdd(getNativeObjectAsIExternalDataManagerServer(), &commandIds);
      IList<ExternalDataManagerCommandIdProxy> result = null;
      Module1.ReadExternalDataManagerCommandIds(&commandIds, ref result);
      return result;
    }

    public unsafe void OnCommand(DocumentProxy document, ExternalDataManagerCommandIdProxy commandId, IList<long> dataIds)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      global::ExternalDataManagerCommandId nativeCommandId = default;
      // Only the Guid of the command id reaches native code. A null commandId throws here, after
      // the document conversion but before the server is called.
      Guid guid = commandId.Guid;
      Module1.ConvertGuidToNative(ref guid, (global::GUIDvalue*)&nativeCommandId, new ManagedProxyToNativeParameter("commandId", default(ManagedProxyToNativeOption)), default(global::_api_proxytype_tag_guidvalue));
      global::ExternalDataManagerDataIdList ids = default;
      // Arguments are converted in parameter order, document then command id then data ids, and
      // only then is the server called.
      Module1.WriteExternalDataManagerDataIds(ref dataIds, &ids, new ManagedProxyToNativeParameter("dataIds", default(ManagedProxyToNativeOption)));
      Module1.IExternalDataManagerServer_OnCommand(getNativeObjectAsIExternalDataManagerServer(), pDoc, &nativeCommandId, &ids);
    }

    public unsafe IList<ExternalDataManagerCommandIdProxy> GetDisabledCommands(DocumentProxy document, IList<long> dataIds)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      global::ExternalDataManagerDataIdList ids = default;
      Module1.WriteExternalDataManagerDataIds(ref dataIds, &ids, new ManagedProxyToNativeParameter("dataIds", default(ManagedProxyToNativeOption)));
      global::ExternalDataManagerCommandIdList commandIds = default;
      // The inputs are converted like those of OnCommand minus the command id. The output list is
      // filled first and read back the same way as in GetCommandsForAdd.
      Module1.IExternalDataManagerServer_GetDisabledCommands(getNativeObjectAsIExternalDataManagerServer(), &commandIds, pDoc, &ids);
      IList<ExternalDataManagerCommandIdProxy> result = null;
      Module1.ReadExternalDataManagerCommandIds(&commandIds, ref result);
      return result;
    }

    public unsafe void OnPathTypeChanged(DocumentProxy document, long dataId, string newPathType)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      long pathType = 0L;
      // The same stack-slot string storage as GetTitle, used in the other direction: the managed
      // path type is written into it before the call.
      Module1.ConvertStringToNative(newPathType, (global::AString*)&pathType, new ManagedProxyToNativeParameter("newPathType", default(ManagedProxyToNativeOption)), default(global::_api_proxytype_tag_astring));
      Module1.IExternalDataManagerServer_OnPathTypeChanged(getNativeObjectAsIExternalDataManagerServer(), pDoc, dataId, (global::AString*)&pathType);
    }

    public unsafe nint GetPreviewImage(DocumentProxy document, long dataId)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      // The server's result is returned as is, with no conversion on the way back.
      return Module1.IExternalDataManagerServer_GetPreviewImage(getNativeObjectAsIExternalDataManagerServer(), pDoc, dataId);
    }

    public unsafe string GetPreviewImageFile(DocumentProxy document, long dataId)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      long file = 0L;
      // The same output-slot pattern as GetTitle, with the document and data id passed after the
      // slot.
      Module1.IExternalDataManagerServer_GetPreviewImageFile(getNativeObjectAsIExternalDataManagerServer(), (global::AString*)&file, pDoc, dataId);
      string result = null;
      Module1.ConvertNativeToString((global::AString*)&file, ref result, default(global::_api_proxytype_tag_astring));
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsDirty(DocumentProxy document)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      // The native answer is returned directly; MarshalAs U1 on the method gives it a one-byte
      // boolean form.
      return Module1.IExternalDataManagerServer_IsDirty(getNativeObjectAsIExternalDataManagerServer(), pDoc);
    }

    public unsafe IList<ExternalDataManagerToolProxy> GetContentTools(DocumentProxy document)
    {
      global::ADocument* pDoc = null;
      Module1.ManagedToNativeDocument(ref document, &pDoc, new ManagedProxyToNativeParameter("document", default(ManagedProxyToNativeOption)));
      global::ExternalDataManagerToolList tools = default;
      // The tool list filled by the server is read back into a list of
      // ExternalDataManagerToolProxy objects.
      Module1.IExternalDataManagerServer_GetContentTools(getNativeObjectAsIExternalDataManagerServer(), &tools, pDoc);
      IList<ExternalDataManagerToolProxy> result = null;
      Module1.ReadExternalDataManagerTools(&tools, ref result);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsEnabledInFamilyDocuments()
    {
      // Needs no document, so no conversion comes before the call.
      return Module1.IExternalDataManagerServer_IsEnabledInFamilyDocuments(getNativeObjectAsIExternalDataManagerServer());
    }

    #endregion

    #region IDisposable

    /// <summary>
    /// Each branch runs the local release, which is empty, and then base.Dispose with the same
    /// flag. The finally blocks make sure the base cleanup still runs if an override throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          DestroyOwned();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          FinalizeOwned();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }

    #endregion
  }
}
