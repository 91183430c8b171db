/*
 * Wraps a native OptimizeAnnotationsEditModeEnteredEventArgs pointer as a pre-event arguments
 * proxy. It holds no state of its own, so its release is empty and Dispose passes on to the base
 * class.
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
namespace Autodesk.Revit.Proxy.UI.Events
{
    class OptimizeAnnotationsEditModeEnteredEventArgsProxy : Autodesk.Revit.Proxy.DB.Events.RevitAPIPreEventArgsProxy
    {
        /// <summary>
        /// The pointer and owned flag go to RevitAPIPreEventArgsProxy unchanged, with no cast at
        /// this level.
        /// </summary>
        internal unsafe OptimizeAnnotationsEditModeEnteredEventArgsProxy(global::OptimizeAnnotationsEditModeEnteredEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base(@object, owned)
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
        /// base.Dispose runs in finally on both paths, so the base's release happens even if this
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
