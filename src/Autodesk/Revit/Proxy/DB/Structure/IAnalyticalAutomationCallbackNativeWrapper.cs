/*
 * Presents a native IAnalyticalAutomationCallback as an IAnalyticalAutomationCallbackBase so
 * managed code can call the native callback. Each interface method converts its managed arguments
 * to native form, resolves the callback through getValidObject and calls it through Module1. Where
 * the native side returns a collection, it is converted back to managed proxies. Ownership follows
 * the owned/borrowed split: owned callbacks are destroyed on release, and borrowed ones are
 * reached through CallbackWeakRef.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class IAnalyticalAutomationCallbackNativeWrapper : IAnalyticalAutomationCallbackBase, IDisposable
{
  /// <summary>
  /// This is always created and is assigned only when the callback is borrowed. It is disposed on
  /// explicit disposal.
  /// </summary>
  private readonly CallbackWeakRef m_wpRefObject;

  /// <summary>
  /// This is non-null only for an owned callback that has not been released yet.
  /// </summary>
  private unsafe global::IAnalyticalAutomationCallback* m_pOwnedObject;

  internal unsafe IAnalyticalAutomationCallbackNativeWrapper(global::IAnalyticalAutomationCallback* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    m_wpRefObject = new CallbackWeakRef();
    // Only one source is set: the owned field or the weak link.
    if (owned)
    {
      m_pOwnedObject = @object;
    }
    else
    {
      m_wpRefObject.assign(@object);
    }
  }

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  ~IAnalyticalAutomationCallbackNativeWrapper()
  {
    OnFinalize();
  }

  /// <summary>
  /// Only an owned callback is released; the field is nulled afterwards so a second call does
  /// nothing.
  /// </summary>
  internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::IAnalyticalAutomationCallback* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      // Explicit disposal runs the callback's destructor and frees it immediately.
      if (disposing)
      {
        Module1.DestructAnalyticalAutomationCallback(pOwnedObject);
        Module1.delete(pOwnedObject);
      }
      else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
      {
        // On the finalizer path an owned callback is queued in the hospice for deletion instead of
        // being destroyed in place.
        Module1.AddForDeletion(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), m_pOwnedObject);
      }
      else if (Module1.IsHostFinalized())
      {
        // This runs only with no hospice and when IsHostFinalized returns true. The field is
        // re-read and null-checked before destruction.
        global::IAnalyticalAutomationCallback* ptr = m_pOwnedObject;
        if (ptr != null)
        {
          Module1.DestructAnalyticalAutomationCallback(ptr);
          Module1.delete(ptr);
        }
      }
      m_pOwnedObject = null;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        // The return inside try does not skip the finally, so the link is disposed after the owned
        // callback.
        OnDispose();
        return;
      }
      finally
      {
        m_wpRefObject.Dispose();
      }
    }
    // The finalizer path releases only the owned callback and leaves the link to its own
    // finalizer.
    ReleaseUnmanagedResources(false);
  }

  protected unsafe global::IAnalyticalAutomationCallback* getValidObject()
  {
    global::IAnalyticalAutomationCallback* result;
    global::IAnalyticalAutomationCallback* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      result = pOwnedObject;
    }
    else
    {
      result = m_wpRefObject.getValidPtr();
    }
    // A null result means the wrapper was released or the link no longer resolves, so every
    // interface method throws here instead of calling through a null pointer.
    if (result == null)
    {
      string message = "Cannot access disposed object of type IAnalyticalAutomationCallback.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIIAnalyticalAutomationCallbackProxy.cpp", 742, "Autodesk::Revit::Proxy::DB::Structure::IAnalyticalAutomationCallbackNativeWrapper::getValidObject"), message);
    }
    // This keeps the wrapper reachable until the pointer is read, so finalization cannot release
    // the callback during the call.
    GC.KeepAlive(this);
    return result;
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  internal unsafe global::IAnalyticalAutomationCallback* getNativeObjectAsIAnalyticalAutomationCallback()
  {
    return getValidObject();
  }

  /// <summary>
  /// The arguments are converted to their native forms, the native callback is called, and the
  /// curves it returns are converted back.
  /// </summary>
  public unsafe IList<CurveProxy> GetComputedReferencesForInPlan(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, double inPlanTolerance)
  {
    // The pointer starts null and is filled by the conversion call from the managed document.
    global::ADocument* pDoc = null;
    Module1.ManagedToNativeDocument(ref doc, &pDoc, new ManagedProxyToNativeParameter("doc", default(ManagedProxyToNativeOption)));
    // This 8-byte slot starts at zero and receives the native form of the element-id set.
    long selected = 0L;
    Module1.ManagedToNativeElementIdSet(ref selectedElements, (global::crs_impl.ImplState*)&selected, new ManagedProxyToNativeParameter("selectedElements", default(ManagedProxyToNativeOption)));
    // These three 8-byte stack cells receive the native curve collection. They are gone once the
    // method returns, so the conversion below must run first.
    long* curves = stackalloc long[3];
    // getValidObject is evaluated after both conversions, so a released callback throws only after
    // the arguments have been converted.
    Module1.IAnalyticalAutomationCallback_GetComputedReferencesForInPlan(getValidObject(), (global::NativeCell*)curves, pDoc, (global::crs_impl.ImplState*)&selected, inPlanTolerance);
    IList<CurveProxy> result = null;
    // The native collection is read into a new managed list, and result stays null unless the
    // reader assigns it.
    Module1.ReadCurveCollectionFromNative((global::NativeCell*)curves, ref result);
    return result;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool RunPhysicalToAnalyticalScript(DocumentProxy doc, ISet<ElementIdProxy> selectedElements, IList<ToleranceParamProxy> tolerances, [MarshalAs(UnmanagedType.U1)] bool panelThicknessFromStructuralLayer)
  {
    global::ADocument* pDoc = null;
    Module1.ManagedToNativeDocument(ref doc, &pDoc, new ManagedProxyToNativeParameter("doc", default(ManagedProxyToNativeOption)));
    // As in GetComputedReferencesForInPlan, this zeroed slot receives the native element-id set.
    long selected = 0L;
    Module1.ManagedToNativeElementIdSet(ref selectedElements, (global::crs_impl.ImplState*)&selected, new ManagedProxyToNativeParameter("selectedElements", default(ManagedProxyToNativeOption)));
    // Three stack cells receive the native form of the tolerance list before the call.
    long* nativeTolerances = stackalloc long[3];
    Module1.WriteToleranceParamListToNative(ref tolerances, (global::NativeBoundsHandle*)nativeTolerances, new ManagedProxyToNativeParameter("tolerances", default(ManagedProxyToNativeOption)));
    // The callback's native boolean result is returned unchanged.
    return Module1.IAnalyticalAutomationCallback_RunPhysicalToAnalyticalScript(getValidObject(), pDoc, (global::crs_impl.ImplState*)&selected, (global::NativeBoundsHandle*)nativeTolerances, panelThicknessFromStructuralLayer);
  }

  public unsafe IList<ToleranceParamProxy> GetToleranceParams(DocumentProxy doc, out bool panelThicknessFromStructuralLayer)
  {
    global::ADocument* pDoc = null;
    Module1.ManagedToNativeDocument(ref doc, &pDoc, new ManagedProxyToNativeParameter("doc", default(ManagedProxyToNativeOption)));
    // The native call writes into this local, which is then copied to the out parameter.
    bool panelThickness = false;
    // Three stack cells receive the tolerance list the callback returns, and they must be read
    // before the method ends.
    long* tolerances = stackalloc long[3];
    Module1.IAnalyticalAutomationCallback_GetToleranceParams(getValidObject(), (global::NativeRecordHandle*)tolerances, pDoc, &panelThickness);
    panelThicknessFromStructuralLayer = panelThickness;
    IList<ToleranceParamProxy> result = null;
    // The native list is converted into managed ToleranceParamProxy objects; result stays null
    // unless the reader assigns it.
    Module1.ReadToleranceParamListFromNative((global::NativeRecordHandle*)tolerances, ref result);
    return result;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsDynamoRunning()
  {
    // The callback is resolved on each call, so this throws rather than reporting false once the
    // wrapper is released.
    return Module1.IAnalyticalAutomationCallback_IsDynamoRunning(getValidObject());
  }

  public unsafe void UpdateStatusWindowMessage(string msg)
  {
    // This zeroed 8-byte slot receives the native string converted from msg.
    long message = 0L;
    Module1.ConvertStringToNative(msg, (global::AString*)&message, new ManagedProxyToNativeParameter("msg", default(ManagedProxyToNativeOption)), default(global::_api_proxytype_tag_astring));
    Module1.IAnalyticalAutomationCallback_UpdateStatusWindowMessage(getValidObject(), (global::AString*)&message);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public unsafe bool IsOperationAborted()
  {
    // The native answer is passed through unchanged, and the call throws if the callback is no
    // longer valid.
    return Module1.IAnalyticalAutomationCallback_IsOperationAborted(getValidObject());
  }
}
