/*
 * Wraps a native SketchEditScope as an EditScopeProxy, casting the pointer to EditScope* and
 * passing the owned flag on. Dispose runs the ReleaseUnmanagedResources hook, which is empty here,
 * and then calls base.Dispose with the same flag from a finally block, so native release stays
 * with the base class.
 */
using System;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SketchEditScopeProxy : EditScopeProxy
    {
        internal unsafe SketchEditScopeProxy(SketchEditScope* @object, bool owned) : base((EditScope*)@object, owned)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this);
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
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }
}
