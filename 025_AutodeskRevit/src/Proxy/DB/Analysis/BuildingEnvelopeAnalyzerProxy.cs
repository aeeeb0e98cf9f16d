/*
 * Holds a native BuildingEnvelopeAnalyzer pointer that the proxy owns, hands it out only while it
 * is still set, and releases it once. The constructor takes ownership and rejects null, and
 * getValidObject throws once the pointer is gone. All release goes through
 * ReleaseUnmanagedResources: Dispose passes true, and Dispose(false) and Finalizer pass false.
 * That method clears the field, so any later release call does nothing.
 */
using System;
using System.Runtime.InteropServices;
using mscorlib = System;
using namespace_System = System;
using vc.cppcli.attributes.z;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class BuildingEnvelopeAnalyzerProxy : IDisposable
    {
        /// <summary>
        /// Owned native object; null means it has already been released.
        /// </summary>
        protected unsafe BuildingEnvelopeAnalyzer* m_pOwnedObject;

        internal unsafe BuildingEnvelopeAnalyzerProxy(BuildingEnvelopeAnalyzer* @object)
        {
            // Assigned before the check, so a null argument leaves the field null and construction
            // fails with ArgumentNullExceptionProxy.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string text = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIBuildingEnvelopeAnalyzerProxy.cpp", 207, "Autodesk::Revit::Proxy::DB::Analysis::BuildingEnvelopeAnalyzerProxy::BuildingEnvelopeAnalyzerProxy"), text);
            }
        }

        private void Destructor()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void Finalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (m_pOwnedObject != null)
            {
                // Explicit disposal frees the object right away: Module1.jkx first, then
                // Module1.delete with 152.
                if (disposing)
                {
                    BuildingEnvelopeAnalyzer* ptr = m_pOwnedObject;
                    Module1.jkx(ptr);
                    Module1.delete(ptr, 152uL);
                }
                else if (Module1.jla() != null)
                {
                    DiscardedObjectsHospice* ptr2 = Module1.jda(Module1.jla());
                    BuildingEnvelopeAnalyzer* pManagedObject = m_pOwnedObject;
                    Module1.iiw(ptr2, pManagedObject);
                }
                else if (Module1.jkz())
                {
                    BuildingEnvelopeAnalyzer* ptr3 = m_pOwnedObject;
                    if (ptr3 != null)
                    {
                        Module1.jkx(ptr3);
                        Module1.delete(ptr3, 152uL);
                    }
                }
                // Cleared on every branch, which makes repeated release calls no-ops.
                m_pOwnedObject = null;
            }
        }

        protected unsafe BuildingEnvelopeAnalyzer* getValidObject()
        {
           BuildingEnvelopeAnalyzer* ptr = m_pOwnedObject;
            if (ptr == null)
            {
               string text = "Cannot access disposed object of type BuildingEnvelopeAnalyzer.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIBuildingEnvelopeAnalyzerProxy.cpp", 323, "Autodesk::Revit::Proxy::DB::Analysis::BuildingEnvelopeAnalyzerProxy::getValidObject"), text);
            }
            return ptr;
        }

        internal unsafe BuildingEnvelopeAnalyzer* getNativeObjectAsBuildingEnvelopeAnalyzer()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing: true);
                GC.SuppressFinalize(this);
                return;
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            // Keeps the proxy reachable until the native release has finished, so it cannot be
            // finalized partway through the call.
            GC.KeepAlive(this);
        }
    }
}
