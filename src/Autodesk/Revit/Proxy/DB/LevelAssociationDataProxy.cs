/*
 * Managed proxy for a native LevelAssociationCell. It either owns the cell or refers to it through
 * an Autodesk.Revit.NativeWeakPointer. An owned cell is freed with
 * Module1.deleteLevelAssociationCell or given to the discarded-objects hospice. A referred cell is
 * never deleted here. Accessors try the owned pointer first and fall back to the weak pointer, and
 * they throw when neither gives a cell.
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
    partial class LevelAssociationDataProxy : IDisposable
    {
        /// <summary>
        /// Created in the constructor whatever the owned flag, so Dispose can always call it.
        /// </summary>
        protected readonly Autodesk.Revit.NativeWeakPointer m_wpRefObject;
        /// <summary>
        /// Non-null only while an owned cell has not been released.
        /// </summary>
        protected unsafe LevelAssociationCell *m_pOwnedObject;

        internal unsafe LevelAssociationDataProxy(LevelAssociationCell* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        {
            m_wpRefObject = new Autodesk.Revit.NativeWeakPointer();
            if (owned)
            {
                m_pOwnedObject = @object;
            }
            else
            {
                // A borrowed cell lives only in the weak pointer, and ReleaseUnmanagedResources
                // never deletes it.
                m_wpRefObject.assign(@object);
            }
        }

        /// <summary>
        /// Disposing deletes the owned cell; the finalizer hands it to the hospice when there is
        /// one, or deletes it while the app domain is clearing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // When the field is null, because the cell is borrowed or already released, the method
            // does nothing.
            LevelAssociationCell* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    Module1.deleteLevelAssociationCell(pOwnedObject);
                }
                else if (Module1.FindDiscardedObjectsHospiceHolder() != null)
                {
                    Module1.discardLevelAssociationCell(Module1.GetDiscardedObjectsHospiceFromHolder(Module1.FindDiscardedObjectsHospiceHolder()), pOwnedObject);
                }
                else if (Module1.IsHostFinalized())
                {
                    Module1.deleteLevelAssociationCell(pOwnedObject);
                }
                // Cleared after every branch, including the one where the cell is neither deleted
                // nor discarded.
                m_pOwnedObject = null;
            }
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
        /// Releases only the owned cell. The weak pointer is disposed only on the explicit path.
        /// </summary>
        ~LevelAssociationDataProxy()
        {
            _ReleaseUnmanagedResourcesOnFinalize();
        }
        /// <summary>
        /// Example: after Dispose, m_pOwnedObject is null and the weak pointer has been disposed,
        /// so validity depends on what that weak pointer's isValid reports.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                if (m_pOwnedObject != null)
                {
                    retVal = true;
                }
                else
                {
                    retVal = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return retVal;
            }
        }
        /// <summary>
        /// A null from both paths becomes an InvalidObjectExceptionProxy, so callers never receive
        /// a null cell.
        /// </summary>
        protected unsafe LevelAssociationCell *getValidObject()
        {
            LevelAssociationCell* retVal;
            LevelAssociationCell* tmpPtr = m_pOwnedObject;
            if (tmpPtr != null)
            {
                retVal = tmpPtr;
            }
            else
            {
                retVal = m_wpRefObject.getValidPtr();
            }
            if (retVal == null)
            {
                const string msg = "Cannot access disposed object of type LevelAssociationCell.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_0_1\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\gensrc\\APILevelAssociationCellProxy.cpp",170,"Autodesk::Revit::Proxy::DB::LevelAssociationDataProxy::getValidObject"),msg);
            }
            GC.KeepAlive(this);
            return retVal;
        }
        internal unsafe LevelAssociationCell *getNativeObjectAsLevelAssociationCell()
        {
            return getValidObject();
        }
		
        /// <summary>
        /// The weak pointer is disposed in finally, even when deleting the owned cell throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    _ReleaseUnmanagedResources();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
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
}
