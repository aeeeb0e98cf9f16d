/*
 * Builds the ordered list of material layers for floor, decking, wooden floor, roof and siding
 * solutions. It reads thickness properties, keyed by GUID strings, from a server solution and
 * turns each non-zero value into a BRIVAVIAMaterial with a template name, a thickness and a Revit
 * function assignment. GetSolutionMaterials is the public entry point: it prefers layer data
 * already loaded for the solution, otherwise picks one builder from the solution name, the paroi
 * id and the kind of Revit configuration, and returns an empty list when nothing matches. Most
 * builders raise through EBException when a present value fails to parse, and all of them skip
 * zero thicknesses. The second half binds shared-parameter definitions to a configuration's
 * category as type parameters and finds parameters on an element type by shared GUID or by
 * built-in parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneNo.Datas;
using TalneNo.Maths;
using TalneNo.Quality;
using static BRIVAVIA.BRIVAVIABackEndManager;
using Newtonsoft.Json;
using RevitUtilities.Doc;
using RevitUtilities.Parameters;
using RvtView = Autodesk.Revit.DB.View;

namespace BRIVAVIA
{
    // A class for manage BRIVAVIADocument

    public partial class BRIVAVIADocument : EBRevitDocument
    {
        /// <summary>
        /// Builds layers for floor solutions that are not decking. Every solution gets the panel
        /// and underlayer layers when they are present. A base floor then adds one more panel
        /// layer. An intermediate floor instead adds an insulation layer and the internal facing
        /// layers. The list order is the order in which the layers are added here.
        /// </summary>
        private List<BRIVAVIAMaterial> GetFloorSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Out parameters must be assigned on every path, so both counters start at zero before
            // any property is read. nbExter is never changed in this method.
            nbExter = 0;
            nbInter = 0;

            var brivaviaMaterials = new List<BRIVAVIAMaterial>();

            // Computed once up front and used only by the insulation layer in the
            // intermediate-floor branch.
            double thermicConductivity = ComputeStructureThermicConductivity(inSolution);

            // An empty or missing value means the solution has no such layer, so the block below
            // is skipped and nothing is added.
            string parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "7F8AF19F-A5E6-4DB0-8A33-287B2E82886D"); // guid de l'épaisseur du panneau contreplaqué

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                // A value that is present but cannot be parsed aborts the whole build through
                // EBException, with the GUID and the raw text as context.
                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "7F8AF19F-A5E6-4DB0-8A33-287B2E82886D"),
                    new EBParameter("Value", parameterValueStr));

                // A zero thickness, within EBDouble's tolerance, is treated like an absent layer,
                // so no zero-thickness material ever enters the list.
                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritPanneauMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            // The underlayer follows the same read, parse and skip-on-zero pattern, but it is
            // added with an empty template name.
            parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "77B14F13-28AF-4BF2-B262-174DC0887BD0"); // guid de l'épaisseur de la sous couche

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "77B14F13-28AF-4BF2-B262-174DC0887BD0"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    // An empty template name is set explicitly here rather than one of the named
                    // template constants.
                    mat.GabaritName = "";
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            // Base and intermediate floors are mutually exclusive branches. Any other floor paroi
            // id gets only the two layers above.
            if (inSolution.ParoisId == BRIVAVIAParoisManager.sBaseFloorID)
            {
                parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                    inSolution,
                    "7DB90E27-B99B-4EDC-8B44-354F9B8B855A");

                if (!string.IsNullOrEmpty(parameterValueStr))
                {
                    double doubleValue = 0.0;

                    EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "7F8AF19F-A5E6-4DB0-8A33-287B2E82886D"),
                        new EBParameter("Value", parameterValueStr));

                    if (EBDouble.IsZero(doubleValue) == false)
                    {
                        BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                        mat.GabaritName = BRIVAVIADocument.sGabaritPanneauMaterialName;
                        mat.Thickness = doubleValue;
                        mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        brivaviaMaterials.Add(mat);
                        nbInter++;
                    }
                }
            }
            else
                if (inSolution.ParoisId == BRIVAVIAParoisManager.sIntermediateFloorID)
            {
                // For an intermediate floor, this property supplies the insulation thickness.
                // GetRoofSolutionMaterials reads the same GUID for its between-rafter insulation.
                parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                    inSolution,
                    "179B80D3-19B7-40A9-BC40-0AC558844348");

                if (!string.IsNullOrEmpty(parameterValueStr))
                {
                    double doubleValue = 0.0;

                    EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "179B80D3-19B7-40A9-BC40-0AC558844348"),
                        new EBParameter("Value", parameterValueStr));

                    if (EBDouble.IsZero(doubleValue) == false)
                    {
                        BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                        mat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                        mat.Thickness = doubleValue;
                        mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        // Only this layer receives the conductivity computed at the top. The other
                        // layers keep whatever default BRIVAVIAMaterial gives them.
                        mat.ThermicConductivity = thermicConductivity;
                        brivaviaMaterials.Add(mat);
                    }
                }

                // Placostyl intérieur
                //--------------------------------------
                string placostyleStr = BRIVAVIASolution.GetSolutionPropertyValue(
                    inSolution,
                    "C2131721-62B6-4B30-A440-A3F4BFD93E12"); // GUID de la propriété "Placostyle intérieur"

                // The facing layers are built only when both the facing description and the total
                // facing thickness are available. If either is empty, no facing layer is added.
                string internalParementThicknessStr = BRIVAVIASolution.GetInternalParementThickness(inSolution);

                if (!string.IsNullOrEmpty(placostyleStr) && !string.IsNullOrEmpty(internalParementThicknessStr))
                {
                    // A value shorter than two characters makes the Substring calls below throw
                    // ArgumentOutOfRangeException. The first character is read as the layer count
                    // and everything from index 2 onward as the layer name.
                    BRIVAVIAMaterial matInt = new BRIVAVIAMaterial();

                    // This holds the total facing thickness. It is divided by the layer count
                    // below, so with a count of 2 a total of 26 gives two layers of 13 each.
                    double doubleValue = 0.0;

                    // Get thickness in mm
                    EBException.ThrowIfFalse(EBDouble.FromString(internalParementThicknessStr, out doubleValue), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"),
                        new EBParameter("Value", internalParementThicknessStr));

                    // This string should be something like "1 BA13"
                    string thicknessStr = placostyleStr.Substring(0, 1);

                    // A non-digit first character gives 1.
                    int multFactor = ParseLeadingCount(thicknessStr);

                    // Cleanup the layer name
                    string layerName = placostyleStr.Substring(2);
                    // Spaces are removed and the text is lowercased, so " BA 13" and "ba13" both
                    // match the "ba13" key.
                    layerName = layerName.Replace(" ", "");
                    layerName = layerName.ToLower();

                    // A layer name matching none of the three keys leaves GabaritName unassigned
                    // here, yet the layer is still added with its thickness.
                    if (layerName == "ba13")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA13MaterialName;
                    }
                    else
                    if (layerName == "ba15f")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA15FMaterialName;
                    }
                    else if (layerName == "ba18")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA18MaterialName;
                    }

                    // Facing layers are given a conductivity of zero explicitly, unlike the
                    // insulation layer.
                    matInt.ThermicConductivity = 0.0;

                    // Get thickness in m
                    matInt.Thickness = doubleValue / multFactor;

                    // The first facing layer is Finish1. A second identical layer, when present,
                    // is Finish2.
                    matInt.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;

                    brivaviaMaterials.Add(matInt);

                    // Only a count of exactly 2 produces a second layer. Any other count still
                    // yields a single layer holding the per-layer thickness.
                    if (multFactor == 2)// 2x Placostyl intérieur
                    {
                        BRIVAVIAMaterial matInt2 = new BRIVAVIAMaterial();
                        matInt2.GabaritName = matInt.GabaritName;
                        matInt2.Thickness = matInt.Thickness;
                        matInt2.ThermicConductivity = matInt.ThermicConductivity;
                        matInt2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish2;
                        brivaviaMaterials.Add(matInt2);
                        nbInter++;
                    }
                }
            }

            // An empty list is returned when no property is present or every thickness is zero.
            return brivaviaMaterials;
        }

        /// <summary>
        /// Builds decking layers in a fixed order: boards, shims under boards, joists, shims under
        /// joists, then an optional second joist layer for crossed joisting. Each is added only
        /// when its thickness is present and non-zero.
        /// </summary>
        private List<BRIVAVIAMaterial> GetPlatelageSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // nbExter is never changed here. nbInter is incremented once for each layer added.
            nbExter = 0;
            nbInter = 0;
            var brivaviaMaterials = new List<BRIVAVIAMaterial>();

            string parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "C25ABE4D-A4B8-4137-B976-06358D679EF0"); // épaisseur des lames

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                // Unparseable board thickness aborts the build through EBException, unlike the two
                // checks that follow.
                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "77B14F13-28AF-4BF2-B262-174DC0887BD0"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritLamesMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "477344F4-E353-4451-86F8-D585BDE1516A"); // épaisseur cales sous lames

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                // The && chain means a value that fails to parse simply skips this layer instead
                // of throwing.
                if (EBDouble.FromString(parameterValueStr, out doubleValue) && EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritCalesSousLamesMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            // Kept outside the block below because the crossed-joisting check at the end reuses
            // this thickness.
            double lambourdesThickness = 0.0;

            // Lambourdes
            //----------------------------------

            string lambourdesThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "2FA71F3E-4658-4030-A994-073077F69EDD"); // épaisseur des lambourdes

            // Empty text, a failed parse or a zero value all skip the joist layer silently.
            if (!string.IsNullOrEmpty(lambourdesThicknessStr) && EBDouble.FromString(lambourdesThicknessStr, out lambourdesThickness) && EBDouble.IsZero(lambourdesThickness) == false)
            {
                BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                mat.GabaritName = BRIVAVIADocument.sGabaritLambourdesMaterialName;
                mat.Thickness = lambourdesThickness;
                mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                brivaviaMaterials.Add(mat);
                nbInter++;
            }

            parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "3169DE46-8DAE-4284-8166-2113C9A3362F"); // Epaisseur des cales sous lambourdes

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                // Shims under joists go back to the throwing behaviour on a parse failure.
                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "77B14F13-28AF-4BF2-B262-174DC0887BD0"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritCalesSousLambourdesMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            // Visualisation de la croisée sur les lambourdes si elle est présente
            string TypeLambourdageStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "C698F8D9-1DDF-485A-8D9A-09FCBC12610B");

            // The extra layer needs both a joisting type and a non-zero joist thickness. When the
            // joist property was empty, lambourdesThickness stays 0.0 and nothing is added.
            if (!string.IsNullOrEmpty(TypeLambourdageStr) && EBDouble.IsZero(lambourdesThickness) == false)
            {
                // The comparison is exact and case-sensitive. Either listed value adds a second
                // joist layer with the same template and thickness, so crossed joisting shows as
                // two stacked joist layers.
                if (TypeLambourdageStr == "lambourdage croisé" || TypeLambourdageStr == "lambourdage double et croisé")
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritLambourdesMaterialName;
                    mat.Thickness = lambourdesThickness;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }

            // An empty list is returned when no decking property yields a non-zero thickness.
            return brivaviaMaterials;
        }

        /// <summary>
        /// Builds at most two layers for a wooden floor: an underlayer as Finish1 and a covering as
        /// Finish2. The covering is chosen by laying pattern.
        /// </summary>
        private List<BRIVAVIAMaterial> GetWoodenFloorSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;
            var brivaviaMaterials = new List<BRIVAVIAMaterial>();

            // Sous-couche

            string parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "43E44900-F4C2-4507-A598-60BF43221725"); // épaisseur de la sous couche

            // The underlayer is added as Finish1 without incrementing nbInter. Only the covering
            // below increments the counter.
            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "43E44900-F4C2-4507-A598-60BF43221725"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritParquetSousCouche;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    brivaviaMaterials.Add(mat);
                }
            }

            // Couverture
            string typePoseStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "6861FC94-C37F-4949-A464-85FDD1C4D17E"); // type de pose

            // The covering thickness is read only when a laying pattern is present. Without a
            // pattern, no covering layer is added even if a thickness exists.
            if (!string.IsNullOrEmpty(typePoseStr))
            {
                string thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "2F2D461A-5A08-4794-BB0F-B61F3A9BD052"); // épaisseur de la couverture

                if (!string.IsNullOrEmpty(thicknessStr))
                {
                    double doubleValue = 0.0;

                    EBException.ThrowIfFalse(EBDouble.FromString(thicknessStr, out doubleValue), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "2F2D461A-5A08-4794-BB0F-B61F3A9BD052"),
                        new EBParameter("Value", thicknessStr));

                    if (EBDouble.IsZero(doubleValue) == false)
                    {
                        // The template is chosen by an exact, case-sensitive match on the laying
                        // pattern. A pattern not in the list leaves GabaritName unassigned here,
                        // but the layer is still added.
                        BRIVAVIAMaterial mat = new BRIVAVIAMaterial();

                        if (typePoseStr == "Anglaise coupe de pierre")
                        {
                            mat.GabaritName = BRIVAVIADocument.sGabaritParquetAnglaiseCoupeDePierre;
                        }
                        else
                        if (typePoseStr == "Anglaise coupe perdue")
                        {
                            mat.GabaritName = BRIVAVIADocument.sGabaritParquetAnglaiseCoupePerdue;
                        }
                        else if (typePoseStr == "Bâtons rompus")
                        {
                            mat.GabaritName = BRIVAVIADocument.sGabaritParquetBatonsRompus;
                        }
                        else if (typePoseStr == "Point de Hongrie")
                        {
                            mat.GabaritName = BRIVAVIADocument.sGabaritParquetPointDeHongrie;
                        }
                        else if (typePoseStr == "Lamelles sur chant")
                        {
                            mat.GabaritName = BRIVAVIADocument.sGabaritPartuetLamellesSurChant;
                        }

                        // The covering is the outermost finish, so it takes Finish2, after the
                        // Finish1 underlayer.
                        mat.Thickness = doubleValue;
                        mat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish2;
                        nbInter++;
                        brivaviaMaterials.Add(mat);
                    }
                }
            }


            return brivaviaMaterials;
        }
        /// <summary>
        /// Builds roof layers in order: insulation below, insulation between rafters, then the
        /// internal facing layers. The facing logic mirrors the intermediate-floor branch of
        /// GetFloorSolutionMaterials.
        /// </summary>
        private List<BRIVAVIAMaterial> GetRoofSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;

            var brivaviaMaterials = new List<BRIVAVIAMaterial>();

            // Used only by the insulation-below layer. The between-rafter insulation is added
            // without setting ThermicConductivity.
            double thermicConductivity = ComputeStructureThermicConductivity(inSolution);

            // Isolant toiture (dessouspente et peu profonde)
            //-----------------------------------------------
            string parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "29DF0152-A24F-44D7-83A7-6D656DC7B328"); // Epaisseur isolant dessous

            // Both insulation properties are independent. Either, both or neither may produce a
            // layer, and each uses the same insulation template.
            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "29DF0152-A24F-44D7-83A7-6D656DC7B328"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    // The insulation-below layer is added without incrementing nbInter. The
                    // between-rafter layer does increment it.
                    mat.ThermicConductivity = thermicConductivity;
                    brivaviaMaterials.Add(mat);
                }
            }
            parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "179B80D3-19B7-40A9-BC40-0AC558844348"); // Epaisseur isolant entre chevrons (toiture dessus)

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "179B80D3-19B7-40A9-BC40-0AC558844348"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();
                    mat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;

                    brivaviaMaterials.Add(mat);
                    nbInter++;
                }
            }
            // Placostyl intérieur
            //--------------------------------------
            string placostyleStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "C2131721-62B6-4B30-A440-A3F4BFD93E12"); // GUID de la propriété "Placostyle intérieur"

            // Both the facing description and the total facing thickness must be non-empty before
            // any facing layer is built.
            string internalParementThicknessStr = BRIVAVIASolution.GetInternalParementThickness(inSolution);

            if (!string.IsNullOrEmpty(placostyleStr) && !string.IsNullOrEmpty(internalParementThicknessStr))
            {
                {
                    // The description is parsed as in GetFloorSolutionMaterials: the first
                    // character gives the layer count and the text from index 2 gives the layer
                    // name. Input shorter than two characters makes Substring throw.
                    BRIVAVIAMaterial matInt = new BRIVAVIAMaterial();

                    double doubleValue = 0.0;

                    // Get thickness in mm
                    EBException.ThrowIfFalse(EBDouble.FromString(internalParementThicknessStr, out doubleValue), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"),
                        new EBParameter("Value", internalParementThicknessStr));

                    // This string should be something like "1 BA13"
                    string thicknessStr = placostyleStr.Substring(0, 1);

                    int multFactor = ParseLeadingCount(thicknessStr);

                    // Cleanup the layer name
                    string layerName = placostyleStr.Substring(2);
                    layerName = layerName.Replace(" ", "");
                    layerName = layerName.ToLower();

                    // Keys are compared after removing spaces and lowercasing. An unmatched name
                    // leaves GabaritName unassigned but still adds the layer.
                    if (layerName == "ba13")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA13MaterialName;
                    }
                    else
                    if (layerName == "ba15f")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA15FMaterialName;
                    }
                    else if (layerName == "ba18")
                    {
                        matInt.GabaritName = sGabaritInternalParementBA18MaterialName;
                    }

                    // The thickness is set to the total divided by the count from the leading
                    // character, so a total of 30 with a count of 2 gives 15 per layer.
                    matInt.ThermicConductivity = 0.0;

                    // Get thickness in m
                    matInt.Thickness = doubleValue / multFactor;

                    // The first facing layer is counted in nbInter here, unlike the floor version
                    // of this block.
                    matInt.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;

                    brivaviaMaterials.Add(matInt);
                    nbInter++;

                    // A count of exactly 2 adds a second layer identical to the first except that
                    // it is assigned Finish2.
                    if (multFactor == 2)// 2x Placostyl intérieur
                    {
                        BRIVAVIAMaterial matInt2 = new BRIVAVIAMaterial();
                        matInt2.GabaritName = matInt.GabaritName;
                        matInt2.Thickness = matInt.Thickness;
                        matInt2.ThermicConductivity = matInt.ThermicConductivity;
                        matInt2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish2;
                        brivaviaMaterials.Add(matInt2);
                        nbInter++;
                    }
                }
            }

            return brivaviaMaterials;
        }

        /// <summary>
        /// Builds a single siding layer when the siding thickness is present and non-zero. Its
        /// template is chosen from the family and name of the solution.
        /// </summary>
        private List<BRIVAVIAMaterial> GetSidingSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;

            var brivaviaMaterials = new List<BRIVAVIAMaterial>();

            // Without this thickness no layer is produced, whatever the family or name.
            string parameterValueStr = BRIVAVIASolution.GetSolutionPropertyValue(
                inSolution,
                "16FAAEE2-D7F3-4F62-9503-09314EAA4BE5"); // // Epaisseur du bardage

            if (!string.IsNullOrEmpty(parameterValueStr))
            {
                double doubleValue = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(parameterValueStr, out doubleValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "16FAAEE2-D7F3-4F62-9503-09314EAA4BE5"),
                    new EBParameter("Value", parameterValueStr));

                if (EBDouble.IsZero(doubleValue) == false)
                {
                    BRIVAVIAMaterial mat = new BRIVAVIAMaterial();

                    // The family and name are normalised by FormatName before being compared. The
                    // keys below are written in lowercase with no spaces, so a match depends on
                    // FormatName producing that form.
                    string famille = FormatName(inSolution.Famille);
                    string name = FormatName(inSolution.Name);

                    // The checks run in order and the first match wins. Family checks and name
                    // checks are interleaved, so a family match earlier in the chain takes
                    // precedence over a later name match. When nothing matches, the generic siding
                    // template is used.
                    if (famille == "lameposeeaclairevoieposehorizontale")
                        mat.GabaritName = sGabaritBardageMaterialClairVoieHorizontal;
                    else
                        if (famille == "lameposeeaclairevoieposeverticale")
                        mat.GabaritName = sGabaritBardageMaterialClairVoieVertical;
                    else
                            if (name == "lameaemboitement")
                    {
                        // For this name the orientation comes from another property. Only the
                        // exact text "horizontales" selects horizontal. Anything else, including
                        // an empty value, selects vertical.
                        string poseString = BRIVAVIASolution.GetSolutionPropertyValue(
                            inSolution,
                            "B179467D-B497-45CE-9061-401C20272D1B");

                        if (poseString == "horizontales")
                        {
                            mat.GabaritName = sGabaritBardageEmboitementHorizontal;
                        }
                        else
                        {
                            mat.GabaritName = sGabaritBardageEmboitementVertical;
                        }
                    }
                    else
                                if (famille == "lamearecouvrementposehorizontale")
                        mat.GabaritName = sGabaritBardageRecouvrementHorizontal;
                    else
                                    if (famille == "lameassembleeamiboisposeverticale")
                        mat.GabaritName = sGabaritBardageMiBoisVertical;
                    else
                                        if (famille == "lameassembleeamiboisposehorizontale")
                        mat.GabaritName = sGabaritBardageMiBoisHorizontal;
                    else
                                            if (famille == "lamearecouvrementposeverticale")
                        mat.GabaritName = sGabaritBardageRecouvrementVertical;
                    else
                                            if (name == "bardageenbardeaux")
                        mat.GabaritName = sGabaritBardageBardeaux;
                    else
                                                if (name == "panneaucontreplaques")
                        mat.GabaritName = sGabaritBardagePanneaux;
                    else
                        mat.GabaritName = sGabaritBardageMaterialName;

                    // Siding is always assigned Finish2 and counted once in nbInter.
                    mat.Thickness = doubleValue;
                    mat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish2;
                    nbInter++;
                    brivaviaMaterials.Add(mat);
                }
            }
            return brivaviaMaterials;
        }

        /// <summary>
        /// Public entry point. It returns the layers for a solution and passes along the counters
        /// set by the builder it delegates to. If no builder applies, both counters stay zero and
        /// an empty list is returned.
        /// </summary>
        public List<BRIVAVIAMaterial> GetSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Set before any branch so that the fall-through path, which returns an empty list,
            // still leaves both out parameters assigned.
            nbInter = 0;
            nbExter = 0;

            // Loaded layer data takes priority over every property-based builder below. A null
            // result or an empty layer list falls back to those builders.
            var solutionLayers = BRIVAVIAApplication.sPlugin.mLayerData.GetSolutionLayers(inSolution);
            if (solutionLayers != null && solutionLayers.Layers.Count > 0)
            {
                return GetCsvSolutionMaterials(inSolution, out nbInter, out nbExter);
            }
            else
            {
                // Computed before the name checks but consulted only after them, so the two
                // terrace names and the wooden floor paroi id win regardless of configuration
                // type.
                BRIVAVIASolution.RevitConfiguration revitConfiguration = BRIVAVIASolution.GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);

                // Matching on the exact solution name sends these two names to the terrace builder
                // even when the configuration type would have chosen another builder.
                if (inSolution.Name == "Toitures-terrasses inaccessibles"  || inSolution.Name == "Toitures-terrasses accessibles") 
                {
                    return GetRoofTerrasseMaterials(inSolution, out nbInter, out nbExter);
                }

                // Planchers bois
                else if (inSolution.ParoisId == BRIVAVIAParoisManager.sWoodenFloorID)
                {
                    // Wooden floors are routed by paroi id before the configuration type is
                    // checked, so their configuration type does not matter.
                    return GetWoodenFloorSolutionMaterials(inSolution, out nbInter, out nbExter);
                }
                else if(revitConfiguration is BRIVAVIASolution.RevitWallConfiguration){
                    if (inSolution.ParoisId == BRIVAVIAParoisManager.sExteriorWallFireID)
                    {
                        return GetMOBSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }

                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sFacadeWallFireID)
                    {
                        return GetFOBSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sFacadeWallNoFireID)
                    {
                        return GetFOBNoFireSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }

                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sExteriorWallNoFireID)
                    {
                        return GetExteriorWallSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }

                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sInteriorWallID)
                    {
                        return GetInteriorWallSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }

                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEInSituID)
                    {
                        return GetITEInSituSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                    
                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEPrefabFireID)
                    {
                        return GetITEPrefabFireSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }

                    else if (inSolution.ParoisId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
                    {
                        return GetITEPrefabNoFireSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                }
                
                // This is a separate if, not an else-if, so it is also reached after a wall
                // configuration whose paroi id matched none of the wall ids.
                if(revitConfiguration is BRIVAVIASolution.RevitFloorConfiguration)
                {
                    // Within floor configurations, only the decking id gets the decking builder.
                    // Every other floor id goes to GetFloorSolutionMaterials, which then branches
                    // on base or intermediate floor.
                    if (inSolution.ParoisId == BRIVAVIAParoisManager.sPlatelagesId)
                    {
                        return GetPlatelageSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                    else
                    {
                        return GetFloorSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                }
                else if (revitConfiguration is BRIVAVIASolution.RevitRoofConfiguration)
                {
                    // A roof configuration with the terrace paroi id reaches the terrace builder
                    // by id, even when its name is not one of the two terrace names checked above.
                    if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId)
                    {
                        return GetRoofTerrasseMaterials(inSolution, out nbInter, out nbExter);
                    }
                    else
                    {
                        return GetRoofSolutionMaterials(inSolution, out nbInter, out nbExter);
                    }
                }
                else if (revitConfiguration is BRIVAVIASolution.RevitSidingConfiguration)
                {
                    // Siding has a single builder, whatever its paroi id.
                    return GetSidingSolutionMaterials(inSolution, out nbInter, out nbExter);
                }
            }
            // Reached when the configuration is of none of the handled kinds, or is a wall with an
            // unhandled paroi id.
            return new List<BRIVAVIAMaterial>();
        }

        // -------------------------------------
        // Create Revit Parameter from BRIVAVIA parameters
        // -------------------------------------

        private Parameter FindParameter(string inGuid, ElementType inRvtWallType)
        {
            // new Guid throws FormatException on a malformed string, so callers must pass a valid
            // GUID text.
            Guid guidValue = new Guid(inGuid);

            // Only shared parameters are compared, because the GUID identifies a shared parameter.
            // The first match is returned, or null after the loop when none exists.
            foreach (Parameter param in inRvtWallType.Parameters)
            {
                if (param.IsShared && param.GUID == guidValue)
                {
                    return param;
                }
            }

            // Parameter not found
            return null;
        }

        /// <summary>
        /// The overload for built-in parameters. It matches on the BuiltInParameter of an internal
        /// definition and skips shared parameters.
        /// </summary>
        private Parameter FindParameter(BuiltInParameter inParameter, ElementType inRvtWallType)
        {
            foreach (Parameter param in inRvtWallType.Parameters)
            {
                // A parameter whose definition is not an InternalDefinition is skipped, so only
                // built-in definitions can match. The loop returns null when nothing matches.
                if (param.IsShared == false && param.Definition is Autodesk.Revit.DB.InternalDefinition && (param.Definition as InternalDefinition).BuiltInParameter == inParameter)
                { return param; }
            }

            // Parameter not found
            return null;
        }

        /// <summary>
        /// Makes the shared parameter with the given GUID available on the element type by binding
        /// its definition to the category of the configuration, then returns the type's parameter
        /// of that name. It changes the document's parameter bindings, so Revit requires an open
        /// transaction around the call.
        /// </summary>
        private Parameter CreateParameter(BRIVAVIAServerProperty inBrivaviaProperty, ElementType inRvtWallType, EBRevitSharedParameterAccessor inSharedParameterAccessor, BRIVAVIASolution.RevitConfiguration inRevitConfiguration)
        {
            // The workflow scope is disposed when the block ends, on the normal return path or on
            // an exception.
            using (EBWorkflow workflow = new EBWorkflow("CreateParameter", true))
            {
                EBLog.LogMessage(
                    "Find Revit Parameter Definition",
                    new EBParameter("GUID", inBrivaviaProperty.guid));

                // The definition is looked up by GUID through the shared-parameter accessor, so
                // the GUID must already exist there.
                ExternalDefinition externalDefinition = inSharedParameterAccessor.FindDefinition(new Guid(inBrivaviaProperty.guid));

                // A GUID absent from the shared parameters aborts here, before the document is
                // touched.
                EBException.ThrowIfNull(externalDefinition, "CreateParameter : Cannot find definition",
                    new EBParameter("GUID", inBrivaviaProperty.guid)
                );

                BuiltInCategory builtInCategory = inRevitConfiguration.BuiltInCategory;

                // Resolves the configuration's built-in category to the document's Category object
                // needed for the binding.
                Category category = RvtDocument.Settings.Categories.get_Item(builtInCategory);

                bool newBindingCreatedOrUpdated = false;

                BindingMap bindingMap = RvtDocument.ParameterBindings;

                // Two paths follow. An existing binding is widened to include this category, or a
                // new type binding is created for it alone.
                if (bindingMap.Contains(externalDefinition))
                {
                    EBLog.LogMessage("Document's Parameter Bindings contains already a binding with this definition");

                    Binding binding = bindingMap.get_Item(externalDefinition);

                    // If the existing binding is not an ElementBinding, the flag stays false and
                    // the check below raises an exception.
                    if (binding is ElementBinding elementBinding)
                    {
                        // The category is added to the binding's existing categories, and ReInsert
                        // then commits the widened set. Inserting a category already present
                        // leaves the set as it was.
                        elementBinding.Categories.Insert(category);

                        // ReInsert keeps the definition's own parameter group, taken from
                        // GetGroupTypeId.
                        newBindingCreatedOrUpdated = bindingMap.ReInsert(externalDefinition, elementBinding, externalDefinition.GetGroupTypeId());
                    }
                }
                else
                {
                    EBLog.LogMessage("Document's Parameter Bindings does not contains a binding with this definition");

                    // A new set holding only this category is created, so the new binding applies
                    // to this category alone.
                    CategorySet catSet = RvtDocument.Application.Create.NewCategorySet();
                    catSet.Insert(category);

                    Binding elementBinding = null;

                    // A type binding makes the parameter appear on element types rather than
                    // instances, which is why the type's parameters are searched afterwards.
                    elementBinding = RvtDocument.Application.Create.NewTypeBinding(catSet);

                    // Insert reports whether the binding was added. That result drives the check
                    // below.
                    newBindingCreatedOrUpdated = bindingMap.Insert(externalDefinition, elementBinding, externalDefinition.GetGroupTypeId());
                }

                // Either binding path must report success, or the call fails with the GUID and the
                // property name as context.
                EBException.ThrowIfFalse(newBindingCreatedOrUpdated, "Cannot Insert or ReInsert the binding with definition in the current document",
                    new EBParameter("GUID", inBrivaviaProperty.guid),
                    new EBParameter("Name", inBrivaviaProperty.nom));

                if (newBindingCreatedOrUpdated)
                {
                    EBLog.LogMessage("Binding correclty inserted. Now find the new parameter in the WallType's parameters");

                    // The parameter is matched by definition name rather than GUID, and the first
                    // parameter with that name is returned.
                    foreach (Parameter parameter in inRvtWallType.Parameters)
                    {
                        // If the category binding does not give the type a parameter with this
                        // name, the loop ends without a match and the method falls through to
                        // return null.
                        if (parameter.Definition.Name == externalDefinition.Name)
                        {
                            return parameter;
                        }
                    }
                }
            }
            // Returned when no parameter on the type carries the definition's name.
            return null;
        }

    }
}
