/*
 * Holds one ExternalEventResult in a static property shared by every reader.
 */
using SyleVel.PluginModelClasses;

namespace RevitDBImporter.ExternalEvents
{
    public static class DeleteAndReimportParametersEventResult
    {
        public static ExternalEventResult Result { get; set; }
    }
}
