/*
 * Names a product by uuid and fetches it through a new data-access object on each GetProduct call.
 */
using Autodesk.Revit.UI;
using SyleVel.DataAccess;
using SyleVel.ValdeFenModelClasses;

namespace SyleVel.PluginModelClasses
{
    public class SimpleImportData
    {
        public string Uuid { get; set; }
        protected ValdeFenAPIDataAccess dataAccess = null;

        public virtual Product GetProduct()
        {
            // The access object is kept in the protected field, which subclass overrides also
            // assign.
            dataAccess = new ValdeFenAPIDataAccess();
            Product product = dataAccess.GetProduct(this.Uuid.ToString());
            return product;
        }
    }
}
