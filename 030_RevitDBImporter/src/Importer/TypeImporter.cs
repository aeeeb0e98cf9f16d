using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Common;
using RevitDBImporter.Exceptions;
using RevitDBImporter.Importer.Factory;
using RevitDBImporter.Importer.PropertyValueImporters;
using RevitDBImporter.RevitDBManager;
using RevitDBImporter.Utils;
using SyleVel.PluginModelClasses;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.Importer
{
    /// <summary>
    /// Imports a multi-layer product as a new host type (wall, floor, roof or ceiling type): one
    /// layer per product layer, each with the material of its layer product, and the product's
    /// properties as type parameters. Runs inside the caller's transaction group, which the
    /// constructor takes (as CeilingImporter passes it) but does not need.
    /// </summary>
    public class TypeImporter
    {
        public TypeImporter(Document revitDocument, Type elementTypeClass, BuiltInCategory category, TransactionGroup transactionGroup)
        {
            RevitDocument = revitDocument;
            ElementTypeClass = elementTypeClass;
            Category = category;
        }

        protected Document RevitDocument { get; }
        protected Type ElementTypeClass { get; }
        protected BuiltInCategory Category { get; }

        /// <summary>
        /// Creates the type for the product with the given UUID and gives it to the elements; throws
        /// DuplicateException when a type of the project already carries that UUID.
        /// </summary>
        public HostObjAttributes Import(Product product, string uuid, IEnumerable<Element> elements)
        {
            if (FindByValdeFenUUID(RevitDocument, uuid) != null)
            {
                throw new DuplicateException("Your Type is alredy loaded in Revit Project!");
            }

            using (Transaction transaction = new Transaction(RevitDocument, "Import ValdeFen type"))
            {
                transaction.Start();
                HostObjAttributes existingType = new FilteredElementCollector(RevitDocument).OfClass(ElementTypeClass)
                    .Cast<HostObjAttributes>().First(t => t.GetCompoundStructure() != null);
                HostObjAttributes newType = (HostObjAttributes)existingType.Duplicate(product.Name);

                IList<CompoundStructureLayer> layers = new List<CompoundStructureLayer>();
                foreach (Layer layer in product.Layers)
                {
                    // A material imported before is used again; the catalogue thickness is in
                    // millimetres, the host's in feet.
                    Material material = MaterialsManager.FindByValdeFenUUID(RevitDocument, layer.ProductUuid)
                                        ?? MaterialsManager.Create(RevitDocument, layer.Product, layer.Layerstyle);
                    layers.Add(new CompoundStructureLayer(layer.Thickness / 304.8, MaterialFunctionAssignment.Structure, material.Id));
                }
                newType.SetCompoundStructure(CompoundStructure.CreateSimpleCompoundStructure(layers));

                ImportParameters(RevitDocument, newType, Category, product, uuid);

                foreach (Element element in elements)
                {
                    ChangeElementType(element, newType);
                }
                transaction.Commit();
                return newType;
            }
        }

        protected virtual void ChangeElementType(Element element, HostObjAttributes elementType)
        {
            element.ChangeTypeId(elementType.Id);
        }

        /// <summary>
        /// The type (or family type) that carries the product's UUID, or null.
        /// </summary>
        public static ElementType FindByValdeFenUUID(Document document, string uuid)
        {
            return new FilteredElementCollector(document).WhereElementIsElementType().Cast<ElementType>()
                .FirstOrDefault(t => t.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER)?.AsString() == uuid);
        }

        /// <summary>
        /// Binds the product's properties and the UUID parameter to the category as type parameters
        /// and writes their values to the type. Must run inside an open transaction.
        /// </summary>
        public static void ImportParameters(Document document, ElementType type, BuiltInCategory category, Product product, string uuid)
        {
            TypeSharedParameterManager manager = new TypeSharedParameterManager(document);
            manager.CreateNewSharedParameters(product.PropertySets, category);
            manager.CreateNewSharedParameter(new Property { Name = Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER }, category);

            foreach (PropertySet propertySet in product.PropertySets)
            {
                foreach (Property property in propertySet.Properties)
                {
                    Parameter parameter = ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type)
                        ? type.get_Parameter(ParameterNameToBuiltInParameterParser.Parse(property.Type))
                        : type.LookupParameter(property.Name);
                    if (parameter != null)
                    {
                        PropertyValueImporter importer = new PropertyValueImporterManager(parameter, property).GetImporter();
                        if (importer != null)
                            importer.Import();
                    }
                }
            }
            type.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).Set(uuid);
        }
    }
}
