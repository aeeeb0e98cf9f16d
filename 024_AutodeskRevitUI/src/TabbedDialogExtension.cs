/*
 * Binds a WPF user control and its OK, Cancel, restore-defaults and help handlers to one page of a
 * tabbed dialog, and keeps a static registry of these bindings keyed by page name. Pages are
 * registered with insert, looked up with getByCaption, counted with count and dropped with clear.
 * The instance callbacks pass the native caption and add-in data pointers to
 * TabbedDialogActionDispatcher together with the action type, and skip any handler that is unset.
 * The static dictionary and control set are created together and discarded together, so one
 * control cannot back two pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.UI
{
    public class TabbedDialogExtension
    {
        /// <summary>
        /// Set to false whenever the registry is created, and set to true only when clear discards
        /// an existing registry; isClear returns it.
        /// </summary>
        private static bool s_isClean = false;

        /// <summary>
        /// Only the OK action is required here; Cancel, restore defaults and contextual help start
        /// unset and are assigned later.
        /// </summary>
        public TabbedDialogExtension(System.Windows.Controls.UserControl userControl, TabbedDialogAction onOK)
        {
            m_userControl = userControl;
            m_onOK = onOK; 
            m_onCancel = null;
            m_onRestoreDefaults = null;
            m_contextualHelp = null;
        }

        public System.Windows.Controls.UserControl Control
        {
            get { return m_userControl; }
        }

        public TabbedDialogAction OnOKAction
        {
            get { return m_onOK; }
        }

        public TabbedDialogAction OnCancelAction
        {
            get { return m_onCancel; }
            set { m_onCancel = value; }
        }

        public TabbedDialogAction OnRestoreDefaultsAction
        {
            get { return m_onRestoreDefaults; }
            set { m_onRestoreDefaults = value; }
        }

        public ContextualHelp GetContextualHelp()
        {
            return m_contextualHelp;
        }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
            m_contextualHelp = contextualHelp;
        }

        /// <summary>
        /// The static control set is not updated here, so it keeps the control that was bound at
        /// insert time.
        /// </summary>
        internal void SetControl(System.Windows.Controls.UserControl userControl)
        {
            m_userControl = userControl;
        }

        internal static void insert(string pageName, TabbedDialogExtension tabbedDialogExtension)
        {
            if (String.IsNullOrEmpty(pageName))
            {
                throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIOptionsTabbedDialog.cpp", 346, "Autodesk::Revit::UI::TabbedDialogExtension::insert"), "pageName", "The name is null or empty.");
            }
            if (tabbedDialogExtension == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIOptionsTabbedDialog.cpp", 349, "Autodesk::Revit::UI::TabbedDialogExtension::insert"), "tabbedDialogExtension");
            }

            // Both collections are created only when neither exists, and creating them marks the
            // registry as not clean.
            if ((s_tabbedDialogExtensions == null) && (s_userControls == null))
            {
                s_tabbedDialogExtensions = new Dictionary<string, TabbedDialogExtension>();
                s_userControls = new HashSet<System.Windows.Controls.UserControl>();
                s_isClean = false;
            }

            // Page names are unique keys, so a second insert with the same name throws before
            // anything is stored.
            if (s_tabbedDialogExtensions.ContainsKey(pageName))
            {
                throw new Autodesk.Revit.Exceptions.InternalException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIOptionsTabbedDialog.cpp", 358, "Autodesk::Revit::UI::TabbedDialogExtension::insert"), "Cannot duplicate the existing resource id.");
            }

            System.Windows.Controls.UserControl userControlForLambda = tabbedDialogExtension.Control;
            // With default equality the check is by instance: inserting pages A and B with the
            // same control makes the second insert throw.
            if (s_userControls.Contains(userControlForLambda))
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIOptionsTabbedDialog.cpp", 360, "Autodesk::Revit::UI::TabbedDialogExtension::insert"), "Revit does not support more than one user control bound with one page, and there is already one page bound.");
            }

            // Both checks have already passed, so the dictionary and the control set are updated
            // together.
            s_tabbedDialogExtensions.Add(pageName, tabbedDialogExtension);

            System.Windows.Controls.UserControl userControlItem = tabbedDialogExtension.Control;
            s_userControls.Add(userControlItem);
        }

        internal static void clear()
        {
            // A registry that was never created or was already cleared is left alone, and
            // s_isClean keeps its value.
            if (s_tabbedDialogExtensions != null)
            {
                s_tabbedDialogExtensions.Clear();
                s_tabbedDialogExtensions = null;
                s_userControls.Clear();
                s_userControls = null;

                s_isClean = true;
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool isClear()
        {
            return s_isClean;
        }

        /// <summary>
        /// Throws InternalException when no page was inserted under this caption, so a page must be
        /// inserted before the dialog asks for it.
        /// </summary>
        internal static TabbedDialogExtension getByCaption(string caption)
        {
            TabbedDialogExtension tabbDlgExtensionFound = null;

            if (!s_tabbedDialogExtensions.TryGetValue(caption, out tabbDlgExtensionFound))
            {
                throw new Autodesk.Revit.Exceptions.InternalException(new Autodesk.Revit.Exceptions.FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIOptionsTabbedDialog.cpp", 388, "Autodesk::Revit::UI::TabbedDialogExtension::getByCaption"), "There is no existing dialog extension for the given page name.");
            }

            return tabbDlgExtensionFound;
        }

        internal static int count()
        {
            // Before the first insert and after clear the registry is null, which counts as zero
            // pages.
            if (s_tabbedDialogExtensions == null)
            {
                return 0;
            }

            return s_tabbedDialogExtensions.Count;
        }

        /// <summary>
        /// If no OK handler is set, nothing is dispatched. GC.KeepAlive keeps this instance
        /// reachable until the dispatch has returned.
        /// </summary>
        internal unsafe void onOK(AString* caption, AddInData* addInData)
        {
            if (m_onOK != null)
            {
                TabbedDialogActionDispatcher.Invoke(m_onOK, caption, TabbedDialogActionType.OK, addInData);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Cancel is optional; when it is unset, the call does nothing beyond keeping this instance
        /// alive.
        /// </summary>
        internal unsafe void onCancel(AString* caption, AddInData* addInData)
        {
            if (m_onCancel != null)
            {
                TabbedDialogActionDispatcher.Invoke(m_onCancel, caption, TabbedDialogActionType.Cancel, addInData);
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Help is launched only when SetContextualHelp has supplied a value.
        /// </summary>
        internal void OnLaunchHelp()
        {
            var tabbedDialogExtension = m_contextualHelp;
            if (tabbedDialogExtension != null)
            {
                tabbedDialogExtension.Launch();
            }

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses the same pattern as onOK, with the RestoreDefaults action type.
        /// </summary>
        internal unsafe void onRestoreDefaults(AString* caption, AddInData* addInData)
        {
            if (m_onRestoreDefaults != null)
            {
                TabbedDialogActionDispatcher.Invoke(m_onRestoreDefaults, caption, TabbedDialogActionType.RestoreDefaults, addInData);
            }

            GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool isRestoreDefaultsEnabled()
        {
            // Reports true only when a restore-defaults handler is bound, so the host can enable
            // that option to match.
            bool defaultActionBound = (m_onRestoreDefaults == null) ? false : true;
            GC.KeepAlive(this);
            return defaultActionBound;
        }

        /// <summary>
        /// Page name to extension; null outside the span between the first insert and clear.
        /// </summary>
        private static Dictionary<string, TabbedDialogExtension> s_tabbedDialogExtensions = null;
        /// <summary>
        /// Controls already bound to a page, checked by insert so no control is bound to a second
        /// page.
        /// </summary>
        private static HashSet<System.Windows.Controls.UserControl> s_userControls = null;

        System.Windows.Controls.UserControl m_userControl;
        TabbedDialogAction m_onOK;
        TabbedDialogAction m_onCancel;
        TabbedDialogAction m_onRestoreDefaults;
        ContextualHelp m_contextualHelp;
    }
}
