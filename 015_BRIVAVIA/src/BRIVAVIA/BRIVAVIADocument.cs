/*
 * Turns BRIVAVIA server solutions into Revit content. It maps solution labels to material names in
 * a template project, copies the needed materials from that template into the current document,
 * and builds compound-structure layers for host types. ApplySolutions is the entry point: for the
 * siding, wooden floor and ITE identifiers it first asks the user which existing types to use,
 * then dispatches each solution, and every other solution goes to ApplySolution. In the ITE
 * in-situ path, one transaction on the current document covers the material import, the reuse or
 * duplication of each chosen type, its shared parameters and the prepending of the solution
 * layers. The material import opens the template as a second document, duplicates materials there
 * in its own transaction, copies them across and closes the template without saving.
 */
using TalneNo.Quality;
using TalneNo.Datas;
using TalneNo.Maths;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RevitUtilities.Doc;
using System;
using System.Linq;
using System.Windows.Controls;

using static BRIVAVIA.BRIVAVIABackEndManager;
using RevitUtilities.Transactions;
using TalneNo.IO;
using System.IO;
using RevitUtilities.Parameters;
using Autodesk.Revit.UI.Selection;
using BRIVAVIA.Dialogs;

namespace BRIVAVIA
{
    public partial class BRIVAVIADocument : EBRevitDocument
    {

        #region Constants

        /// <summary>
        /// File name of the template project. ImportMaterialsFromGabarit looks for it in the
        /// application resources folder and throws if it is absent.
        /// </summary>
        public const string sGabaritName = "Gabarit_2025.rte";
        /// <summary>
        /// The names below are compared with Material.Name in the template, so spelling, accents
        /// and spaces must match exactly.
        /// </summary>
        public const string sGabaritVideMaterialName = "CBC_Vide";
        public const string sGabaritIsolantMaterialName = "CBC_Isolant";
        public const string sGabaritPareVapeurMaterialName = "CBC_Pare-vapeur";
        public const string sGabaritVoileIsolantMaterialName = "CBC Voile Travaillant";
        public const string sGabaritAntiRainMaterialName = "CBC_Pare-pluie";
        public const string sGabaritBardageMaterialName = "CBC_BardageBois";
        public const string sGabaritBardageMaterialClairVoieHorizontal = "CBC_BardageClaireVoieHorizontal";
        public const string sGabaritBardageMaterialClairVoieVertical = "CBC_BardageClaireVoieVertical";
        public const string sGabaritBardageEmboitementHorizontal = "CBC_BardageEmboitementHorizontal";
        public const string sGabaritBardageEmboitementVertical = "CBC_BardageEmboitementVertical";

        public const string sGabaritBardageRecouvrementHorizontal = "CBC_BardageRecouvrementHorizontal";
        public const string sGabaritBardageRecouvrementVertical = "CBC_BardageRecouvrementVertical";

        public const string sGabaritBardageMiBoisHorizontal = "CBC_BardageMiBoisHorizontal";
        public const string sGabaritBardageMiBoisVertical = "CBC_BardageMiBoisVertical";

        public const string sGabaritBardagePanneaux = "CBC_BardagePanneau";

        public const string sGabaritBardageBardeaux = "CBC_BardageBardeaux";

        public const string sGabaritPanneauMaterialName = "CBC_Panneau";
        public const string sGabaritStructurePorteuseMaterialName = "CBC_StructurePorteuse";


        

        #region Wooden Floor
        public const string sGabaritParquetSousCouche = "CBC_SousCouche";
        public const string sGabaritParquetAnglaiseCoupeDePierre = "CBC_Parquet_AnglaiseCoupeDePierre";
        public const string sGabaritParquetAnglaiseCoupePerdue = "CBC_Parquet_AnglaiseCoupePerdue";
        public const string sGabaritParquetBatonsRompus = "CBC_Parquet_BatonsRompus";
        public const string sGabaritParquetPointDeHongrie = "CBC_Parquet_PointDeHongrie";
        public const string sGabaritPartuetLamellesSurChant = "CBC_Parquet_LamelleSurChant";

        #endregion

