/*
 * Owns a native analytical model selector, built from a curve, a curve plus a curve selector, a
 * curve selector alone, or defaults. The pointer from the matching Module1 factory is kept in
 * m_pOwnedObject, handed out by getValidObject, and released by ReleaseUnmanagedResources. Both
 * direct release paths free the selector with a single delete call and no separate destruct call.
 * The non-disposing path first defers to the discarded-objects hospice when one exists. Release
 * clears the pointer, after which access throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.Analysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /**
    * Class for specifying the analytical model selection.
    */
    internal class AnalyticalModelSelectorProxy : System.IDisposable
    {
        /// <summary>
        /// Owned selector; null after release, which makes getValidObject throw.
        /// </summary>
        protected unsafe AnalyticalModelSelector* m_pOwnedObject;

        internal unsafe AnalyticalModelSelectorProxy(Autodesk.Revit.Proxy.DB.CurveProxy curve)
        {
            // The curve proxy goes straight to the factory. This class keeps only the returned
            // pointer, not the managed curve.
            m_pOwnedObject = Module1.CreateAnalyticalModelSelector(curve);
            System.GC.KeepAlive(this);
        }
        internal unsafe AnalyticalModelSelectorProxy(Autodesk.Revit.Proxy.DB.CurveProxy curve, Autodesk.Revit.Proxy.DB.Structure.AnalyticalCurveSelectorProxy inCurveSelector)
        {
            // Overload that combines a curve with a curve selector; both are passed to one factory
            // call.
            m_pOwnedObject = Module1.CreateAnalyticalModelSelector(curve, inCurveSelector);
            System.GC.KeepAlive(this);
        }

        internal unsafe AnalyticalModelSelectorProxy()
        {
            m_pOwnedObject = Module1.CreateAnalyticalModelSelector();
            System.GC.KeepAlive(this);
        }
        internal unsafe AnalyticalModelSelectorProxy(Autodesk.Revit.Proxy.DB.Structure.AnalyticalCurveSelectorProxy inCurveSelector)
        {
            // Selector-only overload: no curve reaches the factory.
            m_pOwnedObject = Module1.CreateAnalyticalModelSelector(inCurveSelector);
            System.GC.KeepAlive(this);
        }
        
        
        /// 
        /// The destructor for explicit instance deletion.
        /// 
        private void Finalise()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Manually disposes of unmanaged Revit resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    // The disposing path frees the selector with one delete call; no destruct call
                    // precedes it.
                    Module1.delete((void*)m_pOwnedObject, 12);
                }
                else if (Module1.GetDiscardedObjectsHospiceInstance() != null)
                {
                    // Non-disposing path: when a hospice is present, it receives the selector
                    // instead of the selector being deleted now.
                    DiscardedObjectsHospice* pThingy =
                        Module1.ToDiscardedObjectsHospice(Module1.GetDiscardedObjectsHospiceInstance());
                    
                    Module1.DiscardAnalyticalModelSelector(pThingy, m_pOwnedObject);
                }
                else if (Module1.HaveCleanupPipeWritingEnd())
                {
                    // Without a hospice, deletion happens only if a cleanup pipe writing end
                    // exists. Otherwise nothing is deleted, but the field is still cleared.
                    Module1.delete((void*)m_pOwnedObject, 12);
                }
                // Cleared on every path that found a pointer, so repeated release and Dispose
                // calls do nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Retrieves the owned pointer value.
        /// </summary>
        /// <returns>Pointer to an unmanaged resource.</returns>
        protected unsafe AnalyticalModelSelector* getValidObject()
        {
            AnalyticalModelSelector* p = m_pOwnedObject;
            // A released selector produces InvalidObjectExceptionProxy, so callers never receive
            // null.
            if (p == null)
            {
                string message = "Cannot access disposed object of type AnalyticalModelSelector.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAnalyticalModelSelectorProxy.cpp", 174, "Autodesk::Revit::Proxy::DB::Structure::AnalyticalModelSelectorProxy::getValidObject"), message);
            }
            return p;
        }

        /// <summary>
        /// Gets underlying AnalyticalModelSelector pointer.
        /// </summary>
        /// <returns>Native instance of AnalyticalModelSelector.</returns>
        internal unsafe AnalyticalModelSelector* getNativeObjectAsAnalyticalModelSelector()
        {
            return getValidObject();
        }
        
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                // Explicit disposal takes the immediate delete route through Finalise.
                Finalise();
            }
            else
            {
                // Non-disposing route: hand-off to the hospice, or a delete gated on the cleanup
                // pipe.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            
            // This object will be cleaned up by the Dispose method.
            System.GC.SuppressFinalize(this);
            
            // Keep the object in memory at least until this point
            System.GC.KeepAlive(this);
        }
    } // End of class AnalyticalModelSelectorProxy
} // End of namespace Autodesk.Revit.Proxy.DB.Structure
