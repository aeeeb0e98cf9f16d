// Stand-in for the host CAD API: the application, which opens model files.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public string VersionNumber => "2024";
        public string VersionName => "2024";
        public string VersionBuild => "24.0.0.0";
        public LanguageType Language => LanguageType.English_USA;

        public Document OpenDocumentFile(string modelPathName) => Document.Load(this, modelPathName);
        public System.Collections.Generic.IList<Autodesk.Revit.DB.Visual.Asset> GetAssets(Autodesk.Revit.DB.Visual.AssetType assetType) => Autodesk.Revit.DB.Visual.Asset.Library();

        /// <summary>The content libraries by name: the stand-in has none.</summary>
        public System.Collections.Generic.IDictionary<string, string> GetLibraryPaths() => new System.Collections.Generic.Dictionary<string, string>();

        public string SharedParametersFilename { get; set; } = "";
        public DefinitionFile OpenSharedParameterFile() => DefinitionFile.Open(SharedParametersFilename);
        public Autodesk.Revit.Creation.Application Create { get; } = new Autodesk.Revit.Creation.Application();
    }

    public enum LanguageType { Unknown = -1, English_USA = 0, French, German, Spanish, Italian, English_GB }
}
