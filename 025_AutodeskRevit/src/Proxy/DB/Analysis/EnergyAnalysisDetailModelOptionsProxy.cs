/*
 * Owns a native EnergyAnalysisDetailModelOptions pointer, either adopted from the caller or
 * created through Module1.ihs, and releases it exactly once. getValidObject guards every hand-out
 * and throws once the field is null. ReleaseUnmanagedResources frees the object directly when
 * disposing. Otherwise it either parks the object with a hospice or frees it, depending on
 * Module1.jla and Module1.jkz.
 */
using System;
using System.Runtime.InteropServices;
using mscorlib = System;
using namespace_System = System;
using vc.cppcli.attributes.l;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class EnergyAnalysisDetailModelOptionsProxy : IDisposable
    {
        protected unsafe EnergyAnalysisDetailModelOptions* m_pOwnedObject;

        internal unsafe EnergyAnalysisDetailModelOptionsProxy(EnergyAnalysisDetailModelOptions* @object)
        {
            // Set before the null check; a null argument throws ArgumentNullExceptionProxy and
            // leaves the field null.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string text = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIEnergyAnalysisModelProxy.cpp", 39, "Autodesk::Revit::Proxy::DB::Analysis::EnergyAnalysisDetailModelOptionsProxy::EnergyAnalysisDetailModelOptionsProxy"), text);
            }
        }

        internal unsafe EnergyAnalysisDetailModelOptionsProxy()
        {
            // No null check here; a null result leaves the proxy already in the released state,
            // and getValidObject would throw.
            m_pOwnedObject = Module1.ihs();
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
            EnergyAnalysisDetailModelOptions* ptr = m_pOwnedObject;
            if (ptr != null)
            {
                // The disposing path calls Module1.delete with 12 and no other call first.
                if (disposing)
                {
                    Module1.delete(ptr, 12uL);
                }
                else if (Module1.jla() != null)
                {
                    Module1.ika(Module1.jda(Module1.jla()), m_pOwnedObject);
                }
                else if (Module1.jkz())
                {
                    Module1.delete(m_pOwnedObject, 12uL);
                }
                // Nulling the field after any branch makes later release calls and getValidObject
                // see the object as gone.
                m_pOwnedObject = null;
            }
        }

        protected unsafe EnergyAnalysisDetailModelOptions* getValidObject()
        {
            EnergyAnalysisDetailModelOptions* ptr = m_pOwnedObject;
            if (ptr == null)
            {
                string text = "Cannot access disposed object of type EnergyAnalysisDetailModelOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\EnergyAnalysis\\EnergyAnalysisDBAPI\\gensrc\\APIEnergyAnalysisModelProxy.cpp", 270, "Autodesk::Revit::Proxy::DB::Analysis::EnergyAnalysisDetailModelOptionsProxy::getValidObject"), text);
            }
            return ptr;
        }

        internal unsafe EnergyAnalysisDetailModelOptions* getNativeObjectAsEnergyAnalysisDetailModelOptions()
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
            GC.KeepAlive(this);
        }
    }
}
