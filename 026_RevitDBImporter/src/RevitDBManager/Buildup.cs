/*
 * Holds one buildup as read from JSON: its name, type, ordered layers, properties and the texts
 * for the importer's dialogs. Layers and Properties have only getters, so the constructor is what
 * fills them when the buildup is deserialized. Dispose does nothing. It exists only so the
 * importers can wrap a buildup in using blocks.
 */
using System.Collections.Generic;

namespace RevitDBImporter.RevitDBManager
{
    public class Buildup : System.IDisposable
    {

        public Buildup(string name, string type, IList<Layer> layers, IList<Property> properties) 
        {
            this.Name = name;
            this.BuildupType = type;
            // The list order is the layer order handed to the compound structure.
            this.Layers = layers;
            this.Properties = properties;
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string BuildupType { get; set; }
        public IList<Layer> Layers { get; }
        public IList<Property> Properties { get; }
        
        public string LastUpdated { get; set; }

        public string SaveSuccessMessage { get; set; }

        public string ImportSuccessMessage1 { get; set; }
        public string ImportSuccessMessage2 { get; set; }
        public string ImportExistingMessage { get; set; }
        public string ImportFailedMessage { get; set; }

        public string ImportFailedTitle { get; set; }

        public string ImportSuccessTitle { get; set; }

        public void Dispose()
        {
        }
    }
}
