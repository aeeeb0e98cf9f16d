// Stand-in for the host UI layer's native helpers that 024's ribbon classes call.
using System;

namespace Autodesk.Revit.UI
{
    internal static class Module1
    {
        /// <summary>Rejects a null argument.</summary>
        internal static void ljj(object value, string name)
        {
            if (value == null) throw new Autodesk.Revit.Exceptions.ArgumentNullException(name);
        }

        /// <summary>Handler for a ribbon tooltip being opened.</summary>
        internal static void ltd(object sender, EventArgs e) { }
    }
}
