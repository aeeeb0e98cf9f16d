using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Common;
using RevitDBImporter.Exceptions;
using SyleVel;
using SyleVel.DataAccess;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.Importer
{
    /// <summary>
    /// Imports a product's family: downloads its first BIM model file (.rfa) to the families folder,
    /// loads it and writes the product's properties to every type of the family.
    /// </summary>
    public class FamilyImporter
    {
        public FamilyImporter(Document revitDocument)
        {
            RevitDocument = revitDocument;
        }

        protected Document RevitDocument { get; }

        /// <summary>
        /// Throws DuplicateException when a family type already carries the product's UUID or a
        /// family of the file's name is loaded. Must run inside an open transaction.
        /// </summary>
        public Family Import(Product product)
        {
            if (TypeImporter.FindByValdeFenUUID(RevitDocument, product.Uuid) != null)
            {
                throw new DuplicateException("Your Family is alredy loaded in Revit Project!");
            }

            Attachment attachment = product.Downloads.BimModels.SelectMany(l => l.Items)
                .First(a => a.Name.EndsWith(".rfa", StringComparison.OrdinalIgnoreCase));
            Directory.CreateDirectory(Constants.FAMILIES_FOLDER);
            string path = Constants.FAMILIES_FOLDER + product.Downloads.GetFileName(attachment.Uuid);
            new ValdeFenAPIDataAccess().DownloadFile(attachment.Uuid, path);

            Family family;
            if (!RevitDocument.LoadFamily(path, out family))
            {
                throw new DuplicateException("Your Family is alredy loaded in Revit Project!");
            }
            foreach (ElementId symbolId in family.GetFamilySymbolIds())
            {
                TypeImporter.ImportParameters(RevitDocument, (ElementType)RevitDocument.GetElement(symbolId),
                                              family.FamilyCategory.BuiltInCategory, product, product.Uuid);
            }
            return family;
        }
    }
}
