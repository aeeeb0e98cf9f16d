/*
 * Builds the outgoing project record: an overview, plus imported product usages grouped under
 * three keys.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace SyleVel.PluginModelClasses
{
    public class ProjectInfo
    {
        public ProjectInfo()
        {
            this.Overview = new Overview();
            this.ImportedData = new Dictionary<string, IList<ValdeFenProductUsage>>();
            // All three keys are created up front, so callers can append to
            // ImportedData["Materials"], ["Types"] or ["Families"] without first checking that
            // they exist.
            ImportedData.Add("Materials", new List<ValdeFenProductUsage>());
            ImportedData.Add("Types", new List<ValdeFenProductUsage>());
            ImportedData.Add("Families", new List<ValdeFenProductUsage>());
        }
        public Overview Overview { get; set; }
        public Dictionary<string, IList<ValdeFenProductUsage>> ImportedData { get; set; }
    }
}
