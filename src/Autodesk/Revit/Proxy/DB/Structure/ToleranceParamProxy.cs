/*
 * Wraps a native ToleranceParam that the proxy always owns, with no weak link; getValidObject
 * checks only the owned pointer. One constructor adopts an existing pointer and rejects null; the
 * other creates a new native object from value, min, max and type. Release frees the 32-byte
 * object on explicit disposal. On finalization it hands the object to the hospice, or frees it
 * only if IsHostFinalized allows.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB.Structure;

internal partial class ToleranceParamProxy : IDisposable
{
  /// <summary>
  /// This is the only reference to the native object, and it is null once released.
  /// </summary>
  protected unsafe global::ToleranceParam* m_pOwnedObject;

  private void OnDispose()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void OnFinalize()
  {
    ReleaseUnmanagedResources(false);
  }

  ~ToleranceParamProxy()
  {
    OnFinalize();
  }

  internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::ToleranceParam* pOwnedObject = m_pOwnedObject;
    if (pOwnedObject != null)
    {
      if (disposing)
      {
        // Explicit disposal frees the 32-byte object at once. The same size is used on the late
        // path below.
        Module1.delete(pOwnedObject, 32uL);
      }
      else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
      {
        // On the finalizer path the object goes to the hospice rather than being freed in place.
        Module1.DiscardToleranceParam(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), m_pOwnedObject);
      }
      else if (Module1.IsHostFinalized())
      {
        // This runs only with no hospice and when IsHostFinalized returns true; otherwise the
        // object is left unfreed here.
        Module1.delete(m_pOwnedObject, 32uL);
      }
      // The field is cleared on every path, so a second release does nothing.
      m_pOwnedObject = null;
    }
  }

  protected unsafe global::ToleranceParam* getValidObject()
  {
    global::ToleranceParam* pOwnedObject = m_pOwnedObject;
    // After release the field is null, so any further access throws.
    if (pOwnedObject == null)
    {
      string message = "Cannot access disposed object of type ToleranceParam.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIIAnalyticalAutomationCallbackProxy.cpp", 240, "Autodesk::Revit::Proxy::DB::Structure::ToleranceParamProxy::getValidObject"), message);
    }
    return pOwnedObject;
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      // This calls ReleaseUnmanagedResources directly rather than through OnDispose, with the same
      // effect.
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
      return;
    }
    ReleaseUnmanagedResources(false);
  }

  internal unsafe ToleranceParamProxy(global::ToleranceParam* @object)
  {
    // The field is assigned before the null check. On null input it is therefore null, and the
    // exception leaves nothing to release.
    m_pOwnedObject = @object;
    if (@object == null)
    {
      string paramName = "object";
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIIAnalyticalAutomationCallbackProxy.cpp", 36, "Autodesk::Revit::Proxy::DB::Structure::ToleranceParamProxy::ToleranceParamProxy"), paramName);
    }
  }

  internal unsafe ToleranceParamProxy(double value, double min, double max, ToleranceTypeProxy type)
  {
    // This creates the native object from the given value, limits and type, and the proxy owns it
    // from the start.
    m_pOwnedObject = Module1.NewToleranceParam(value, min, max, type);
    GC.KeepAlive(this);
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  internal unsafe global::ToleranceParam* getNativeObjectAsToleranceParam()
  {
    // This returns the owned pointer and throws once it has been released.
    return getValidObject();
  }
}
