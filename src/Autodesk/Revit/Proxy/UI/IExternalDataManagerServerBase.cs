/*
 * Declares the managed contract for a data manager server, built on the general external server
 * contract; the native wrapper in this code implements it by forwarding each call. Data items are
 * addressed by long ids and commands by command id proxies. Most calls also take the document they
 * concern.
 */
using Autodesk.Revit.Proxy.Collections;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalService;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 109

namespace Autodesk.Revit.Proxy.UI
{
  /// <summary>
  /// The IExternalDataManagerServerBase provides the set of interface functions used to define an external data.
  /// </summary>

  internal interface IExternalDataManagerServerBase : IExternalServerBase, ProxyInterfaceBase
  {
    #region Functions

    string GetTitle();

    IList<ExternalDataManagerDataItemProxy> GetData(DocumentProxy document);

    /// <summary>
    /// Unlike GetDisabledCommands, this takes no document and no data ids.
    /// </summary>
    IList<ExternalDataManagerCommandIdProxy> GetCommandsForAdd();

    void OnCommand(DocumentProxy document, ExternalDataManagerCommandIdProxy commandId, IList<long> dataIds);

    IList<ExternalDataManagerCommandIdProxy> GetDisabledCommands(DocumentProxy document, IList<long> dataIds);

    void OnPathTypeChanged(DocumentProxy document, long dataId, string newPathType);

    /// <summary>
    /// Returns a native-sized integer rather than a managed object.
    /// </summary>
    nint GetPreviewImage(DocumentProxy document, long dataId);

    string GetPreviewImageFile(DocumentProxy document, long dataId);

    [return: MarshalAs(UnmanagedType.U1)]
    bool IsDirty(DocumentProxy document);

    IList<ExternalDataManagerToolProxy> GetContentTools(DocumentProxy document);

    [return: MarshalAs(UnmanagedType.U1)]
    bool IsEnabledInFamilyDocuments();

    #endregion
  }
}
