namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Autodesk Revit enum ImportExportFileFormat wrapper proxy used to intercept calls from Autodesk Revit to 
    /// application external application or external Revit API client.
    /// <br />In such way the API developer is notified about events and change context when needed.</summary>
    internal enum ImportExportFileFormatProxy
    {
        /// <summary>
        /// Values are not contiguous; 3, 5, 18, 21 and 22 are unused. Code must not treat them as a
        /// dense range.
        /// </summary>
        DWG = 1,

        DWF = 2,

        DWFX = 4,

        GBXML = 6,

        FBX = 7,

        Image = 8,

        DGN = 9,

        Civil3D = 10,

        Inventor = 11,

        DXF = 12,

        SAT = 13,

        IFC = 14,

        NWC = 15,

        PDF = 16,

        STL = 17,

        AXM = 19,

        OBJ = 20,

        STEP = 23,

        SKP = 24,

        Rhino = 25,
    }
}
