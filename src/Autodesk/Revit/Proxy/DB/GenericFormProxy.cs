/*
 * Wraps a native sweep-based form as a combinable element and casts the stored element pointer
 * back to the sweep type.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GenericFormProxy : CombinableElementProxy
    {
        internal unsafe GenericFormProxy(GenSweep* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
        {
        }

        /// <summary>
        /// Without an ownership flag, the proxy is built with owned set to false.
        /// </summary>
        internal unsafe GenericFormProxy(GenSweep* @object) : base((Element*)@object, false)
        {
        }

        internal unsafe GenSweep* getNativeObjectAsGenSweep()
        {
            return getGenSweep();
        }

        internal unsafe GenSweep* getGenSweep()
        {
            return (GenSweep*)getNativeObjectAsElement();
        }
    }
}
