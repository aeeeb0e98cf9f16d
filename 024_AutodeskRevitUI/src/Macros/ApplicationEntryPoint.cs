/*
 * ApplicationEntryPoint is the abstract base for application-level macro modules: a UIApplication
 * that also implements IEntryPoint. Initialize must run first; it records the add-in folder and
 * binds this object to the native application behind the UIApplication passed in, throwing
 * ApplicationException for any other object. The IEntryPoint calls FinishInitialization and
 * OnShutdown are explicit implementations that go through public virtual methods ending in EO,
 * which in turn call protected virtual hooks that are empty by default, so a subclass can override
 * at either level. Ribbon tab and panel creation and every GetRibbonPanels overload are overridden
 * to throw InvalidOperationException, so macros built on this class cannot create or list ribbon
 * panels.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Macros;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI.Macros;

namespace Autodesk.Revit.UI.Macros
{
    public abstract class ApplicationEntryPoint : UIApplication, IEntryPoint
    {
        /// <summary>
        /// Null until Initialize runs; AddinFolder returns it unchanged.
        /// </summary>
        private string m_addinFolder;

        public ApplicationEntryPoint()
        {
        }
        
        /// <summary>
        /// The folder is stored before the type check, so it is kept even when Initialize throws.
        /// </summary>
        public unsafe void Initialize(object obj, string addinFolder)
        {
            m_addinFolder = addinFolder;

            UIApplication uiApplication = obj as UIApplication;
            if (uiApplication != null)
            {
                // Walks from the passed object's proxy to its native UIApplication pointer and
                // hands it to setNativeUIApplication, so this object then works against the same
                // native application.
                setNativeUIApplication((global::UIApplication*)uiApplication.getProxyAsUIApplicationProxy().getNativeObjectAsUIApplication());
                // Keeps this object reachable until the native pointer has been stored.
                GC.KeepAlive(this);
                return;
            }

            // A null obj also lands here, since the as cast yields null.
            throw new Autodesk.Revit.Exceptions.ApplicationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 34, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::Initialize"), 
              "obj is not of Autodesk.Revit.Application Type");
        }

        /// <summary>
        /// Called by the explicit IEntryPoint.FinishInitialization; overriding it without calling
        /// the base skips the protected hook.
        /// </summary>
        public virtual void FinishInitializationEO()
        {
            FinishInitialization();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitializationEO();
        }

        /// <summary>
        /// Called by the explicit IEntryPoint.OnShutdown; overriding it without calling the base
        /// skips the protected hook.
        /// </summary>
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

        /// <summary>
        /// Each ribbon member below throws unconditionally without looking at its arguments.
        /// </summary>
        public override void CreateRibbonTab(string tabName)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 41, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonTab"), 
              "The method CreateRibbonTab is not supported in Macros.");
        }

        public override RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 61, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), 
              "The method CreateRibbonPanel is not supported in Macros.");
        }

        public override RibbonPanel CreateRibbonPanel(string panelName)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 54, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), 
              "The method CreateRibbonPanel is not supported in Macros.");
        }

        public override RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 48, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), 
              "The method CreateRibbonPanel is not supported in Macros.");
        }

        public override List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 67, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), 
              "The method GetRibbonPanels is not supported in Macros.");
        }

        public override List<RibbonPanel> GetRibbonPanels(Tab tab)
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 78, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), 
              "The method GetRibbonPanels is not supported in Macros.");
        }

        public override List<RibbonPanel> GetRibbonPanels()
        {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
              new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\MacrosApplicationModule.cpp", 72, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), 
              "The method GetRibbonPanels is not supported in Macros.");
        }

        /// <summary>
        /// Empty default hooks that subclasses override to run their own start-up and shutdown
        /// work.
        /// </summary>
        protected virtual void FinishInitialization()
        {
        }

        protected virtual void OnShutdown()
        {
        }

        /// <summary>
        /// Returns an empty string unless a subclass overrides it.
        /// </summary>
        protected virtual string PrimaryCookie 
        {
            get
            {
                return "";
            }
        }
    }
}
