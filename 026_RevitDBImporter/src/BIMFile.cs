/*
 * Wraps a buildup JSON file on disk. The constructor reads the file, throwing
 * FileNotFoundException if it is absent, and deserializes it into a Buildup. Import and Update
 * each ask BIMImporterManager for an importer built from the same path and run it. Only Import
 * deletes the file afterwards, so an updated file stays on disk.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using RevitDBImporter.RevitDBManager;
using System.IO;

namespace RevitDBImporter
{
    public class BIMFile
    {
        string filePath;
        string content = string.Empty;

        private Buildup buildupToImport;
        private IBIMImporter importer;

        public BIMFile(string path) 
        {
            this.filePath = path;
            this.content = this.GetFileContents();
            this.buildupToImport = JsonConvert.DeserializeObject<Buildup>(this.content);
        }
        public void Import(ExternalCommandData commandData) 
        {
            this.importer = new BIMImporterManager(commandData, this.filePath).GetImporter();
            this.importer.Import();
            // Deletion runs only after Import returns. An exception escaping Import leaves the
            // file in place so it can be retried.
            this.DeleteBIMFile();
        }

        public void Update(ExternalCommandData commandData, HostObjAttributes typeAsHostObjAttributes)
        {
            this.importer = new BIMImporterManager(commandData, this.filePath).GetImporter();
            this.importer.Update();
        }

        public string GetFileContents() 
        {
            string content = "";
            // Checking existence first turns a missing file into a FileNotFoundException that
            // carries the path.
            if (File.Exists(this.filePath))
            {
                content = File.ReadAllText(this.filePath);
                return content;
            }
            else
            {
                throw new FileNotFoundException("File not found", this.filePath);
            }
        }

        private void DeleteBIMFile() 
        {
            File.Delete(this.filePath);
        }
    }
}
