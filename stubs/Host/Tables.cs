// Stand-in for the host application: the table data, cell style, combined cell parameter and schedule
// item proxies of its managed API layer.
namespace Autodesk.Revit.Proxy.DB
{
    internal unsafe class TableDataProxy : APIObjectProxy
    {
        internal TableDataProxy(TableData* pObject, bool owned) : base(pObject, owned)
        {
        }
    }

    internal unsafe class TableCellStyleProxy : APIObjectProxy
    {
        internal TableCellStyleProxy(TableCellStyle* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal TableCellStyle* getNativeObjectAsTableCellStyle() => (TableCellStyle*)m_pNativeObject;
    }

    internal unsafe class TableCellCombinedParameterDataProxy : APIObjectProxy
    {
        internal TableCellCombinedParameterDataProxy(TableCellCombinedParameterData* pObject, bool owned) : base(pObject, owned)
        {
        }

        internal TableCellCombinedParameterData* getNativeObjectAsTableCellCombinedParameterData() => (TableCellCombinedParameterData*)m_pNativeObject;
    }

    internal unsafe class ScheduleItemProxy : APIObjectProxy
    {
        internal ScheduleItemProxy(ScheduleItem* pObject, bool owned) : base(pObject, owned)
        {
        }
    }
}
