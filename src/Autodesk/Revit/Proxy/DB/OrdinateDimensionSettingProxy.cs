using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class OrdinateDimSetting
// ---------------------------------------------------------------------------
internal partial class OrdinateDimensionSettingProxy : IDisposable
{

    protected unsafe OrdinateDimSetting* m_pOwnedObject;

    /// <summary>
    /// Takes ownership of the pointer. It is stored before the null check, so a null argument
    /// throws and leaves nothing to free.
    /// </summary>
    unsafe internal OrdinateDimensionSettingProxy(OrdinateDimSetting* @object)
    {

        m_pOwnedObject = @object;
        if (null == @object)
        {

            string paramName = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIOrdinateDimensionSettingProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::OrdinateDimensionSettingProxy"), paramName);
        }
    }

    /// <summary>
    /// Creates and owns a fresh native setting.
    /// </summary>
    unsafe internal OrdinateDimensionSettingProxy()
    {

        m_pOwnedObject = Module1.newOrdinateDimSetting();
        GC.KeepAlive(this);
    }

    ~OrdinateDimensionSettingProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// m_pOwnedObject is cleared at the end, which makes repeated calls harmless.
    /// </summary>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (null != m_pOwnedObject)
        {
            if (disposing)
            {
                OrdinateDimSetting* pObj = m_pOwnedObject;
                {
                    Module1.destroy(pObj);
                    Module1.deleteOrdinateDimSetting(pObj);
                }
            }
            else if (null != Module1.theDiscardedObjectsHospice())
            {
                // On finalization the object is passed to the hospice instead of being deleted on
                // the GC thread.
                global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                OrdinateDimSetting* pObj = m_pOwnedObject;
                Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
            }
            else if (Module1.isAppDomainClearing())
            {
                OrdinateDimSetting* pObj = m_pOwnedObject;
                if (null != pObj)
                {
                    Module1.destroy(pObj);
                    Module1.deleteOrdinateDimSetting(pObj);
                }
            }
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Only an owned pointer exists here, so null means the proxy has been disposed.
    /// </summary>
    protected unsafe OrdinateDimSetting* getValidObject()
    {

        OrdinateDimSetting* pObj = m_pOwnedObject;
        if (null == pObj)
        {
            string msg = "Cannot access disposed object of type OrdinateDimSetting.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIOrdinateDimensionSettingProxy.cpp", 296, "Autodesk::Revit::Proxy::DB::OrdinateDimensionSettingProxy::getValidObject"), msg);
        }
        return pObj;
    }

    internal unsafe OrdinateDimSetting* getNativeObjectAsOrdinateDimSetting()
    {
        return getValidObject();
    }


    /// <summary>
    /// The disposing flag selects between immediate deletion and finalizer handling.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
        // if disposing = true releases both managed and unmanaged resources.
        // This path is for the IDisposable Dispose call.
        // if disposing = false, no managed member is used and only unmanaged resources are touched.
        // This path is only executed through the finalizer.
        if (disposing)
        {
            // Finalizer was not called, perform orderly cleanup.
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        else
        {
            // GC initiated finalize invocation: only cleanup after this class.
            // We don't cleanup/dispose of managed objects. Any such cleanup
            // will be done by the GC thread according to proper priority.
            ReleaseUnmanagedResources(false);
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

}
