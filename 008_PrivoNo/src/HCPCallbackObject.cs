/*
 * Forwards each JavaScript message posted by the browser to Client.Instance as text, using one
 * lazily created shared instance.
 */
using CefSharp;
using Serilog;

namespace PrivoNo
{
    class HCPCallbackObject
    {
        /// <summary>
        /// Created on the first read of Instance; the private constructor prevents construction
        /// elsewhere.
        /// </summary>
        private static HCPCallbackObject _Instance;

        public static HCPCallbackObject Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new HCPCallbackObject();
                }

                return _Instance;
            }
        }

        private HCPCallbackObject()
        {

        }

        public void OnBrowserJavascriptMessageReceived(object sender, JavascriptMessageReceivedEventArgs e)
        {
            Log.Debug("Javascript message received: {Message}", e.Message);
            Client.Instance.SendMessage(e.Message.ToString());
        }
    }
}
