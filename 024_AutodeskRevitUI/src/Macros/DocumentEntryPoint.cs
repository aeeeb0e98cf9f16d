/*
 * DocumentEntryPoint is the document-level counterpart of ApplicationEntryPoint: a UIDocument
 * implementing IEntryPoint that Initialize binds to the native document behind a passed
 * UIDocument, or else throws ApplicationException. Lifecycle calls run from the IEntryPoint
 * methods to the public EO methods and then to the empty protected hooks.
 */
using System;
using Autodesk.Revit.DB.Macros;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI.Macros;

namespace Autodesk.Revit.UI.Macros
{
    public abstract class DocumentEntryPoint : UIDocument, IEntryPoint
    {
        private string m_addinFolder;

        public DocumentEntryPoint()
        {
        }
        
        /// <summary>
        /// The add-in folder is stored before the type check; a null or non-UIDocument obj throws.
        /// </summary>
        public unsafe void Initialize(object obj, string addinFolder)
        {
            m_addinFolder = addinFolder;

            UIDocument uiDocument = obj as UIDocument;
            if (uiDocument != null)
            {
                // Binds this object to the native document of the passed UIDocument through its
                // proxy.
                setUIDocument((global::UIDocument*)uiDocument.getProxyAsUIDocumentProxy().getNativeObjectAsUIDocument());
                GC.KeepAlive(this);
                return;
            }

            throw new Autodesk.Revit.Exceptions.ApplicationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosDocumentModule.cpp", 35, "Autodesk::Revit::UI::Macros::DocumentEntryPoint::Initialize"), 
              "obj is not of Autodesk.Revit.Document Type");
        }

        public virtual void FinishInitializationEO()
        {
            FinishInitialization();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitializationEO();
        }

        public virtual void OnShutdownEO()
        {
            OnShutdown();
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdownEO();
        }

        public string AddinFolder
        {
            get
            {
                return m_addinFolder;
            }
        }

        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnShutdown()
        {
        }

        protected virtual string PrimaryCookie 
        {
            get
            {
                return "";
            }
        }
    }
}
