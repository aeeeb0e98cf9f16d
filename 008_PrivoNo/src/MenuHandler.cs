/*
 * Empties CEF's context menu before it is built, so right-clicking shows no entries.
 */
using CefSharp;

namespace PrivoNo
{
    public class MenuHandler : IContextMenuHandler
    {
        
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            model.Clear(); // удаляем дефолтное контекстное меню
        }

        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            // Returning false leaves command handling to CEF, which has no commands left to run.
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
            //Not required
        }

        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            // Returning false lets CEF show its own menu, which is now empty.
            return false;
        }
    }
}
