/*
 * Holds one ImportResult in a static property readable and writable from anywhere.
 */
using SyleVel.PluginModelClasses;

namespace RevitDBImporter.ExternalEvents
{
    public static class SupplierSpecificEventResult
    {
        public static ImportResult Result { get; set; }
    }
}
