/*
 * Declares a 32-byte sequential value type whose only named field is one double.
 */
using System.Runtime.InteropServices;

namespace AnalysisAppsDBAPI
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ProjPt
    {
        private double value;
    }
}