        #region ITE
        /// <summary>
        /// Several names in this group, such as the Aspect ones, are also the labels received from
        /// a solution. That is why GetExternalParementGabaritMaterialName compares its input
        /// directly with these constants.
        /// </summary>
        public const string sGabaritInternalParementBA13MaterialName = "CBC_BA13";
        public const string sGabaritInternalParementBA15FMaterialName = "CBC_BA15F";
        public const string sGabaritInternalParementBA18MaterialName = "CBC_BA18";
        public const string sGabaritExternalParementAspectPanneauxMaterialName = "Aspects panneaux";
        public const string sGabaritExternalParementPlaquesVentiléesEnduitesMaterialName = "Aspects Enduits - Plaques Ventilées enduites";
        public const string sGabaritExternalParementAspectEnduitsEticsMaterialName = "Aspects Enduits - ETICS";
        public const string sGabaritExternalParementAspectSpecificMaterialName = "Aspect spécifique - AT ou DTA";
        public const string sGabaritExternalParementAspectMineral3MaterialName = "Aspect minéral - Eléments fixés mécaniquement";
        public const string sGabaritExternalParementAspectMineral2MaterialName = "Aspect minéral - Collés sur plaque";
        public const string sGabaritExternalParementAspectMineral1MaterialName = "Aspect minéral - Bardage terres cuites";
        public const string sGabaritExternalParementAspectMetalliqueMaterialName = "Aspect métallique";
        public const string sGabaritExternalParementAspectLAmesBoisVertical = "Aspect lames bois - Selon NF DTU 41.2 - Lames verticales";
        public const string sGabaritExternalParementAspectLAmesBoisHorizontal = "Aspect lames bois - Selon NF DTU 41.2 - Lames horizontales";
        public const string sGabaritThermicalScreenPanneauxContreplaqueInifuge = "CBC_PanneauDeContreplaqueIgnifuge";
        public const string sGabaritThermicalScreenPlaquePlatreH1BA13 = "CBC_PlaqueDePlatreTypeH1BA13";
        public const string sGabaritThermicalScreenPlaquePlatreH1BA18 = "CBC_PlaqueDePlatreTypeH1BA18";
        public const string sGabaritThermicalScreenPlaquePlatreRenforcee = "CBC_PlaqueDePlatreRenforcee";
        public const string sGabaritThermicalScreenLaineDeRoche = "CBC_LaineDeRocheEntreOssature";

        #endregion


        #region Siding 2025
        /// <summary>
        /// The Bardage labels in GetExternalParementGabaritMaterialName resolve to these three
        /// names or to sGabaritBardagePanneaux.
        /// </summary>
        public const string sGabaritBardageMaterialLamesHorizontal = "CBC_BardageLamesHorizontales";
        public const string sGabaritBardageMaterialLamesVertical = "CBC_BardageLamesVerticales";
        public const string sGabaritBardageMaterialPanneauxContreplaques = "CBC_BardagePanneauxContreplaqués";
        #endregion


        #region RcMiIp
        public const string sGabaritVoileStabilite = "CBC_VoileDeStabilite";
        #endregion

        #region Raised Floor
        public const string sGabaritLamesMaterialName = "CBC_Lames";
        public const string sGabaritCalesSousLamesMaterialName = "CBC_CalesSousLames";
        public const string sGabaritLambourdesMaterialName = "CBC_Lambourdes";
        public const string sGabaritCalesSousLambourdesMaterialName = "CBC_CalesSousLambourdes";
        #endregion

        #endregion

        public BRIVAVIADocument(Document inRvtDocument) : base(inRvtDocument)
        {
        }


