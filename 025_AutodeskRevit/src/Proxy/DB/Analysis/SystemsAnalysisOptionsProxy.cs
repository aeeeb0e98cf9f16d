/*
 * Owns a native SystemsAnalysisOptions pointer, either adopted from a caller, who must not pass
 * null, or created through Module1.iip. The pointer is handed out only through getValidObject,
 * which throws once it has been released. ReleaseUnmanagedResources is the single release path.
 * When disposing, it runs Module1.jed and Module1.delete. Otherwise it parks the object with a
 * hospice or frees it, depending on Module1.jla and Module1.jkz.
 */
using System;
using System.Runtime.InteropServices;
using mscorlib = System;
using namespace_System = System;
using vc.cppcli.attributes.ac;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class SystemsAnalysisOptionsProxy : IDisposable
    {
        protected unsafe SystemsAnalysisOptions* m_pOwnedObject;

        internal unsafe SystemsAnalysisOptionsProxy(SystemsAnalysisOptions* @object)
        {
            // Stored before the check; a null argument throws ArgumentNullExceptionProxy and the
            // field stays null.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string text = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APISystemsAnalysisOptionsProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::Analysis::SystemsAnalysisOptionsProxy::SystemsAnalysisOptionsProxy"), text);
            }
        }

        internal unsafe SystemsAnalysisOptionsProxy()
        {
            // Takes Module1.iip's result without a null check; a null result leaves the proxy
            // already in the released state.
            m_pOwnedObject = Module1.iip();
            GC.KeepAlive(this);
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
                if (disposing)
                {
                    // Explicit disposal calls Module1.jed and then Module1.delete with 32, both at
                    // once.
                    SystemsAnalysisOptions* ptr = m_pOwnedObject;
                    Module1.jed(ptr);
                    Module1.delete(ptr, 32uL);
                }
                else if (Module1.jla() != null)
                {
                    // Non-disposing path: if Module1.jla() is non-null, ownership passes to the
                    // hospice through Module1.ilb.
                    DiscardedObjectsHospice* ptr2 = Module1.jda(Module1.jla());
                    SystemsAnalysisOptions* pManagedObject = m_pOwnedObject;
                    Module1.ilb(ptr2, pManagedObject);
                }
                else if (Module1.jkz())
                {
                    // Otherwise the object is freed only when Module1.jkz() is true, and left as
                    // is when it is false.
                    SystemsAnalysisOptions* ptr3 = m_pOwnedObject;
                    if (ptr3 != null)
                    {
                        Module1.jed(ptr3);
                        Module1.delete(ptr3, 32uL);
                    }
                }
                // Cleared after every branch, so later release calls do nothing and getValidObject
                // throws.
                m_pOwnedObject = null;
            }
        }

        protected unsafe SystemsAnalysisOptions* getValidObject()
        {
            SystemsAnalysisOptions* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                string text = "Cannot access disposed object of type SystemsAnalysisOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APISystemsAnalysisOptionsProxy.cpp", 222, "Autodesk::Revit::Proxy::DB::Analysis::SystemsAnalysisOptionsProxy::getValidObject"), text);
            }
            return ptr;
        }

        internal unsafe SystemsAnalysisOptions* getNativeObjectAsSystemsAnalysisOptions()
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
            // Keeps the proxy reachable until the release has finished.
            GC.KeepAlive(this);
        }
    }
}
