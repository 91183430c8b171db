// Stand-in for the host application: the import options, external resource references, model paths,
// link load results, rendering settings, geolocation, format and copy-paste options of its managed API layer.
namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class DWGImportOptionsProxy : APIObjectProxy
    {
        internal DWGImportOptionsProxy(DWGImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        /// <summary>
        /// Like the other native getters in this file, it returns null after Dispose instead of
        /// raising the invalid-object exception that Revit raises for a disposed object.
        /// </summary>
        internal DWGImportOptions* getNativeObjectAsDWGImportOptions() => (DWGImportOptions*)m_pNativeObject;
    }

    internal unsafe class DGNImportOptionsProxy : APIObjectProxy
    {
        internal DGNImportOptionsProxy(DGNImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal DGNImportOptions* getNativeObjectAsDGNImportOptions() => (DGNImportOptions*)m_pNativeObject;
    }

    internal unsafe class SATImportOptionsProxy : APIObjectProxy
    {
        internal SATImportOptionsProxy(SATImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal SATImportOptions* getNativeObjectAsSATImportOptions() => (SATImportOptions*)m_pNativeObject;
    }

    internal unsafe class SKPImportOptionsProxy : APIObjectProxy
    {
        internal SKPImportOptionsProxy(SKPImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal SKPImportOptions* getNativeObjectAsSKPImportOptions() => (SKPImportOptions*)m_pNativeObject;
    }

    internal unsafe class STLImportOptionsProxy : APIObjectProxy
    {
        internal STLImportOptionsProxy(STLImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal STLImportOptions* getNativeObjectAsSTLImportOptions() => (STLImportOptions*)m_pNativeObject;
    }

    internal unsafe class STEPImportOptionsProxy : APIObjectProxy
    {
        internal STEPImportOptionsProxy(STEPImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal STEPImportOptions* getNativeObjectAsSTEPImportOptions() => (STEPImportOptions*)m_pNativeObject;
    }

    internal unsafe class OBJImportOptionsProxy : APIObjectProxy
    {
        internal OBJImportOptionsProxy(OBJImportOptions* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal OBJImportOptions* getNativeObjectAsOBJImportOptions() => (OBJImportOptions*)m_pNativeObject;
    }

    internal unsafe class ImportOptions3DMProxy : APIObjectProxy
    {
        internal ImportOptions3DMProxy(ImportOptions3DM* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal ImportOptions3DM* getNativeObjectAsImportOptions3DM() => (ImportOptions3DM*)m_pNativeObject;
    }

    internal unsafe class ExternalResourceReferenceProxy : APIObjectProxy
    {
        internal ExternalResourceReferenceProxy(ExternalResourceReference* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal ExternalResourceReference* getNativeObjectAsExternalResourceReference() => (ExternalResourceReference*)m_pNativeObject;
    }

    internal unsafe class ModelPathProxy : APIObjectProxy
    {
        internal ModelPathProxy(ModelPath* pObject, bool owned) : base(pObject, owned)
        {
        }
    }

    internal unsafe class LinkLoadResultProxy : APIObjectProxy
    {
        internal LinkLoadResultProxy(LinkLoadResult* pObject, bool owned) : base(pObject, owned)
        {
        }
    }

    internal unsafe class RenderingSettingsProxy : APIObjectProxy
    {
        internal RenderingSettingsProxy(GRenderSettings* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal GRenderSettings* getNativeObjectAsGRenderSettings() => (GRenderSettings*)m_pNativeObject;
    }

    internal unsafe class GeolocationBaseProxy : APIObjectProxy
    {
        internal GeolocationBaseProxy(GeolocationBase* pObject, bool owned) : base(pObject, owned)
        {
        }
    }

    unsafe partial class FormatOptionsProxy
    {
        /// <summary>
        /// The owned flag is ignored here and only the pointer is kept.
        /// </summary>
        internal FormatOptionsProxy(FormatOptions* pOptions, bool owned)
        {
            m_pOptions = pOptions;
        }

        internal FormatOptions* getNativeObjectAsFormatOptions() => m_pOptions;

        private readonly FormatOptions* m_pOptions;
    }

    unsafe partial class CopyPasteOptionsProxy
    {
        /// <summary>
        /// As in FormatOptionsProxy, the owned flag is ignored and only the pointer is kept.
        /// </summary>
        internal CopyPasteOptionsProxy(CopyPasteOptions* pOptions, bool owned)
        {
            m_pOptions = pOptions;
        }

        internal CopyPasteOptions* getNativeObjectAsCopyPasteOptions() => m_pOptions;

        private readonly CopyPasteOptions* m_pOptions;
    }
}

namespace Autodesk.Revit.Proxy.DB.Geolocation
{
    unsafe partial class GeographicalCoordinateProxy
    {
        /// <summary>
        /// The owned flag is ignored and only the coordinate pointer is kept.
        /// </summary>
        internal GeographicalCoordinateProxy(GeographicalCoordinate* pCoordinate, bool owned)
        {
            m_pCoordinate = pCoordinate;
        }

        internal GeographicalCoordinate* getNativeObjectAsGeographicalCoordinate() => m_pCoordinate;

        private readonly GeographicalCoordinate* m_pCoordinate;
    }
}
