/*
 * Definitions belonging to a group that is backed by an external shared parameter database. save()
 * writes that database back and turns any native error into InvalidOperationExceptionProxy.
 * Dispose only forwards the flag to the base.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    class ExternalDefinitionsProxy : DefinitionsProxy
    {
        const string SourceFile = "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIParametersDefinitionsProxy.cpp";

        internal DefinitionGroupProxy m_pGroup;

        internal ExternalDefinitionsProxy(DefinitionGroupProxy group)
        {
            m_pGroup = group;
        }

        unsafe internal void save()
        {
            ExternalParamDatabase* pParamDatabase = m_pGroup.getExternalParamDatabase();

            // The database pointer is fetched a second time and passed to bhsg. The resulting
            // object is handed, with the first pointer, to writeParamDatabase.
            XSharedParamUnlocker destructObj = Module1.bhsg(m_pGroup.getExternalParamDatabase());
            
            NativeError_Enumeration err = Module1.writeParamDatabase(destructObj, pParamDatabase);
            // Any result other than noErr is reported as an exception. The method has no return
            // value to signal failure.
            if (err != NativeError_Enumeration.noErr)
            {
                string strError = "Unable to make changes to the associated shared parameter file.";
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 105,
                    "Autodesk::Revit::Proxy::DB::ExternalDefinitionsProxy::save"),
                    strError);
            }

            GC.KeepAlive(this);
            return;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches pass the same disposing value on to the base.
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
