/*
 * Gives each piping system type its own material colored with the type's line color.
 * FindGenericAppearanceAsset picks a library appearance asset with a plain diffuse color, and
 * GetAllMaterials takes a snapshot of the document's materials. ChangeColorPerPipeSystem saves the
 * current system type materials for reset, then for each type either creates a new material named
 * after it or recolors the existing one. Nothing here opens a transaction, so callers must already
 * have one open.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Visual;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELMEMEX.NavisColors
{
    class NavisColorsGen
    {
        public static ElementId NoviMaterijal(Document doc, string name, string description, Asset genericAsset, Color color)
        {
            if (genericAsset == null) throw new Exception("Generic apperiance not found.");
            // Each material gets a new appearance asset named after it, so changing this
            // material's color leaves every other material's appearance as it was.
            AppearanceAssetElement assetElement = AppearanceAssetElement.Create(doc, $"{name}_Appearance", genericAsset);
            ElementId materialId = Material.Create(doc, name);
            Material material = doc.GetElement(materialId) as Material;
            // Both the shading color and the rendered diffuse color are set, so shaded and
            // realistic views show the same color.
            material.Color = color;
            material.AppearanceAssetId = assetElement.Id;
            using (var scope = new AppearanceAssetEditScope(doc))
            {
                var asset = scope.Start(assetElement.Id);
                // If the asset has no generic diffuse property, the rendered color stays as
                // copied.
                var assetProperty = asset.FindByName(Autodesk.Revit.DB.Visual.Generic.GenericDiffuse) as AssetPropertyDoubleArray4d;
                if (assetProperty != null)
                    assetProperty.SetValueAsColor(color);

                scope.Commit(true);
            }
            Parameter p = material.get_Parameter(BuiltInParameter.MATERIAL_DESCRIPTION_PARAM);
            if (p != null && !p.IsReadOnly)
            {
                //Set the value of the description parameter  
                p.Set(description);
            }
            return materialId;
        }

        public static void PromeniBojuZaPostojeciMaterijal(Document doc, List<Material> materijali, string materialName, Color color, PipingSystemType systemType)
        {
            // The name is looked up exactly, in the snapshot passed in and not in the document.
            ElementId materialId = materijali.FirstOrDefault(m => m.Name == materialName)?.Id;
            Material newMaterial = doc.GetElement(materialId) as Material;
            // Ažuriraj system type sa novog materijala
            ElementId appearanceAssetId = newMaterial.AppearanceAssetId;
            if (color != newMaterial.Color)
            {
                newMaterial.Color = color;

                if (appearanceAssetId != ElementId.InvalidElementId)
                {
                    using (var scope = new AppearanceAssetEditScope(doc))
                    {
                        var asset = scope.Start(appearanceAssetId);
                        var assetProperty = asset.FindByName(Autodesk.Revit.DB.Visual.Generic.GenericDiffuse) as AssetPropertyDoubleArray4d;
                        if (assetProperty != null)
                            assetProperty.SetValueAsColor(color);

                        scope.Commit(true);
                    }
                }
                else
                {
                    // A material with no appearance asset keeps its new shading color but is not
                    // assigned to the system type.
                    return;
                }
                systemType.MaterialId = newMaterial.Id;
            }
        }
        /// <summary>
        /// Returns the first library asset whose generic diffuse is a plain color rather than a
        /// connected asset such as a texture; returns null if there is none, which makes
        /// NoviMaterijal throw.
        /// </summary>
        public static Asset FindGenericAppearanceAsset(Application app)
        {
            IList<Asset> assets = app.GetAssets(AssetType.Appearance);
            foreach (Asset item in assets)
            {
                var assetProperty = item.FindByName(Autodesk.Revit.DB.Visual.Generic.GenericDiffuse);
                if (assetProperty is not null)
                {
                    var connectedAsset = assetProperty.GetSingleConnectedAsset();
                    if (connectedAsset is not null)
                    {
                        continue;
                    }
                    return item;
                }
            }
            return null;
        }
        public static List<Material> GetAllMaterials(Document doc)
        {
            FilteredElementCollector materals = new FilteredElementCollector(doc);
            materals.OfClass(typeof(Material));
            List<Material> materijali = materals.Cast<Material>().ToList();
            return materijali;
        }
        public static void ChangeColorPerPipeSystem(Document doc, Asset genericAsset, List<Material> materijali, string additionaltext)
        {
            List<PipingSystemType> systemTypes = new FilteredElementCollector(doc).WhereElementIsElementType().OfClass(typeof(PipingSystemType)).Cast<PipingSystemType>().ToList();
            // Saved before any material is created or assigned, so the reset data holds the state
            // from before this run.
            SELMEMEX.zajednicki.ExtStorage.SavePypeSystemMaterialsForReset(doc);
            foreach (PipingSystemType systemType in systemTypes)
            {                
                string typeName = systemType.Name;
                Color fillColor = systemType.FillColor;
                Color lineColor = systemType.LineColor;
                // For example, a type named Sanitary with suffix _Colors maps to a material named
                // Sanitary_Colors, so a second run finds and recolors that material instead of
                // creating another.
                string newTypeName = typeName + additionaltext;
                // Types whose line color is not valid keep their current material.
                if (lineColor.IsValid)
                {
                    if (materijali.Find(m => m.Name == newTypeName) == null)
                    {
                        ElementId materialId = NoviMaterijal(doc, newTypeName, newTypeName, genericAsset, lineColor);
                        systemType.MaterialId = materialId;
                    }
                    else
                    {
                        PromeniBojuZaPostojeciMaterijal(doc, materijali, newTypeName, lineColor, systemType);
                    }
                }                
            }
        }
    }
}
