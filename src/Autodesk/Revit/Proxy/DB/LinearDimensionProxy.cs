/*
 * Proxy for a native LinearDimString, passed to DimensionProxy as a Dimension pointer. It adds no
 * native state, so its own release is empty and disposal passes on to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Attributes;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Geometry;
using Autodesk.Revit.Proxy.Runtime;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.DB.Events;
namespace Autodesk.Revit.Proxy.DB
{
    class LinearDimensionProxy : DimensionProxy
    {
        /// <summary>
        /// Only the pointer type changes here. Whether the object is owned is up to the flag and to
        /// DimensionProxy.
        /// </summary>
        internal unsafe LinearDimensionProxy(LinearDimString * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((Dimension * )@object, owned)
        {
        }
        internal unsafe LinearDimensionProxy(LinearDimString * @object)
            : base((Dimension * )@object)
        {
        }
		
        private void _ReleaseUnmanagedResources()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void _ReleaseUnmanagedResourcesOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
		
        /// <summary>
        /// base.Dispose sits in finally on both paths, so the base releases its object even if this
        /// level's release throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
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
                    _ReleaseUnmanagedResourcesOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