        /// <summary>
        /// Maps a parement label from a solution to a template material name by exact,
        /// case-sensitive comparison, tried from top to bottom. No normalisation is applied, so
        /// labels that differ only by a space ("26 mm" versus "26mm") are listed separately. The
        /// class B label that covers horizontal, vertical and oblique lames, and both 20-22mm
        /// labels, resolve to the horizontal lame material.
        /// </summary>
        private string GetExternalParementGabaritMaterialName(string inParmentName)
        {
            // For example, "Bardage panneaux stratifiés classe B-s3,d0" returns
            // sGabaritBardagePanneaux, while the same text in lower case falls through to the
            // default.
            if (inParmentName == "Aspects enduits - ETICS")
                return sGabaritExternalParementAspectEnduitsEticsMaterialName;
            else if (inParmentName == "Aspects enduits - Plaques ventilées enduites")
                return sGabaritExternalParementPlaquesVentiléesEnduitesMaterialName;
            else if (inParmentName == "Aspects panneaux (CP, HPL, Fibres bois, Fibres ciments)")
                return sGabaritExternalParementAspectPanneauxMaterialName;
            else if (inParmentName == sGabaritExternalParementAspectLAmesBoisHorizontal)
                return sGabaritExternalParementAspectLAmesBoisHorizontal;
            else if (inParmentName == sGabaritExternalParementAspectLAmesBoisVertical)
                return sGabaritExternalParementAspectLAmesBoisVertical;
            else if (inParmentName == sGabaritExternalParementAspectSpecificMaterialName)
                return sGabaritExternalParementAspectSpecificMaterialName;
            else if (inParmentName == "Aspect métallique - Plaques, Plaques nérvurés ou ondulés, Bardage rapportés en cuivre ou en aluminium, Clins, Grandes plaques")
                return sGabaritExternalParementAspectMetalliqueMaterialName;
            else if (inParmentName == sGabaritExternalParementAspectMineral2MaterialName)
                return sGabaritExternalParementAspectMineral2MaterialName;
            else if (inParmentName == sGabaritExternalParementAspectMineral1MaterialName)
                return sGabaritExternalParementAspectMineral1MaterialName;
            else if (inParmentName == sGabaritExternalParementAspectMineral3MaterialName)
                return sGabaritExternalParementAspectMineral3MaterialName;
            else if (inParmentName == "Bardage lames horizontales ép ≥ 26 mm classe D-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage lames horizontales ép ≥ 26mm classe D-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage lames verticales ou obliques ép ≥ 26mm classe D-s2,d0")
                return sGabaritBardageMaterialLamesVertical;
            else if (inParmentName == "Bardage lames horizontales ép ≥ 26 mm classe C-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage lames horizontales ép ≥ 26mm classe C-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage lames verticales ou obliques ép ≥ 26mm classe C-s2,d0")
                return sGabaritBardageMaterialLamesVertical;
            else if (inParmentName == "Bardage lames horizontales, verticales ou obliques ignifugées ép ≥ 26mm classe B-s3,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage panneaux contreplaqués ép 21 et 22mm classe D-s2,d0")
                return sGabaritBardageMaterialPanneauxContreplaques;
            else if (inParmentName == "Bardage panneaux contreplaqués ép 18 à 22mm classe C-s2,d0")
                return sGabaritBardageMaterialPanneauxContreplaques;
            else if (inParmentName == "Bardage panneaux stratifiés classe B-s3,d0")
                return sGabaritBardagePanneaux;
            else if (inParmentName == "Bardage panneaux et plaques classe A2-s3,d0")
                return sGabaritBardagePanneaux;
            else if (inParmentName == "Bardage lames horizontales, verticales ou obliques ép 20-22mm classe D-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;
            else if (inParmentName == "Bardage lames horizontales, verticales ou obliques ép 20-22mm classe C-s2,d0")
                return sGabaritBardageMaterialLamesHorizontal;

            // Any label not matched above, including null or an empty string, falls back to the
            // ETICS material, so a misspelt label yields ETICS rather than an error.
            return sGabaritExternalParementAspectEnduitsEticsMaterialName;
        }

        /// <summary>
        /// Uses the same exact-match lookup for thermal screen labels; five labels are recognised.
        /// </summary>
        private string GetThermicalScreenGabaritMaterialName(string inName)
        {
            if (inName == "Panneau de contreplaqué ignifugé")
                return sGabaritThermicalScreenPanneauxContreplaqueInifuge;
            else if (inName == "Plaque de plâtre type H1 BA13")
                return sGabaritThermicalScreenPlaquePlatreH1BA13;
            else if (inName == "Plaque de plâtre type H1 BA18")
                return sGabaritThermicalScreenPlaquePlatreH1BA18;
            else if (inName == "Plaque de plâtre renforcée")
                return sGabaritThermicalScreenPlaquePlatreRenforcee;
            else if (inName == "Laine de roche entre ossature")
                return sGabaritThermicalScreenLaineDeRoche;

            // Unrecognised labels, null included, fall back to the fire-retardant plywood
            // material.
            return sGabaritThermicalScreenPanneauxContreplaqueInifuge;
        }

        /// <summary>
        /// The count that a board or layer text starts with, such as the 2 of "2 BA13". A
        /// character that is not a digit counts as one.
        /// </summary>
        private static int ParseLeadingCount(string inCountCharacter)
        {
            // int.TryParse accepts several digits and a leading sign, so "12" gives 12. Null,
            // empty or non-numeric text gives 1.
            return int.TryParse(inCountCharacter, out int lCount) ? lCount : 1;
        }

        /// <summary>
        /// Builds a comparison key: lower case, whitespace and hyphens removed, à/é/è/ê folded, and
        /// a few plurals made singular. Order matters here, e.g. "Panneaux de CP" becomes
        /// "panneauxdecp", then "panneaudecp", then "panneaucp" once "panneaude" collapses. The
        /// input must not be null, because ToLower is called on it.
        /// </summary>
        private string FormatName(string inInitial)
        {
            inInitial = inInitial.ToLower();
            inInitial = inInitial.Replace(" ", "");
            inInitial = inInitial.Replace("\t", "");
            inInitial = inInitial.Replace("\n", "");
            inInitial = inInitial.Replace("\r", "");
            inInitial = inInitial.Replace("à", "a");
            inInitial = inInitial.Replace("é", "e");
            inInitial = inInitial.Replace("è", "e");
            inInitial = inInitial.Replace("ê", "e");
            inInitial = inInitial.Replace("-", "");
            // These are plain substring replacements on the joined text, so they apply anywhere in
            // it, not only to whole words.
            inInitial = inInitial.Replace("lames", "lame");
            inInitial = inInitial.Replace("posees", "posee");
            inInitial = inInitial.Replace("bardages", "bardage");
            inInitial = inInitial.Replace("panneaux", "panneau");
            inInitial = inInitial.Replace("panneaude", "panneau");
            inInitial = inInitial.Replace("assemblees", "assemblee");
            return inInitial;
        }

        /// <summary>
        /// Ensures each material of the solution exists in the current document, copying it from
        /// the template when needed. Materials are duplicated and adjusted in the opened template,
        /// copied across in one CopyElements call, and the template is then closed without saving,
        /// so its file on disk stays unchanged. The copy edits RvtDocument, so a transaction must
        /// already be open on it, as ApplyITEInSituSolution provides.
        /// </summary>
        public void ImportMaterialsFromGabarit(BRIVAVIAServerSolution inSolution)
        {



            // These are the materials of the current document. The list also collects materials
            // duplicated below, so that each name is handled only once.
            var existingMaterials = FindAllElements<Material>(BuiltInCategory.OST_Materials);
            EBLog.LogMessage("Get list of materials in current document", new EBParameter("Materials number", existingMaterials.Count.ToString()));
            string gabaritPath = Path.Combine(EBFolders.ApplicationResourcesFolderPath(), sGabaritName);
            EBException.ThrowIfFalse(File.Exists(gabaritPath), "ImportMaterialsFromGabarit : gabarit file not founded", new EBParameter("Gabarit path", gabaritPath));

            List<ElementId> allIdsToCopy = new List<ElementId>();

            EBLog.LogMessage("Open Gabarit File", new EBParameter("Gabarit Path", gabaritPath));
            // Opens the template as a separate document, which is closed at the end of this
            // method.
            Document rvtGabarit = RvtDocument.Application.OpenDocumentFile(gabaritPath);
            EBRevitDocument gabaritDocument = new EBRevitDocument(rvtGabarit);
            List<Material> materialsInGabarit = gabaritDocument.FindAllElements<Material>(BuiltInCategory.OST_Materials);
            EBLog.LogMessage("Get list of materials in gabarit document", new EBParameter("Materials number", materialsInGabarit.Count.ToString()));
            EBLog.LogMessage("Get list of materials to create");

            int countExter = 0;
            int countInter = 0;
            var materialToCheck = GetSolutionMaterials(inSolution, out countExter, out countInter);


            // This transaction edits the template document, not the current one. Duplicates are
            // created there so they can be copied over together with their assets.
            using (EBTransaction transaction = new EBTransaction(rvtGabarit, "Create Materials", true))
            {

                transaction.Start();


                foreach (BRIVAVIAMaterial brivaviaMaterial in materialToCheck)
                {
                    // GabaritName selects the template base material. The duplicate is given the
                    // solution material's own ToString() name.
                    Material? gabaritMaterial = materialsInGabarit.Find(x => x.Name == brivaviaMaterial.GabaritName);

                    
                    if (gabaritMaterial != null)
                    {
                        // Searches the template list read before the loop, so it finds only
                        // materials already named this way in the template. Duplicates made during
                        // this loop are not in that list.
                        Material? materialInCurrentDoc = materialsInGabarit.Find(x => x.Name == brivaviaMaterial.ToString());


                        // Duplicates only when neither the template nor the current document has
                        // the name. A name already present in the current document leaves
                        // materialInCurrentDoc null, so the existing material is kept and nothing
                        // is copied.
                        if (materialInCurrentDoc == null && (existingMaterials.Find(x => x.Name == brivaviaMaterial.ToString())) == null)
                        {
                            materialInCurrentDoc = gabaritMaterial.Duplicate(brivaviaMaterial.ToString());
                            // A conductivity within 1e-6 of zero keeps the thermal asset the
                            // duplicate started with.
                            if (!brivaviaMaterial.ThermicConductivity.IsZero(0.000001))
                            {
                                // A copy of the asset is edited, stored as a new
                                // PropertySetElement and assigned, so the asset the duplicate
                                // started with is not modified.
                                if (rvtGabarit.GetElement(materialInCurrentDoc.ThermalAssetId) is PropertySetElement propSetElement)
                                {
                                    ThermalAsset thermalAsset = propSetElement.GetThermalAsset().Copy();
                                    thermalAsset.Name = brivaviaMaterial.ToString();
                                    // The conductivity is converted from W/(m·K) to Revit internal
                                    // units before it is stored.
                                    thermalAsset.ThermalConductivity = UnitUtils.ConvertToInternalUnits(brivaviaMaterial.ThermicConductivity, UnitTypeId.WattsPerMeterKelvin);
                                    PropertySetElement propElement = PropertySetElement.Create(materialInCurrentDoc.Document, thermalAsset);
                                    materialInCurrentDoc.ThermalAssetId = propElement.Id;
                                }
                            }
                            // Recording the new material here makes a later entry with the same
                            // name fail the check above. Each name is therefore duplicated and
                            // queued for copying once.
                            existingMaterials.Add(materialInCurrentDoc);
                        }
                        // A non-null value is either a fresh duplicate or a material already named
                        // this way in the template; both are copied.
                        if (materialInCurrentDoc != null)
                            allIdsToCopy.Add(materialInCurrentDoc.Id);

                    }
                    else
                    {
                        EBLog.LogMessage("Requested material not found in Gabarit file", new EBParameter("Material Name", brivaviaMaterial.GabaritName));
                    }
                }
                transaction.Commit();
            }

            if (allIdsToCopy.Count > 0)
            {
                EBLog.LogMessage("Copy Elements to current document");
                CopyPasteOptions opts = new CopyPasteOptions();
                // Name clashes during the copy are resolved by BRIVAVIADuplicateTypeNamesHandler.
                opts.SetDuplicateTypeNamesHandler(new BRIVAVIADuplicateTypeNamesHandler());
                // Throws if Revit reports that no elements were copied.
                EBException.ThrowIfFalse(ElementTransformUtils.CopyElements(rvtGabarit, allIdsToCopy, RvtDocument, Transform.Identity, opts).Count > 0, "ImportMaterialsFromGabarit : cannot copy elements");
            }
            else
            {
                EBLog.LogMessage("No need to copy elements");
            }

            // Closing with false discards the duplicates created in the template.
            rvtGabarit.Close(false);
        }


        /// <summary>
        /// Builds one compound-structure layer per solution material, in the order
        /// GetSolutionMaterials returns them, and passes its two counts back to the caller. Each
        /// layer uses the current-document material whose name equals the solution material's
        /// ToString(), so ImportMaterialsFromGabarit should run first. Without a match, the layer
        /// gets InvalidElementId.
        /// </summary>
        public List<CompoundStructureLayer> GenerateRvtLayers(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // No category filter is used: all Material elements of the current document are
            // searched by name.
            var existingMaterials = FindAllElements<Material>();
            var materialToCheck = GetSolutionMaterials(inSolution, out nbInter, out nbExter);
            List<CompoundStructureLayer> layers = new List<CompoundStructureLayer>();

            foreach (var brivaviaMaterial in materialToCheck)
            {
                string materialName = brivaviaMaterial.ToString();
                Material? foundedMaterial = existingMaterials.Find(x => x.Name == materialName);

                ElementId idOfMaterial = ElementId.InvalidElementId;
                if (foundedMaterial != null)
                    idOfMaterial = foundedMaterial.Id;

                // Thickness is given in millimetres and converted to Revit internal feet; e.g. 13
                // mm gives about 0.0427.
                CompoundStructureLayer comp = new CompoundStructureLayer(UnitUtils.ConvertToInternalUnits(brivaviaMaterial.Thickness, UnitTypeId.Millimeters), brivaviaMaterial.RvtFunctionAssignment, idOfMaterial);
                comp.LayerCapFlag = false;


                layers.Add(comp);

            }

            return layers;
        }



        /// <summary>
        /// Adds the solution layers in front of the type's existing layers. It keeps the existing
        /// interior shell count and sets the exterior shell count from the first count returned by
        /// GenerateRvtLayers.
        /// </summary>
        private void UpdateLayerStructure(BRIVAVIAServerSolution inSolution, HostObjAttributes inRvtNewType)
        {
            int nbInter = 0;
            int nbExter = 0;
            List<CompoundStructureLayer> listIte = GenerateRvtLayers(inSolution, out nbInter, out nbExter);

            EBLog.LogMessage("Set New Layer Structure to given wall type");
            CompoundStructure structure = inRvtNewType.GetCompoundStructure();
            EBException.ThrowIfNull(structure, "Cannot get wall structure", new EBParameter("Wall type Name", inRvtNewType.Name));
            List<CompoundStructureLayer> allLayers = structure.GetLayers().ToList();

            foreach (CompoundStructureLayer layer in listIte)
            {
                // Inserting each layer at index 0 reverses the generated order: generated A, B, C
                // placed before existing X, Y gives C, B, A, X, Y. Index 0 is the exterior side of
                // a Revit compound structure.
                allLayers.Insert(0, layer);
            }
;
            // Read before SetLayers so the previous interior shell count can be restored after the
            // layer list is replaced.
            int inter = structure.GetNumberOfShellLayers(ShellLayerType.Interior);
            structure.SetLayers(allLayers);
            structure.SetNumberOfShellLayers(ShellLayerType.Exterior, nbInter);
            structure.SetNumberOfShellLayers(ShellLayerType.Interior, inter);
            IDictionary<int, CompoundStructureError> structureErrors = null;
            IDictionary<int, int> structureErrorLayers = null;
            structure.IsValid(RvtDocument, out structureErrors, out structureErrorLayers);

            // The edited structure is applied to the type only by this call.
            inRvtNewType.SetCompoundStructure(structure);
        }

        /// <summary>
        /// Replaces the type's layers entirely with the generated ones, in generated order. A shell
        /// count is set only when it is below the layer count. With 5 layers, nbExter 2 and nbInter
        /// 1 give 2 interior and 1 exterior shell layers; a count of 5 or more is skipped.
        /// </summary>
        private void CreateLayerStructure(BRIVAVIAServerSolution inSolution, HostObjAttributes inRvtNewType)
        {
            int nbInter = 0;
            int nbExter = 0;
            List<CompoundStructureLayer> listIte = GenerateRvtLayers( inSolution, out nbInter, out nbExter);

            EBLog.LogMessage("Set New Layer Structure to given wall type");
            CompoundStructure structure = inRvtNewType.GetCompoundStructure();
            EBException.ThrowIfNull(structure, "Cannot get wall structure", new EBParameter("Wall type Name", inRvtNewType.Name));

            structure.SetLayers(listIte);

            if (nbExter < listIte.Count)
            {
                structure.SetNumberOfShellLayers(ShellLayerType.Interior, nbExter);
            }
            if (nbInter < listIte.Count)
            {
                structure.SetNumberOfShellLayers(ShellLayerType.Exterior, nbInter);
            }
            IDictionary<int, CompoundStructureError> structureErrors = null;
            IDictionary<int, int> structureErrorLayers = null;
            structure.IsValid(RvtDocument, out structureErrors, out structureErrorLayers);

            inRvtNewType.SetCompoundStructure(structure);
        }

        /// <summary>
        /// Lists the type names of the solution's Revit category and lets the user choose which to
        /// apply. choices and usedType are parallel lists: each name starts unused, then every
        /// instance marks its type's name as used, so the dialog can show which types are placed in
        /// the model. On confirmation, the chosen names are returned and outOriginalTypes receives
        /// the dialog's original-type choices; on cancel both are empty.
        /// </summary>
        private List<string> AskExistingWallType(BRIVAVIAServerSolution inSolution, ref List<string> outOriginalTypes)
        {
            // Reset first, so a cancelled dialog leaves the caller with an empty list.
            outOriginalTypes = new List<string>();
            var rvtConfig = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);
            List<Element> elements = FindAllElements<Element>(rvtConfig.BuiltInCategory);


            List<string> choices = new List<string>();
            List<bool> usedType = new List<bool>();
            foreach (Element elt in elements)
            {
                if (elt is ElementType)
                {
                    choices.Add(elt.Name);
                    usedType.Add(false);

                }
            }

            foreach (Element elt in elements)
            {
                if (!(elt is ElementType))
                {
                    ElementType eltType = elt.Document.GetElement(elt.GetTypeId()) as ElementType;

                    // IndexOf returns the first match, so when two types share a name only the
                    // first one is flagged.
                    var index = choices.IndexOf(eltType.Name);
                    if (index >= 0)
                        usedType[index] = true;

                }
            }

            var dialog = new AskExistingTypes();
            dialog.SetData(choices, usedType);


            // ShowDialog returns a nullable bool, and only true counts as confirmation.
            if (dialog.ShowDialog() == true)
            {
                outOriginalTypes = dialog.OriginalChoosedTypes;
                return dialog.ChoosedTypes;
            }

            return new List<string>();
        }

