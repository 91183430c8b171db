/*
 * Owns one native ParamFormatting, either adopted from a non-null pointer supplied by the caller
 * or created from a document and a parameter definition. getValidObject hands the pointer out and
 * throws once it has been released. Release takes one of three routes. Explicit disposal clears
 * and deletes the object at once. Finalization with a current context passes it to that context's
 * discarded-objects hospice. Finalization without a context deletes it only when
 * checkAdoptionPolicy agrees.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class AnnotationLabelParameterFormattingProxy : IDisposable
{
    protected unsafe ParamFormatting* m_pOwnedObject;

    internal unsafe AnnotationLabelParameterFormattingProxy(ParamFormatting* @object)
    {
        // Stored before the null check. A throwing constructor leaves the field null, so the
        // finalizer, which still runs for such an object, releases nothing.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            string str = "object";
            ArgumentNullExceptionProxy arg = new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIParamFormattingProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::AnnotationLabelParameterFormattingProxy::AnnotationLabelParameterFormattingProxy"), str);
            throw arg;
        }
    }

    internal unsafe AnnotationLabelParameterFormattingProxy(DocumentProxy document, InternalDefinitionProxy paramDef)
    {
        m_pOwnedObject = Module1.ParamFormatting_ParamFormatting(document, paramDef);
        GC.KeepAlive(this);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        ParamFormatting* ptr;
        ParamFormatting* ptr1 = m_pOwnedObject;
        // Null means already released, so a second Dispose, or a finalizer after Dispose, does
        // nothing.
        if (ptr1 != null)
        {
            if (disposing)
            {
                ptr = ptr1;
                Module1.ParamFormatting_Clear(ptr);
                Module1.delete_ParamFormatting(ptr);
            }
            else if (Module1.RevitContext_GetCurrent() != null)
            {
                DiscardedObjectsHospice* discardedObjectsHospice = Module1.RevitContext_GetDiscardedObjectsHospice(Module1.RevitContext_GetCurrent());
                ParamFormatting* ptr2 = m_pOwnedObject;
                Module1.DiscardedObjectsHospice_DiscardParamFormatting(discardedObjectsHospice, ptr2);
            }
            else if (Module1.checkAdoptionPolicy())
            {
                // Without a context the object is freed only when checkAdoptionPolicy returns
                // true; otherwise it is left as is.
                ptr = m_pOwnedObject;
                if (ptr != null)
                {
                    Module1.ParamFormatting_Clear(ptr);
                    Module1.delete_ParamFormatting(ptr);
                }
            }
            // Cleared on every route, after which getValidObject throws.
            m_pOwnedObject = null;
        }
        return;
    }

    protected unsafe ParamFormatting* getValidObject()
    {
        ParamFormatting* ptr = m_pOwnedObject;
        // Null only after release, so access to a disposed proxy fails here instead of
        // dereferencing null.
        if (ptr == null)
        {
            InvalidObjectExceptionProxy invalidObjectExceptionProxy = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APIParamFormattingProxy.cpp", 338, "Autodesk::Revit::Proxy::DB::AnnotationLabelParameterFormattingProxy::getValidObject"), "Cannot access disposed object of type ParamFormatting.");
            throw invalidObjectExceptionProxy;
        }
        return ptr;
    }

    internal unsafe ParamFormatting* getNativeObjectAsParamFormatting()
    {
        return this.getValidObject();
    }

    ~AnnotationLabelParameterFormattingProxy()
    {
        Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        else
        {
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
