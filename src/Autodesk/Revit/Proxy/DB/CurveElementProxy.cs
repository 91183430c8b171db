/*
 * Base proxy for native curve elements: it hands the pointer to ElementProxy, casts it back on
 * request, and runs a release hook before the base disposal.
 */
using System;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class CurveElementProxy : ElementProxy
    {
        internal unsafe CurveElementProxy(CurveElem* @object, bool owned) : base((Element*)@object, owned)
        {
        }

        internal unsafe CurveElementProxy(CurveElem* @object) : base((Element*)@object)
        {
        }

        internal unsafe CurveElem* getNativeObjectAsCurveElem()
        {
            return (CurveElem*)getNativeObjectAsElement();
        }

        /// <summary>
        /// Empty here; Dispose calls it first, so a subclass can free its own native data before
        /// the base releases the element.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The finally makes base.Dispose run even if the release hook throws, and only the
        /// disposing path suppresses finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                    GC.SuppressFinalize(this);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