        /// <summary>
        /// Entry point for applying several solutions. Only the first solution's ParoisId picks the
        /// branch. For the siding, wooden floor and ITE identifiers, the user is asked once using
        /// the first solution's category, and the same lists go to every solution. In that branch,
        /// a later solution with another identifier matches no case and is skipped. Any other first
        /// identifier sends every solution to ApplySolution.
        /// </summary>
        public void ApplySolutions(List<BRIVAVIAServerSolution> inSolutions)
        {
            if (inSolutions.Count == 0)
                return;

            if (inSolutions[0].ParoisId == BRIVAVIAParoisManager.sWoodSidingID || inSolutions[0].ParoisId == BRIVAVIAParoisManager.sWoodenFloorID || inSolutions[0].ParoisId == BRIVAVIAParoisManager.sITEInSituID || inSolutions[0].ParoisId == BRIVAVIAParoisManager.sITEPrefabFireID || inSolutions[0].ParoisId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
            {
                List<string> outOriginalTypes = new List<string>();
                List<string> typesToApply = new List<string>();
                typesToApply = AskExistingWallType(inSolutions[0], ref outOriginalTypes);

                // Cancelling, or choosing nothing, applies no solution.
                if (typesToApply.Count == 0)
                    return;

                foreach (var brivaviaSol in inSolutions)
                {
                    if (brivaviaSol.ParoisId == BRIVAVIAParoisManager.sWoodSidingID)
                    {
                        ApplySidingSolution(brivaviaSol, typesToApply, outOriginalTypes);
                    }
                    else if (brivaviaSol.ParoisId == BRIVAVIAParoisManager.sWoodenFloorID)
                    {
                        ApplyWoodenFloorSolution(brivaviaSol, typesToApply,outOriginalTypes);
                    }
                    else if (brivaviaSol.ParoisId == BRIVAVIAParoisManager.sITEInSituID)
                    {
                        ApplyITEInSituSolution(brivaviaSol, typesToApply,outOriginalTypes);
                    }
                    else if (brivaviaSol.ParoisId == BRIVAVIAParoisManager.sITEPrefabFireID)
                    {
                        ApplyITEPrefabFireSolution(brivaviaSol, typesToApply,outOriginalTypes);
                    }
                    else if (brivaviaSol.ParoisId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
                    {
                        ApplyITEPrefabNoFireSolution(brivaviaSol, typesToApply,outOriginalTypes);
                    }
                }
            }
            else
            {
                foreach (var brivaviaSol in inSolutions)
                {
                    ApplySolution(brivaviaSol);
                } 
            }
        }

        /// <summary>
        /// Applies an ITE in-situ solution to each chosen type name inside one transaction on the
        /// current document. typesToApply and originalTypesToApply are read in parallel by index:
        /// an existing type with the chosen name is reused; otherwise the original type at the same
        /// index is duplicated under the chosen name. Each resulting type is renamed with the
        /// solution name and thickness, receives the solution parameters and gets the solution
        /// layers prepended.
        /// </summary>
        public void ApplyITEInSituSolution(BRIVAVIAServerSolution inSolution, List<string> typesToApply, List<string> originalTypesToApply)
        {

            var ModifiedTypeName = BRIVAVIASolution.GetRevitTypeName(inSolution);
            var thickness = BRIVAVIASolution.GetThickness(inSolution);
            var rvtConfiguration = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

            using (new EBWorkflow("Apply Solution " + ModifiedTypeName, true))
            {
                // Collected before the transaction, so types duplicated during this call are not
                // in this list.
                List<Element> eltsInDoc = FindAllElements<Element>(rvtConfiguration.BuiltInCategory);

                EBLog.LogMessage("Create And Start Revit Transaction");


                using (EBTransaction transaction = new EBTransaction(RvtDocument, "Apply Solution " + ModifiedTypeName, true))
                {
                    transaction.Start();

                    EBLog.LogMessage("Import Materials from gabarit file");
                    // Runs inside the open transaction, which the cross-document copy into
                    // RvtDocument needs.
                    ImportMaterialsFromGabarit(inSolution);

                    EBLog.LogMessage("Find ElementType Element);");

                    int index = 0;

                    foreach (var choice in typesToApply)
                    {
                        ElementType? eltType = null;

                        // There is no break here: if several matching types share the name, the
                        // last one in the list is used.
                        foreach (var elt in eltsInDoc)
                        {
                            if (elt.Name == choice && (elt is ElementType) && rvtConfiguration.CheckElement(elt as Element))
                            {
                                eltType = elt as ElementType;
                            }
                        }

                        if (eltType == null)
                        {

                            foreach (var elt in eltsInDoc)
                            {

                                if (elt is ElementType && rvtConfiguration.CheckElement(elt as Element))
                                {
                                    // originalTypesToApply must hold an entry for every index
                                    // reached in typesToApply.
                                    if (elt.Name == originalTypesToApply[index])
                                    {
                                        ElementType baseWallType = elt as ElementType;
                                        eltType = baseWallType.Duplicate(choice);
                                        if (eltType is HostObjAttributes rvtNewType)
                                        {
                                            HostObjAttributes baseWall = baseWallType as HostObjAttributes;

                                            // A duplicate with no compound structure, whose base
                                            // has one, gets a simple structure built from the base
                                            // layers. This gives UpdateLayerStructure below a
                                            // structure to read.
                                            if (rvtNewType.GetCompoundStructure() == null && baseWall.GetCompoundStructure() != null)
                                            {
                                                CompoundStructure contentLayer = CompoundStructure.CreateSimpleCompoundStructure(baseWall.GetCompoundStructure().GetLayers());
                                                rvtNewType.SetCompoundStructure(contentLayer);
                                            }
                                        }
                                        else
                                        {
                                            break;
                                        }
                                        // Stops at the first original type with this name, whether
                                        // or not the duplicate is a host type.
                                        break;
                                    }
                                }
                            }
                        }

                        if (eltType != null)
                        {

                            // Appends to the current name, e.g. choice "Mur" with solution "A" and
                            // thickness 160 becomes "Mur - ITE A 160 mm". This also applies to a
                            // reused existing type.
                            eltType.Name += " - ITE " + inSolution.Name + " " + thickness + " mm";

                            using (new EBWorkflow("New Type Created. Creates all Parameters", true))
                            {
                                // Charge le fichier de Parameter partagé
                                using (EBRevitSharedParameterAccessor accessorShared = new EBRevitSharedParameterAccessor(RvtDocument.Application, BRIVAVIAPropertyManager.Get().RvtSharedParameterFilePath))
                                {


                                    // Each parameter is set in its own try block, so one failure
                                    // is logged and the remaining parameters are still set.
                                    foreach (var params2Set in inSolution.Parameters)
                                    {
                                        try
                                        {
                                            CreateOrSetParameter(eltType, params2Set.Key, params2Set.Value, accessorShared, rvtConfiguration);
                                        }
                                        catch (Exception ex)
                                        {
                                            EBLog.LogException(ex);
                                        }
                                    }
                                }
                            }


                            // Only host types have a compound structure to update.
                            if (eltType is HostObjAttributes)
                            {
                                using (new EBWorkflow("Create the wall layer structure", true))
                                {
                                    UpdateLayerStructure(inSolution, eltType as HostObjAttributes);
                                }
                            }
                        }

                        // Advanced for every choice, found or not, so the two lists stay aligned.
                        index++;
                    }


                    EBLog.LogMessage("Commit revit transaction");
                    transaction.Commit();
                }
            }

        }

    }
}
