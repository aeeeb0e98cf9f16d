/*
 * Describes an import request: the kind of item to import (material, type or family, numbered 1 to
 * 3), the data naming it, and a preset.
 */
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using SyleVel.JSONDeserializer;

namespace SyleVel.PluginModelClasses
{
    public enum ImportType
    {
        MATERIAL = 1,
        TYPE = 2,
        FAMILY = 3
    }

    public class ImportCommand : IJSCommand
    {
        public ImportType ImportType { get; set; }

        /// <summary>
        /// This property goes through the named custom converter instead of default serialization,
        /// because its declared type is SimpleImportData, which subclasses such as TypeImportData
        /// override.
        /// </summary>
        [JsonConverter(typeof(CustomImportDataCoverter))]
        public SimpleImportData ImportData { get; set; }

        public AIAPreset AiaPreset { get; set; }
    }
}
