/*
 * Declares a 128-byte sequential value type; its one double covers only the first 8 bytes.
 */
using System.Runtime.InteropServices;

namespace AnalysisAppsDBAPI
{
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct Trf4
    {
        private double value;
    }
}
