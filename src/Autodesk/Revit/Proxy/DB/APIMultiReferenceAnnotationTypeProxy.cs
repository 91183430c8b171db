/*
 * Proxies for native multi-reference annotation types and multi-reference annotations, built on
 * the element type and element proxy bases. Neither class adds native state of its own. Their
 * release methods are empty, and Dispose only passes on to the base class in a finally block.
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
    class MultiReferenceAnnotationTypeProxy : ElementTypeProxy
    {
        internal unsafe MultiReferenceAnnotationTypeProxy(MultiReferenceAnnotationType * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((ElementType * )@object, owned)
        {
        }
        /// <summary>
        /// Casts the element pointer from the base class. The cast is only meaningful when the
        /// element behind this proxy is the MultiReferenceAnnotationType pointer given to the
        /// constructor.
        /// </summary>
        internal unsafe MultiReferenceAnnotationType * getNativeObjectAsMultiReferenceAnnotationType()
        {
            return (MultiReferenceAnnotationType * )getNativeObjectAsElement();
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
        /// <summary>
        /// Empty, because this class holds nothing native of its own.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
		
        /// <summary>
        /// The base's Dispose runs in finally, so it is reached even if this level's release
        /// throws.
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
    /// <summary>
    /// Passes the annotation to ElementProxy as an Element pointer along with its owned flag. It
    /// adds no fields.
    /// </summary>
    class MultiReferenceAnnotationProxy : ElementProxy
    {
        internal unsafe MultiReferenceAnnotationProxy(MultiReferenceAnnotation * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((Element * )@object, owned)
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
        /// Like the type proxy above, this releases nothing at its own level and always reaches
        /// base.Dispose through finally.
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
