using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using GenValueDataPort;

namespace DALVITIX
{
    /// <summary>How a section or material found its counterpart.</summary>
    internal enum MappedBy { Unmapped, Custom_Name, Custom_Param, Manual }

    /// <summary>What an MGT section is used for; the family picker offers column or framing families by it.</summary>
    internal enum SectionUsage { Column, Beam }

    /// <summary>An MGT section by its number, with its use.</summary>
    internal class SectionMappingKey
    {
        internal SectionUsage type;
        internal int GenSectionKey;
    }

    /// <summary>
    /// The mapping of one section: export side by DB name or by type parameters paired with section dimensions; import side
    /// to a family type chosen by hand, or none (bNeedLoad: the import still has to load a family for it).
    /// </summary>
    internal class SectionMappingResult
    {
        internal MappedBy eMappedBy;
        internal GenSection GenSection = new GenSection();
        internal List<Tuple<string, string>> parameters = new List<Tuple<string, string>>();
        internal bool bNeedLoad;
        internal string RvtFamName;
        internal string RvtTypeName;
        internal FamilySymbol RvtSymbolColumn;
        internal FamilySymbol RvtSymbolBeam;
    }

    /// <summary>The mapping of one host material to an analysis-program material.</summary>
    internal class MaterialMappingResult
    {
        internal MappedBy eMappedBy;
        internal GenMaterial GenMaterial = new GenMaterial();
    }

    /// <summary>A section as read from the MGT file: DB code (empty for a user section), shape code and name.</summary>
    internal class ImptSection
    {
        internal string DB = "";
        internal string shape = "";
        internal string name = "";
    }

    /// <summary>What the import read from the MGT file (the reading is not in the checkout).</summary>
    internal static class ImptDatabase
    {
        internal static Dictionary<int, ImptSection> RevisedSections = new Dictionary<int, ImptSection>();
    }
}
