/*
 * Records how one product, identified by uuid, is used in the model: its element count, total area
 * and a supplier-data flag.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;

namespace SyleVel.PluginModelClasses
{
    public class ValdeFenProductUsage
    {
        /// <summary>
        /// Count and area start at zero. Uuid stays null and SuplierData stays false until they are
        /// set.
        /// </summary>
        public ValdeFenProductUsage()
        {
            NumOfElements = 0;
            TotalArea = 0;
        }
        public ValdeFenProductUsage(string uuid, int numOfElements, double totalArea, bool suplierData)
        {
            this.Uuid = uuid;
            this.NumOfElements = numOfElements;
            this.TotalArea = totalArea;
            this.SuplierData = suplierData;
        }

        public string Uuid { get; set; }
        public int NumOfElements { get; set; }
        public double TotalArea { get; set; }
        public bool SuplierData { get; set; }
    }
}
