/*
 * Extends the base action result with the outcome of an import: type and system ids, the CAD
 * element id, the product uuid and a duplicate flag.
 */
namespace SyleVel.PluginModelClasses
{
    public class ImportResult : ExternalEventResult
    {
        public int ImportTypeId
        {
            get; set;
        }

        public int ImportedSystemId
        {
            get; set;
        }

        public string CadElementId { get; set; }
        public string ImportedProductUuid
        {
            get; set;
        }

        public bool Duplicate { get; set; }
    }
}
