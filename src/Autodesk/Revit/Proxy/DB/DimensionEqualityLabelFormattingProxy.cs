/*
 * Wraps one native DimensionEqualityLabelFormatting that this proxy owns: it is either passed in
 * by pointer or built from label settings, and is held in m_pOwnedObject. Every native access goes
 * through getValidObject, which throws once that pointer is null. Dispose and the finalizer both
 * release through ReleaseUnmanagedResources, which nulls the field after handling the object, so a
 * second release does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{

// ---------------------------------------------------------------------------
// Wrapper for native class DimensionEqualityLabelFormatting
// ---------------------------------------------------------------------------
internal partial class DimensionEqualityLabelFormattingProxy : IDisposable
{

    protected unsafe DimensionEqualityLabelFormatting* m_pOwnedObject;

    unsafe internal DimensionEqualityLabelFormattingProxy(DimensionEqualityLabelFormatting* @object)
    {

        m_pOwnedObject = @object;
        // The field is set before this check, so when a null pointer throws, the field is already
        // null and the finalizer of the half-built proxy has nothing to release.
        if (null == @object)
        {

            string paramName = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDimensionEqualityLabelFormattingProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::DimensionEqualityLabelFormattingProxy"), paramName);
        }
    }

    unsafe internal DimensionEqualityLabelFormattingProxy(int leadingSpaces, string prefix, LabelTypeProxy labelType, string suffix, FormatOptionsProxy formatOptions)
    {

        m_pOwnedObject = Module1.newDimensionEqualityLabelFormatting(leadingSpaces, prefix, labelType, suffix, formatOptions);
        // Keeps this proxy from being finalized before the newly created native pointer is stored
        // in the field.
        GC.KeepAlive(this);
    }

    ~DimensionEqualityLabelFormattingProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {

        if (null != m_pOwnedObject)
        {
            // An explicit Dispose destroys and frees the object here at once. The finalizer path
            // below deletes it directly only when there is no hospice and the app domain is
            // clearing.
            if (disposing)
            {
                DimensionEqualityLabelFormatting* pObj = m_pOwnedObject;
                {
                    Module1.destroy(pObj);
                    Module1.deleteDimensionEqualityLabelFormatting(pObj);
                }
            }
            else if (null != Module1.theDiscardedObjectsHospice())
            {
                // On the finalizer path, when a hospice exists, the pointer is passed to the
                // hospice rather than destroyed here.
                global::DiscardedObjectsHospice* pDiscard = Module1.getRawPointer(Module1.theDiscardedObjectsHospice());
                DimensionEqualityLabelFormatting* pObj = m_pOwnedObject;
                Module1.discardUnmanagedObjectPointer(pDiscard, pObj);
            }
            else if (Module1.isAppDomainClearing())
            {
                DimensionEqualityLabelFormatting* pObj = m_pOwnedObject;
                if (null != pObj)
                {
                    Module1.destroy(pObj);
                    Module1.deleteDimensionEqualityLabelFormatting(pObj);
                }
            }
            // Cleared after every branch, so a repeated release is a no-op and later access
            // through getValidObject throws.
            m_pOwnedObject = null;
        }
    }

    protected unsafe DimensionEqualityLabelFormatting* getValidObject()
    {

        DimensionEqualityLabelFormatting* pObj = m_pOwnedObject;
        // A null pointer here means the object was released or never set, so any native call is
        // refused.
        if (null == pObj)
        {
            string msg = "Cannot access disposed object of type DimensionEqualityLabelFormatting.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIDimensionEqualityLabelFormattingProxy.cpp", 271, "Autodesk::Revit::Proxy::DB::DimensionEqualityLabelFormattingProxy::getValidObject"), msg);
        }
        return pObj;
    }

    internal unsafe DimensionEqualityLabelFormatting* getNativeObjectAsDimensionEqualityLabelFormatting()
    {
        return getValidObject();
    }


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
        // Dispose(true) releases the native object and already suppresses finalization. KeepAlive
        // holds the proxy reachable until the release has finished.
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}

}
