using System;
using System.IO;

namespace DALVITIX
{
    /// <summary>Force units in the order of the force combo's items (see StartExportMgtForm.setDefaultUnits).</summary>
    internal enum ForceUnitItems { kips, lbf, tonf, kN, N, kgf }

    /// <summary>Length units in the order of the length combo's items.</summary>
    internal enum LengthUnitItems { ft, IN, m, cm, mm }

    /// <summary>The shared application data folder of the add-in.</summary>
    internal static class NorbeviaCommonAppDataPath
    {
        internal static string Location => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "NORBEVIA");
    }
}
