// Stand-in for the host CAD UI API: arguments of the Idling event.
using System;

namespace Autodesk.Revit.UI.Events
{
    public class IdlingEventArgs : EventArgs
    {
    }
}
