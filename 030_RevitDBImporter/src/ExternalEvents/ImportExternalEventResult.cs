/*
 * Holds one ImportResult in a static property that any caller can set or read.
 */
using SyleVel.PluginModelClasses;

namespace RevitDBImporter.ExternalEvents
{
    public static class ImportExternalEventResult
    {
        public static ImportResult Result { get; set; }
    }
}
