/*
 * Finds, creates and updates Revit materials for Product records. A material is matched either by
 * its trimmed name or by the identifier shared parameter that holds the product UUID. Create binds
 * shared parameters for the product's property sets and for that identifier. SetParameterValues
 * then copies property values and stamps the UUID, which is what later lets FindByValdeFenUUID and
 * GetAllMaterialsImportedByThePlugin recognise the material. Methods that create elements or set
 * values change the document, so Revit needs them to run inside an open transaction.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Exceptions;
using RevitDBImporter.Importer.Factory;
using RevitDBImporter.Importer.PropertyValueImporters;
using Common;
using RevitDBImporter.Utils;

namespace RevitDBImporter.RevitDBManager
{
    public class MaterialsManager
    {
        /// <summary>
        /// Compares names after trimming both sides, so " Concrete " matches a material named
        /// "Concrete". Returns the first match in collector order, or null if none matches.
        /// </summary>
        public static Material Find(Document document, string name)
        {
            Material foundMaterial = null;
            FilteredElementCollector collector = new FilteredElementCollector(document);
            collector.WherePasses(new ElementClassFilter(typeof(Material)));


            IList<Element> elements = collector.ToElements();
            foreach (Element e in elements)
            {
                if (name.Trim() == e.Name.Trim())
                {
                    foundMaterial = e as Material;
                    break;
                }
            }

            return foundMaterial;
        }

        /// <summary>
        /// Same trimmed-name match as the string overload, using product.Name.
        /// </summary>
        public static Material Find(Document document, Product product)
        {

            FilteredElementCollector collector = new FilteredElementCollector(document);
            collector.WherePasses(new ElementClassFilter(typeof(Material)));

            IList<Element> elements = collector.ToElements();
            foreach (Element e in elements)
            {
                if (product.Name.Trim() == e.Name.Trim())
                {
                    Material material = e as Material;
                    return material;
                }
            }

            return null;
        }

        /// <summary>
        /// Only materials that have the identifier parameter bound, with a value equal to the given
        /// UUID, match. The comparison is exact and case-sensitive.
        /// </summary>
        public static Material FindByValdeFenUUID(Document document, String valdeFenUuid)
        {
            FilteredElementCollector collector = new FilteredElementCollector(document);
            collector.OfClass(typeof(Material));

            foreach (Element e in collector)
            {
                if (e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER) != null)
                {
                    if (e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).HasValue && e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).AsString() == valdeFenUuid)
                    {
                        return e as Material;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Existence is decided by Revit's name-uniqueness check on the untrimmed product name.
        /// When the name is new, Create still throws DuplicateException if another material already
        /// carries the same UUID.
        /// </summary>
        public static Material FindOrCreate(Document document, Product product)
        {
            if (MaterialExists(document, product))
                return MaterialsManager.Find(document, product);
            else
                return MaterialsManager.Create(document, product);
        }

        /// <summary>
        /// Finds the material by UUID, not by name, and returns null without changing anything if
        /// none carries it.
        /// </summary>
        public static Material UpdateSupplierSpecificMaterial(Document document, Product product)
        {
            var material        = MaterialsManager.FindByValdeFenUUID(document, product.Uuid);
            string ele_0052_url = "";
            string ele_0053_sup = "";
            string ele_0054_pro = "";

            // For a product that is not supplier-specific, the three strings stay empty, so URL,
            // manufacturer and model are cleared rather than left as they were.
            if (product.SupplierSpecific)
            {

                // For example, a UUID "u1" gives VALDEFEN_APP_URL followed by "products/u1".
                ele_0052_url = $"{Constants.VALDEFEN_APP_URL}products/{product.Uuid}";
                ele_0053_sup = product.Supplier.Name;
                ele_0054_pro = product.Name;
            }

            if (material != null)
            {
                Parameter para_url = material.get_Parameter(BuiltInParameter.ALL_MODEL_URL);
                para_url.Set(ele_0052_url);

                Parameter para_sup = material.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER);
                para_sup.Set(ele_0053_sup);

                Parameter para_pro = material.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL);
                para_pro.Set(ele_0054_pro);

            }

            return material;

        }

        public static Material Create(Document document, Product product, string layerstyle = "")
        {
            var material = MaterialsManager.FindByValdeFenUUID(document, product.Uuid);
            string ele_0052_url = "";
            string ele_0053_sup = "";
            string ele_0054_pro = "";

            if (product.SupplierSpecific)
            {

                 ele_0052_url  = $"{Constants.VALDEFEN_APP_URL}products/{product.Uuid}";
                 ele_0053_sup  = product.Supplier.Name;
                 ele_0054_pro  = product.Name;
            }

            // A UUID already attached to a material blocks creation even when the name differs, so
            // a product is never imported twice through this method.
            if (material != null)
            {
                throw new DuplicateException("Your Material is alredy loaded in Revit Project!");
            }

            ElementId newMaterialElementId = Material.Create(document, product.Name);
            material = document.GetElement(newMaterialElementId) as Material;
            // The layer style match is exact and case-sensitive: "Thermal" gets colour (255, 250,
            // 140), and every other value, including the default empty string, gets (255, 255,
            // 255).
            if (layerstyle == "Thermal")
            {
                material.Color = new Color(0xFF, 0xFA, 0x8C);                
            } else {
                material.Color = new Color(0xFF, 0xFF, 0xFF);
            }
            

            // Shared parameters must be bound to materials before SetParameterValues runs, because
            // it only writes to parameters it can find on the material.
            MaterialSharedParameterManager materialSharedParametersManager = new MaterialSharedParameterManager(document);
            materialSharedParametersManager.CreateNewSharedParameters(product.PropertySets);
            // The URL, manufacturer and model parameters are written only when the product has a
            // UUID.
            if (product.Uuid != null)
            {
                // Binds the identifier parameter to materials so that FindByValdeFenUUID can later
                // recognise this material.
                materialSharedParametersManager.CreateNewSharedParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER,
                                                         BuiltInCategory.OST_Materials,
                                                         null,
                                                         BuiltInParameterGroup.PG_IDENTITY_DATA.ToString(),
                                                         true,
                                                         ParameterType.Text);
                Parameter para_url = material.get_Parameter(BuiltInParameter.ALL_MODEL_URL);
                para_url.Set(ele_0052_url);

                Parameter para_sup = material.get_Parameter(BuiltInParameter.ALL_MODEL_MANUFACTURER);
                para_sup.Set(ele_0053_sup);

                Parameter para_pro = material.get_Parameter(BuiltInParameter.ALL_MODEL_MODEL);
                para_pro.Set(ele_0054_pro);

            }
            

            SetParameterValues(material, product);
            return material;
        }

        /// <summary>
        /// Rebinds the product's shared parameters and then rewrites their values on an existing
        /// material.
        /// </summary>
        public static void UpdateParameters(Document document, Material material, Product product)
        {
            MaterialSharedParameterManager materialSharedParametersManager = new MaterialSharedParameterManager(document);
            materialSharedParametersManager.CreateNewSharedParameters(product.PropertySets);
            SetParameterValues(material, product);
        }

        /// <summary>
        /// For each property, a Type that names a built-in parameter selects that parameter;
        /// otherwise the property's name is looked up. Properties with no matching parameter, or
        /// with no importer for their value, are skipped. The UUID is written last, and only if the
        /// identifier parameter is bound.
        /// </summary>
        protected static void SetParameterValues(Material material, Product product)
        {
            foreach (PropertySet propertySet in product.PropertySets)
            {
                foreach (Property property in propertySet.Properties)
                {
                    
                    Parameter parameter;
                    if (ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type))
                    {
                        BuiltInParameter builtInParameter;
                        builtInParameter = ParameterNameToBuiltInParameterParser.Parse(property.Type);
                        parameter = material.get_Parameter(builtInParameter);
                    }
                    else
                    {
                        parameter = material.LookupParameter(property.Name);
                    }
                    if (parameter != null)
                    {
                        PropertyValueImporterManager propertyValueImporterManager = new PropertyValueImporterManager(parameter, property);
                        PropertyValueImporter propertyValueImporter = propertyValueImporterManager.GetImporter();
                        if (propertyValueImporter != null)
                            propertyValueImporter.Import();
                    }
                }
            }
            Parameter uuidParameter = material.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER);
            if (uuidParameter != null)
            {
                uuidParameter.Set(product.Uuid);
            }
        }

        /// <summary>
        /// Revit reports a name as not unique when a material with that name exists, so the
        /// negation gives existence.
        /// </summary>
        public static bool MaterialExists(Document document, String name)
        {
            return !Material.IsNameUnique(document, name);
        }

        public static bool MaterialExists(Document document, Product product)
        {

            return !Material.IsNameUnique(document, product.Name);
        }

        /// <summary>
        /// Collects materials whose identifier parameter is bound, has a value and is not an empty
        /// string, meaning materials stamped by SetParameterValues.
        /// </summary>
        public static IList<Element> GetAllMaterialsImportedByThePlugin(Document document)
        {
            IList<Element> importedMaterials = new List<Element>();

            FilteredElementCollector collector = new FilteredElementCollector(document);
            collector.OfClass(typeof(Material));

            foreach (Element e in collector)
            {
                if (e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER) != null)
                {
                    if (e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).HasValue && e.LookupParameter(Constants.UNIQE_MATERIAL_IDENTIFIER_PARAMETER).AsString() != "")
                    {
                        importedMaterials.Add(e);
                    }
                }
            }
            return importedMaterials;
        }
    }
}
