// Stand-in for the host CAD UI API: arguments of the ApplicationClosing event.
using System;

namespace Autodesk.Revit.UI.Events
{
    public class ApplicationClosingEventArgs : EventArgs
    {
    }
}
