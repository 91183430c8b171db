namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GenericFormProxy : CombinableElementProxy
    {
        /// <summary>
        /// Gives callers the GenSweep view of this form element.
        /// </summary>
        internal unsafe GenSweep* getNativeObjectAsGenSweep()
        {
            return getGenSweep();
        }
    }
}
