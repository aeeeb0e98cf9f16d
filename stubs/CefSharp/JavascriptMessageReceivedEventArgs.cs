// Stand-in for the browser engine (CefSharp): a message the page posted.
using System;

namespace CefSharp
{
    public class JavascriptMessageReceivedEventArgs : EventArgs
    {
        public JavascriptMessageReceivedEventArgs(object message)
        {
            Message = message;
        }

        public object Message { get; }
    }
}
