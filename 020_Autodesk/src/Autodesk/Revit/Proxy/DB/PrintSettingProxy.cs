using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Utility;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
   /// <summary>
   /// Represents a saved print setting. This class gives the ability to make modification 
   /// of an existing in session setting without affecting the original one.
   /// </summary>
   internal partial class PrintSettingProxy : ElementProxy, IPrintSettingBase
   {  
       unsafe internal PrintSettingProxy(PrintSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)@object, owned)
       {}
       
       unsafe internal PrintSettingProxy(PrintSettings* @object) : base((Element*)@object)
       {}

        #region IPrintSettingInternal members

        /// <summary>
        /// It is not allowed to rename a print setting
        /// with this API method. Please use PrintSetup::Rename() for this purpose.
        /// </summary>
        override public string Name
        {
            // Any assignment throws, so a saved print setting keeps its name here; only the getter
            // of the base stays usable.
            set
            {
                string msg = "You can NOT set the name here, please set the name via PrintSetup::Rename method!";

                // The function id records the source location for the exception; the message
                // points callers to the rename method.
                throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintSettingProxy.cpp", 64, "Autodesk::Revit::Proxy::DB::PrintSettingProxy::Name::set"), msg);
            }
        }
        #endregion

        private PrintParametersProxy m_pPrintParams;
   }
}
