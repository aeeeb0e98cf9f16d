/*
 * Loads a buildup description either from a JSON file on disk or from a web service keyed by a
 * parameter on an element's type, deserializes it into a Buildup, and chooses an importer for it.
 * Either constructor fills the buildup field; GetImporter then dispatches on its BuildupType
 * string, and GetBuildupForImport returns the same object. When no buildup was loaded, both return
 * null.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using RevitDBImporter.RevitDBManager;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace RevitDBImporter
{
    public class BIMImporterManager
    {
        private Buildup buildup;
        private MyWebRequest webRequest;
        ExternalCommandData commandData;

        /// <summary>
        /// The file is read fully and then deleted, so a second manager built from the same path
        /// fails when opening it.
        /// </summary>
        public BIMImporterManager(ExternalCommandData commandData, string pathToFile)
        {
            StreamReader reader = new StreamReader(pathToFile);
            string jsonStringReadFile = reader.ReadToEnd();
            reader.Close();

            this.buildup = this.JSONBuildupStringToBuildup(jsonStringReadFile);
            File.Delete(pathToFile);
            this.commandData = commandData;
    }

        public BIMImporterManager(ExternalCommandData commandData, ElementId elementId)
        {
            this.commandData = commandData;

            Element element = this.commandData.Application.ActiveUIDocument.Document.GetElement(elementId);
            
            UIApplication uiApp = commandData.Application;
            Autodesk.Revit.DB.Document revitProject = uiApp.ActiveUIDocument.Document;

            // Only elements whose type is a HostObjAttributes query the server; for any other
            // element the buildup stays null and GetImporter returns null.
            if (revitProject.GetElement(element.GetTypeId()) is HostObjAttributes)
            {
                HostObjAttributes editedTypeAsHostObjAttributes = revitProject.GetElement(element.GetTypeId()) as HostObjAttributes;

                // The type's KINTUUID parameter is URL-escaped into the packetNumber query; if the
                // parameter is missing, an empty packetNumber is sent.
                string url = Utils.ServerSettings.BaseAddress("https://quantitymanagement.vendor.example") + "/web/developer/init-revit-btn?packetNumber=" + Uri.EscapeDataString(editedTypeAsHostObjAttributes.LookupParameter("KINTUUID")?.AsString() ?? "");

                string response = this.GetBuildupJsonStringFromURL(url);

                if (response != null)
                {
                        this.buildup = this.JSONBuildupStringToBuildup(response);
     
                }
                else
                {
                    return;
                }
            }
            else
            {
               
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "Wall", "Roof", "Floor" (handled by the slab
        /// importer) and "Ceiling" each yield their own importer, and any other value, for example
        /// "wall", yields null.
        /// </summary>
        public IBIMImporter GetImporter()
        {
            if (this.buildup != null)
            {
                if (this.buildup.BuildupType == "Wall")
                {
                    return new BIMWallImporter(this.commandData, this.buildup);
                }
                else if (this.buildup.BuildupType == "Roof")
                {
                    return new BIMRoofImporter(this.commandData, this.buildup);
                }
                else if (this.buildup.BuildupType == "Floor")
                {
                    return new BIMSlabImporter(this.commandData, this.buildup);
                }
                else if (this.buildup.BuildupType == "Ceiling")
                {
                    return new BIMCeilingImporter(this.commandData, this.buildup);
                }
                else return null;
            }
            else return null;
            
        }
            
        private Buildup JSONBuildupStringToBuildup(string jsonBuildupString)
        {
            return JsonConvert.DeserializeObject<Buildup>(jsonBuildupString);
        }

        /// <summary>
        /// Performs a blocking GET and returns the body decoded as UTF-8; network or HTTP failures
        /// surface as exceptions from GetResponse.
        /// </summary>
        private string GetBuildupJsonStringFromURL(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = WebRequestMethods.Http.Get;

            // ServicePointManager settings are process-wide, so the protocol list and certificate
            // callback also apply to every later request in the Revit process.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;

            var httpResponse = request.GetResponse();

            var stream = httpResponse.GetResponseStream();
            string response = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
            Console.Write(response);

            return response;
        }

        /// <summary>
        /// Reads the whole file as text and throws FileNotFoundException when the path does not
        /// exist, instead of returning an empty string.
        /// </summary>
        public string GetFileContents(string pathToFile)
        {
            string content = "";
            if (File.Exists(pathToFile))
            {
                content = File.ReadAllText(pathToFile);
                return content;
            }
            else {
                throw new FileNotFoundException("Datei nicht gefunden", pathToFile);            
            }   
        }

        /// <summary>
        /// Returns null if neither constructor managed to load a buildup.
        /// </summary>
        public Buildup GetBuildupForImport() 
        {
            return this.buildup;
        }
    }
}
