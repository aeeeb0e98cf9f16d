/*
 * PreviewControl is a WPF UserControl whose Content is a PreviewHwndHost, a native window host
 * built from a Revit document and a view id. The constructor validates its arguments and refuses
 * to build when Module1.hasDesktopMFCViewPreviewControlInModalAncestor reports that a preview
 * control already exists. Teardown always ends in PreviewHwndHost.destroyHwndWindow, which can be
 * reached from WPF's DestroyWindowCore, from the control's Unloaded event, or from Dispose(true)
 * through releaseHost. The public ScrollbarVisibility property finds the host again by casting
 * Content, so the host must stay as Content for that getter to work.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    internal partial class PreviewHwndHost : HwndHost
    {
        private unsafe ADocument* m_pADocument;
        private Autodesk.Revit.DB.ElementId m_viewId;
        /// <summary>
        /// Native window handle that getHwndHost returns and that destroyHwndWindow passes to
        /// Module1.DestroyWindow.
        /// </summary>
        private IntPtr m_hwndHost;
        private ScrollbarVisibility m_scrollbarVisibility;

        #region Overrides

        /// <summary>
        /// Ignores the hwnd argument and tears down through destroyHwndWindow, which works on
        /// m_hwndHost instead.
        /// </summary>
        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            destroyHwndWindow();
        }
        #endregion

        /// <summary>
        /// Takes an MFCDlgView pointer from Module1.nco and, only when it is non-null and
        /// Module1.ncr accepts it, calls Module1.ncq and then Module1.ncp on it before
        /// Module1.delete frees it.
        /// </summary>
        internal unsafe void destroyHwndWindow()
        {
            MFCDlgView* dlgView = Module1.nco();


            if (dlgView != null && Module1.ncr(dlgView))
            {
                Module1.ncq(dlgView);
                Module1.ncp(dlgView);

                Module1.delete((void*)dlgView, 2ul);

            }

            // Runs whether or not a view pointer was found, so the host window is destroyed on
            // every call.
            Module1.DestroyWindow(m_hwndHost.ToInt64());

            // Keeps this object reachable until the native calls above have returned.
            GC.KeepAlive(this);
        }

        internal IntPtr getHwndHost()
        {
            return m_hwndHost;
        }

        /// <summary>
        /// Plain backing-field property; the public PreviewControl.ScrollbarVisibility getter reads
        /// it.
        /// </summary>
        internal ScrollbarVisibility ScrollbarVisibility
        {
            get
            {
                return m_scrollbarVisibility;
            }

            set
            {
                m_scrollbarVisibility = value;
            }
        }
    }

    public class PreviewControl : System.Windows.Controls.UserControl, IDisposable
    {
        private Autodesk.Revit.DB.ElementId m_viewId;

        /// <summary>
        /// Checks run in order: document null, viewId null, then the single-preview rule; each
        /// throws before any host is created.
        /// </summary>
        public PreviewControl(Autodesk.Revit.DB.Document document, Autodesk.Revit.DB.ElementId viewId)
        {

            if (document == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIPreviewControl.cpp", 153, "Autodesk::Revit::UI::PreviewControl::PreviewControl"), 
                  "dbDocument");
            }

            if (viewId == null)
            {
                throw new Autodesk.Revit.Exceptions.ArgumentNullException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIPreviewControl.cpp", 156, "Autodesk::Revit::UI::PreviewControl::PreviewControl"), 
                  "viewId");
            }

            if (Module1.hasDesktopMFCViewPreviewControlInModalAncestor())
            {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(
                  new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIPreviewControl.cpp", 160, "Autodesk::Revit::UI::PreviewControl::PreviewControl"), 
                  "Revit does not support more than one preview control, and there is already one active.");
            }

            m_viewId = viewId;

            PreviewHwndHost hwndHost = new PreviewHwndHost(document, viewId);
            // The Unloaded handler and the ScrollbarVisibility getter both rely on Content holding
            // this host.
            Content = hwndHost;

            Unloaded += new RoutedEventHandler(viewControl_UnLoaded);
        }

        public Autodesk.Revit.DB.ElementId ViewId
        {
            get
            {
                return m_viewId;
            }
        }

        public ScrollbarVisibility ScrollbarVisibility
        {
            get
            {
                PreviewHwndHost previewHwndHost = Content as PreviewHwndHost;

                // If Content has been replaced with anything other than a PreviewHwndHost, the
                // getter throws instead of returning a default.
                if (previewHwndHost == null)
                {
                    throw new InternalException(
                      new FunctionId("E:\\Ship24.1.1\\2024_px64\\Source\\API\\RevitAPIUI\\Source\\APIPreviewControl.cpp", 193, "Autodesk::Revit::UI::PreviewControl::ScrollbarVisibility::get"), 
                      "Invalid content.");
                }

                ScrollbarVisibility temp = previewHwndHost.ScrollbarVisibility;

                GC.KeepAlive(this);

                return temp;
            }
        }

        /// <summary>
        /// Reuses the Unloaded handler with null event args, so Dispose and unloading share one
        /// teardown path.
        /// </summary>
        private void releaseHost()
        {
            viewControl_UnLoaded(this, null);
        }

        //This will be automatically called when WPF is called
        private void viewControl_UnLoaded(object sender, RoutedEventArgs e)
        {
            PreviewHwndHost previewHwndHost = Content as PreviewHwndHost;
            // When Content is no longer a PreviewHwndHost there is no window to destroy, but the
            // handler is still unhooked below.
            if (previewHwndHost != null)
            {
                previewHwndHost.destroyHwndWindow();
            }

            // Removes this OnUnLoaded as event handler of Unloaded event
            Unloaded -= new RoutedEventHandler(viewControl_UnLoaded);
        }

        /// <summary>
        /// Only the disposing path releases the host; with false nothing happens.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                releaseHost();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
