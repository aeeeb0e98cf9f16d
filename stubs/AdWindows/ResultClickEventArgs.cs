// Stand-in for the host program's InfoCenter library: arguments of a click on an InfoCenter item.
using System;

namespace Autodesk.Internal.InfoCenter
{
    public class ResultClickEventArgs : EventArgs
    {
    }
}
