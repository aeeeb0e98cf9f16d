/*
 * Turns a solution's properties, each read as text by GUID through
 * BRIVAVIASolution.GetSolutionPropertyValue, into an ordered list of BRIVAVIAMaterial layers for
 * three wall kinds: exterior wall, in-situ, and prefabricated fire-rated. Each builder follows the
 * same steps for a layer: read the string, skip the layer when it is empty, parse it with
 * EBDouble.FromString, and throw through EBException.ThrowIfFalse when parsing fails. A zero test
 * with a 1e-6 tolerance then decides whether the layer is dropped, kept, or given a different
 * function. Template names come from static BRIVAVIADocument names or from helpers keyed by a GUID
 * value. Besides the list, each builder returns counts of some layers through nbExter and nbInter.
 * The three methods share no mutable state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TalneNo.Maths;
using TalneNo.Geometry;
using TalneNo.Quality;
using TalneNo.Datas;
using RevitUtilities;
using RevitUtilities.Doc;

using static BRIVAVIA.BRIVAVIABackEndManager;




namespace BRIVAVIA
{
    /// <summary>
    /// Derived Revit document for the purpose of this plugin.
    /// </summary>
    public partial class BRIVAVIADocument : EBRevitDocument
    {

        #region Obtention des Materials des solutions
        /// <summary>
        /// Builds the exterior wall layers from outside to inside: facing, rain-screen gap,
        /// exterior insulation, wool and working wall in a family-dependent order, vapour barrier,
        /// voids and internal boards. nbExter and nbInter count only some of the layers added, so
        /// they need not sum to the list size. A present property whose text does not parse throws.
        /// </summary>
        List<BRIVAVIAMaterial> GetExteriorWallSolutionMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Both out counters start at zero here and are only ever incremented below, so neither
            // can come back negative.
            nbExter = 0;
            nbInter = 0;
            // Layers are appended in the order of the blocks below, so moving a block changes the
            // order of the layers in the result.
            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();

            // The name is kept only for the exact-name test that adds a second working wall
            // further down.
            string solName = inSolution.Name;
            // Computed once up front and used as the conductivity of every non-zero mineral wool
            // layer.
            double structureThermicConductivity = ComputeStructureThermicConductivity(inSolution);
           

            // Parement extérieur
            string exteriorSubstructureGuid = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            // The facing needs two values: the GUID-valued property picks the template name and
            // the thickness property sets the layer thickness. If either string is empty, the
            // layer is skipped silently and nothing throws.
            string exteriorSubstructureThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            if (!string.IsNullOrEmpty(exteriorSubstructureGuid) && !string.IsNullOrEmpty(exteriorSubstructureThicknessStr))
            {
                // The material is created before the zero test, so on a zero thickness it is
                // simply discarded and never added.
                var brivaViaMaterial = new BRIVAVIAMaterial();
                double exteriorSubstructureThickness = 0;
                // EBDouble.FromString reports success as a bool, and ThrowIfFalse turns a false
                // into an exception. The exception carries the property GUID and the raw text, so
                // a badly formatted value stops the whole build instead of producing a partial
                // list.
                EBException.ThrowIfFalse(EBDouble.FromString(exteriorSubstructureThicknessStr, out exteriorSubstructureThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"),
                    new EBParameter("Value", exteriorSubstructureThicknessStr));
                // A zero-thickness exterior facing is dropped and not counted in nbExter.
                if (!EBDouble.IsZero(exteriorSubstructureThickness, 1e-6))
                {
                    // The facing is given no conductivity; only the insulation and wool layers in
                    // this method get a non-zero value.
                    brivaViaMaterial.ThermicConductivity = 0;
                    brivaViaMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    brivaViaMaterial.Thickness = exteriorSubstructureThickness;
                    // Unlike most layers, the template name is derived from the property's value
                    // rather than taken from a fixed static name.
                    brivaViaMaterial.GabaritName = GetExternalParementGabaritMaterialName(exteriorSubstructureGuid);
                    materials.Add(brivaViaMaterial);
                    nbExter += 1;
                }
            }

            // Vide anti-pluie
            string interstiticeThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "1608A02A-645D-4400-AE9D-7B375651EDE5");
            // Only a thickness property is read for the gap; its template name is always the fixed
            // rain-screen name.
            if (!string.IsNullOrEmpty(interstiticeThicknessStr))
            {
                double intersticeThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(interstiticeThicknessStr, out intersticeThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "1608A02A-645D-4400-AE9D-7B375651EDE5"),
                    new EBParameter("Value", interstiticeThicknessStr));
                // The object is built before the function is chosen, so both the zero and non-zero
                // cases share the same name, conductivity and thickness.
                var antiRainMat = new BRIVAVIAMaterial();
                antiRainMat.GabaritName = BRIVAVIADocument.sGabaritAntiRainMaterialName;
                antiRainMat.ThermicConductivity = 0;
                antiRainMat.Thickness = intersticeThickness;
                // The rain-screen layer is always added when its property is present; a zero gap
                // turns it into a membrane rather than dropping it, so the layer sequence stays
                // the same.
                if (!EBDouble.IsZero(intersticeThickness, 1e-6))
                {
                    antiRainMat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                }
                else
                {
                    antiRainMat.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                }
                materials.Add(antiRainMat);
            }

            // Isolant extérieur
            string exteriorInsulingThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31");
            string exteriorInsulatingThermalLambdaStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9");
            // An empty thickness or lambda skips the layer silently, whereas a present but
            // unparsable value throws.
            if (!string.IsNullOrEmpty(exteriorInsulingThicknessStr) && !string.IsNullOrEmpty(exteriorInsulatingThermalLambdaStr))
            {
                double exteriorInsulingThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(exteriorInsulingThicknessStr, out exteriorInsulingThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"),
                    new EBParameter("Value", exteriorInsulingThicknessStr));
                double exteriorInsulatingThermalLambda = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(exteriorInsulatingThermalLambdaStr, out exteriorInsulatingThermalLambda), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9"),
                    new EBParameter("Value", exteriorInsulatingThermalLambdaStr));
                // The insulation layer is skipped when either thickness or lambda is zero within
                // 1e-6.
                if (!EBDouble.IsZero(exteriorInsulingThickness, 1e-6) && !EBDouble.IsZero(exteriorInsulatingThermalLambda, 1e-6))
                {
                    var isolantMat= new BRIVAVIAMaterial();
                    isolantMat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                    // This is the only layer in this method whose conductivity comes from its own
                    // lambda property. The wool uses the precomputed structure value, and the
                    // ceiling insulation uses another property.
                    isolantMat.ThermicConductivity = exteriorInsulatingThermalLambda;
                    isolantMat.Thickness = exteriorInsulingThickness;
                    // Exterior insulation is tagged Structure, not Insulation, in the Revit layer
                    // function.
                    isolantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(isolantMat);
                }
            }

            // Families 10 and 2 place mineral wool before the working wall; every other family
            // uses the reverse order.
            if (inSolution.Famille == "Mur 10" || inSolution.Famille == "Mur 2")
            {
                // Both strings are read even when the thickness is empty and the block below is
                // skipped.
                string mineralWoolThicknessStr= BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
                string lambdaStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "10CF9AF6-9B2D-417A-81C9-F1211CE9ABDC");
                // Only the thickness string gates this layer. The lambda string may be empty, and
                // its parse result is ignored, so an empty lambda cannot throw here.
                if (!string.IsNullOrEmpty(mineralWoolThicknessStr))
                {
                    double mineralWoolThickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(mineralWoolThicknessStr, out mineralWoolThickness), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"),
                        new EBParameter("Value", mineralWoolThicknessStr));
                    var insulatingMat = new BRIVAVIAMaterial();
                    insulatingMat.GabaritName= BRIVAVIADocument.sGabaritIsolantMaterialName;
                    // The conductivity starts at 0 and is overwritten only in the non-zero branch
                    // below.
                    insulatingMat.ThermicConductivity = 0;
                    double lambda = 0;
                    // The parsed lambda is not used; the wool layer takes the structure
                    // conductivity instead.
                    EBDouble.FromString(lambdaStr, out lambda);
                    // A zero-thickness wool layer is still added but keeps a conductivity of 0.
                    if (!EBDouble.IsZero(mineralWoolThickness, 1e-6))
                    {
                        insulatingMat.ThermicConductivity = structureThermicConductivity;   
                    }
                    // The thickness is assigned on both paths, so a zero wool layer is added with
                    // thickness 0 and conductivity 0.
                    insulatingMat.Thickness = mineralWoolThickness;
                    insulatingMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(insulatingMat);
                }


                // The working wall property is read separately in each branch and again in the
                // name test, each time independently.
                string workingWallThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
                // The guard tests the working wall string, so an empty working wall value skips
                // the layer.
                if (!string.IsNullOrEmpty(workingWallThicknessStr))
                {
                    double workingWallThickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(workingWallThicknessStr, out workingWallThickness), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                        new EBParameter("Value", exteriorInsulingThicknessStr));
                    // The working wall uses the sGabaritVoileIsolantMaterialName template, with no
                    // conductivity and the Structure function.
                    var voileTravaillantMat = new BRIVAVIAMaterial();
                    voileTravaillantMat.GabaritName = BRIVAVIADocument.sGabaritVoileIsolantMaterialName;
                    voileTravaillantMat.ThermicConductivity = 0;
                    voileTravaillantMat.Thickness = workingWallThickness;
                    voileTravaillantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(voileTravaillantMat);
                }

            }
            else
            {
               
                    // This branch repeats the working wall block of the other branch but places it
                    // before the wool, giving the reverse order.
                    string workingWallThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
                    if (!string.IsNullOrEmpty(workingWallThicknessStr))
                {
                        double workingWallThickness = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(workingWallThicknessStr, out workingWallThickness), "Cannot get double value from string",
                            new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                            new EBParameter("Value", exteriorInsulingThicknessStr));
                        var voileTravaillantMat = new BRIVAVIAMaterial();
                        voileTravaillantMat.GabaritName = BRIVAVIADocument.sGabaritVoileIsolantMaterialName;
                        voileTravaillantMat.ThermicConductivity = 0;
                        voileTravaillantMat.Thickness = workingWallThickness;
                        voileTravaillantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        materials.Add(voileTravaillantMat);
                    }
                

                // The wool block is identical to the one in the first branch. Only its position
                // relative to the working wall differs.
                string mineralWoolThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
                string lambdaStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "10CF9AF6-9B2D-417A-81C9-F1211CE9ABDC");
                if (!string.IsNullOrEmpty(mineralWoolThicknessStr))
                {
                    double mineralWoolThickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(mineralWoolThicknessStr, out mineralWoolThickness), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"),
                        new EBParameter("Value", mineralWoolThicknessStr));
                    var insulatingMat = new BRIVAVIAMaterial();
                    insulatingMat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                    insulatingMat.ThermicConductivity = 0;
                    double lambda = 0;
                    // As in the first branch, the lambda is parsed but not used, and a failed
                    // parse is not checked.
                    EBDouble.FromString(lambdaStr, out lambda);
                    // With a zero thickness the layer keeps conductivity 0, whereas any other
                    // thickness receives structureThermicConductivity.
                    if (!EBDouble.IsZero(mineralWoolThickness, 1e-6))
                    {
                        insulatingMat.ThermicConductivity = structureThermicConductivity;
                    }
                    insulatingMat.Thickness = mineralWoolThickness;
                    insulatingMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(insulatingMat);
                }

            }

            // Matches the solution name exactly; when it matches, a second working wall layer is
            // appended after the one already added by the family branch.
            if(solName=="Isolant en âme et voile travaillant intérieur et extérieur")
            {
                // The property is the same one the family branch already read, so the extra layer
                // has the same thickness. For example, a value of 160 yields two consecutive
                // working wall layers of 160.
                string workingWallThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
                if (!string.IsNullOrEmpty(workingWallThicknessStr))
                {
                    double workingWallThickness = 0;
                    EBException.ThrowIfFalse(EBDouble.FromString(workingWallThicknessStr, out workingWallThickness), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                        new EBParameter("Value", exteriorInsulingThicknessStr));
                    var voileTravaillantMat = new BRIVAVIAMaterial();
                    voileTravaillantMat.GabaritName = BRIVAVIADocument.sGabaritVoileIsolantMaterialName;
                    voileTravaillantMat.ThermicConductivity = 0;
                    voileTravaillantMat.Thickness = workingWallThickness;
                    voileTravaillantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    // This duplicate is not counted in nbInter or nbExter.
                    materials.Add(voileTravaillantMat);
                }
            }

            // Pare-Vapeur

            if (inSolution.Famille != "Mur 10")
            {
                // The vapour barrier is given no thickness here; only its template name,
                // conductivity and function are set.
                var pareVapeur = new BRIVAVIAMaterial();
                pareVapeur.GabaritName = sGabaritPareVapeurMaterialName;
                pareVapeur.ThermicConductivity = 0;
                pareVapeur.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                materials.Add(pareVapeur);
                // nbInter is incremented whether or not the barrier is added, so this position
                // counts as one in both branches.
                nbInter += 1;

            }
            else {
                // For family 10 no barrier layer is added, yet the counter still advances by one,
                // matching the other branch.
                nbInter += 1;
            }

            // Vide
            string thicknessAirBetweenStructStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469");
            string heightVidePlafondStr= BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5");
            string internalParementStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            // The internal facing thickness comes from a helper on BRIVAVIASolution rather than
            // from a property GUID read here.
            string structInsideThicknessStr = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            // Despite its name, this string is parsed as a number below and becomes the starting
            // height for the ceiling and void calculation.
            string isIteInSitu = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
            // Families 4 and 8 never get this void layer.
            if (inSolution.Famille != "Mur 4" && inSolution.Famille != "Mur 8")
            {
                // The linked thickness gates the void: when it is empty, no void is added and
                // nbInter is unchanged.
                string solLinkRep = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "DE09E2D3-E24F-49BC-A07A-3D3343F7AA5F");
                if (!string.IsNullOrEmpty(solLinkRep))
                {
                    double solLinkRepThickness = 0;
                    // The error report for this parse names the parameter GUID and the raw text,
                    // as the other parses do.
                    EBException.ThrowIfFalse(EBDouble.FromString(solLinkRep, out solLinkRepThickness), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "50177B96-2D07-4E62-9FB5-3268EA1FBDA5"),
                        new EBParameter("Value", solLinkRep));
                    // For this family the air gap between structures is removed from the linked
                    // thickness, e.g. 120 minus 40 gives a void of 80; the result is not checked
                    // for being negative.
                    if (inSolution.Famille == "Mur 5")
                    {
                    double airThick = 0;
                    // The air gap string is not checked for being empty here, so an empty value
                    // makes the parse fail and throw.
                    EBException.ThrowIfFalse(EBDouble.FromString(thicknessAirBetweenStructStr, out airThick), "Cannot get double value from string",
                        new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"),
                        new EBParameter("Value", thicknessAirBetweenStructStr));
                        solLinkRepThickness -= airThick;
                    }
                    // This void takes the Insulation function and the sGabaritVideMaterialName
                    // template, and it counts towards nbInter.
                    var videMat = new BRIVAVIAMaterial();
                    videMat.ThermicConductivity = 0;
                    videMat.Thickness = solLinkRepThickness;
                    videMat.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    videMat.GabaritName = sGabaritVideMaterialName;
                    materials.Add(videMat);
                    nbInter += 1;
                }
            }

            // Two separate values are in play here. heightVidePlafond comes from the in-situ
            // string and is consumed below, while heightVidePlafondValue comes from
            // heightVidePlafondStr and is used only inside the next block.
            double heightVidePlafond = 0;
            // When the in-situ property is empty the height stays 0, and the void layer below is
            // never added.
            if (!string.IsNullOrEmpty(isIteInSitu))
            {
                EBException.ThrowIfFalse(EBDouble.FromString(isIteInSitu, out heightVidePlafond), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"),
                    new EBParameter("Value", isIteInSitu));
            }
            // The ceiling insulation needs both the air-gap string and the ceiling string present.
            // Both parsed values must then be non-zero for the layer to be added.
            if (!string.IsNullOrEmpty(thicknessAirBetweenStructStr) && !string.IsNullOrEmpty(heightVidePlafondStr))
            {
                double thicknessAirBetweenStruct = 0;
                // The air-gap string is parsed again here, independently of the family 5 parse
                // above, so both blocks see the same value.
                EBException.ThrowIfFalse(EBDouble.FromString(thicknessAirBetweenStructStr, out thicknessAirBetweenStruct), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"),
                    new EBParameter("Value", thicknessAirBetweenStructStr));

                double heightVidePlafondValue = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(heightVidePlafondStr, out heightVidePlafondValue), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5"),
                    new EBParameter("Value", heightVidePlafondStr));

                // Worked example: an in-situ height of 300 with an air gap of 100 and a ceiling
                // value of 0.035 adds an insulation layer of 100 and leaves heightVidePlafond at
                // 200.
                if (!EBDouble.IsZero(thicknessAirBetweenStruct, 1e-6) && !EBDouble.IsZero(heightVidePlafondValue, 1e-6))
                {
                    var isoPlafondMat = new BRIVAVIAMaterial();
                    isoPlafondMat.GabaritName = sGabaritIsolantMaterialName;
                    // The conductivity comes from the second property read in this block, not from
                    // a lambda property.
                    isoPlafondMat.ThermicConductivity = heightVidePlafondValue;
                    isoPlafondMat.Thickness = thicknessAirBetweenStruct;
                    isoPlafondMat.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    materials.Add(isoPlafondMat);
                    nbInter += 1;
                    // Consumes the insulation thickness from the remaining height so the later
                    // void layer covers only the leftover space.
                    heightVidePlafond -= thicknessAirBetweenStruct;
                }
            }

            // Both the property text and the helper's thickness must be present. Otherwise no
            // internal board and no remaining void are added.
            if (!string.IsNullOrEmpty(internalParementStr) && !string.IsNullOrEmpty(structInsideThicknessStr))
            {
                double structInsideThickness = 0;
                // This parse attaches only the value to its error, because the thickness comes
                // from the helper and not from a single property GUID.
                EBException.ThrowIfFalse(EBDouble.FromString(structInsideThicknessStr, out structInsideThickness), "Cannot get double value from string",
                    new EBParameter("Value", structInsideThicknessStr));

                // heightVidePlafond starts from the parsed in-situ value and is reduced by any
                // ceiling insulation above; a void layer is added only when what remains exceeds
                // the internal facing thickness by more than 1e-6.
                if(!string.IsNullOrEmpty(isIteInSitu)&& EBDouble.IsHigher(heightVidePlafond-structInsideThickness,0, 1e-6))
                {
                    var videMat = new BRIVAVIAMaterial();
                    // The remaining void is given an empty template name, unlike the linked void
                    // above, which uses sGabaritVideMaterialName.
                    videMat.GabaritName = "";
                    // Continuing the example, a remaining height of 200 with an internal facing of
                    // 26 gives a void of 174, tagged Finish1.
                    videMat.Thickness = heightVidePlafond - structInsideThickness;
                    videMat.ThermicConductivity = 0;
                    videMat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    materials.Add(videMat);
                    nbInter += 1;
                }
                var parementInMat = new BRIVAVIAMaterial();
                // The first character is read as the layer count and the text from the third
                // character on as the board type; a string shorter than two characters makes
                // Substring throw.
                string first = internalParementStr.Substring(0, 1);
                // If the first character is not a digit, multiplier falls back to 1.
                int multiplier = ParseLeadingCount(first);
                // The second character is skipped. With text such as "2 BA13", first is "2" and
                // val is "BA13".
                string val = internalParementStr.Substring(2);
                // The comparison is exact and case-sensitive; any other board text adds the layer
                // without setting its template name.
                if (val == "BA13")
                {
                    parementInMat.GabaritName = BRIVAVIADocument.sGabaritInternalParementBA13MaterialName;
                }
                else if (val == "BA 15 F")
                {
                    parementInMat.GabaritName = BRIVAVIADocument.sGabaritInternalParementBA15FMaterialName;
                }
                else if (val == "BA 18")
                {
                    parementInMat.GabaritName = BRIVAVIADocument.sGabaritInternalParementBA18MaterialName;
                }
                // Internal boards carry no conductivity.
                parementInMat.ThermicConductivity = 0;
                // The total internal facing thickness is split evenly between the boards, e.g. 26
                // with a leading 2 gives two layers of 13.
                parementInMat.Thickness = structInsideThickness / multiplier;
                // Internal boards are tagged Finish1, like the exterior facing.
                parementInMat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                materials.Add(parementInMat);
                // Only a count of exactly 2 adds a second board; any other count keeps a single
                // layer carrying thickness divided by that count.
                if (multiplier == 2)
                {
                    // The second board is built field by field from the first rather than by
                    // reusing the same object, so the two list entries are separate instances.
                    var parementInMat2 = new BRIVAVIAMaterial();
                    // The second board copies the first, so an unmatched board type leaves both
                    // layers with no template name set.
                    parementInMat2.GabaritName = parementInMat.GabaritName;
                    parementInMat2.Thickness = parementInMat.Thickness;
                    parementInMat2.ThermicConductivity = parementInMat.ThermicConductivity;
                    parementInMat2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    materials.Add(parementInMat2);
                    // nbInter counts only the duplicated board; the first internal board is added
                    // without incrementing either counter.
                    nbInter += 1;
                }
            }

            // The counters do not describe every layer in the list: the rain-screen layer, the
            // exterior insulation, the wool, the working walls and the first internal board add to
            // neither.
            return materials;
        }

        /// <summary>
        /// Builds the in-situ layers in this order: exterior insulation, interior insulation, then
        /// exterior facing. All three add to nbExter and nbInter stays 0.
        /// </summary>
        List<BRIVAVIAMaterial> GetITEInSituSolutionMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Both counters start at zero; this method only ever increments nbExter.
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();

            string solName = inSolution.Name;

            // Obtention de la conductivite thermique

            string thermicConductivityStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "611F3267-70EF-410B-8DCC-1E0877C9638B");
            double thermicConductivity = 0;
            // The parse result is ignored, so a missing or unparsable conductivity leaves 0 on
            // both insulation layers.
            EBDouble.FromString(thermicConductivityStr, out thermicConductivity);

            // Isolant extérieur

            string externalInsulationThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "89E9C776-7DBB-4301-8566-FF75E0C61212");
            // Only emptiness is tested here; there is no zero test, so a thickness of 0 still adds
            // a layer.
            if (!string.IsNullOrEmpty(externalInsulationThicknessStr))
            {
                double extInsultationThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(externalInsulationThicknessStr, out extInsultationThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "89E9C776-7DBB-4301-8566-FF75E0C61212"),
                    new EBParameter("Value", externalInsulationThicknessStr));
                var isolExtMat = new BRIVAVIAMaterial();
                isolExtMat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                isolExtMat.ThermicConductivity = thermicConductivity;
                isolExtMat.Thickness = extInsultationThickness;
                // Both insulation layers in this method use the Substrate function, unlike the
                // Structure insulation of the other two builders.
                isolExtMat.RvtFunctionAssignment = MaterialFunctionAssignment.Substrate;
                materials.Add(isolExtMat);
                // Each insulation layer increments nbExter, so a solution with both insulation
                // values and a facing returns nbExter = 3.
                nbExter += 1;
            }

            // Isolant intérieur

            externalInsulationThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "931F23DA-1F34-4DD0-A5DA-3B329A639A8A");
            if (!string.IsNullOrEmpty(externalInsulationThicknessStr))
            {
                double extInsultationThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(externalInsulationThicknessStr, out extInsultationThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "931F23DA-1F34-4DD0-A5DA-3B329A639A8A"),
                    new EBParameter("Value", externalInsulationThicknessStr));
                var isolInterMat = new BRIVAVIAMaterial();
                isolInterMat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                isolInterMat.ThermicConductivity = thermicConductivity;
                isolInterMat.Thickness = extInsultationThickness;
                isolInterMat.RvtFunctionAssignment = MaterialFunctionAssignment.Substrate;
                materials.Add(isolInterMat);
                // The interior insulation also counts into nbExter, not nbInter.
                nbExter += 1;
            }

            // Substrat extérieur

            string exteriorSubstructureGuid = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string exteriorSubstructureThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // The facing follows the same rule as in the exterior wall builder: both strings must
            // be present, and a zero thickness drops the layer and its count.
            if (!string.IsNullOrEmpty(exteriorSubstructureGuid) && !string.IsNullOrEmpty(exteriorSubstructureThicknessStr))
            {
                var substrateMat = new BRIVAVIAMaterial();
                double exteriorSubstructureThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(exteriorSubstructureThicknessStr, out exteriorSubstructureThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"),
                    new EBParameter("Value", exteriorSubstructureThicknessStr));
                if (!EBDouble.IsZero(exteriorSubstructureThickness, 1e-6))
                {
                    substrateMat.ThermicConductivity = 0;
                    substrateMat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    substrateMat.Thickness = exteriorSubstructureThickness;
                    substrateMat.GabaritName = GetExternalParementGabaritMaterialName(exteriorSubstructureGuid);
                    materials.Add(substrateMat);
                    nbExter += 1;
                }
            }

            // The list holds at most three layers, in the order exterior insulation, interior
            // insulation, facing.
            return materials;
        }

        /// <summary>
        /// Builds the prefabricated fire-rated layers: a fixed void, then either a working wall or
        /// a vapour barrier, mineral wool, another working wall for two file codes, a fire panel, a
        /// zero-thickness rain-screen membrane and the exterior facing. Only the facing adds to
        /// nbExter.
        /// </summary>
        List<BRIVAVIAMaterial> GetITEPrefabFireSolutionMaterials(BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            // Both counters start at zero; nbInter is never changed in this method.
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> materials = new List<BRIVAVIAMaterial>();


            // This file-code property decides whether the working wall goes before or after the
            // wool, and whether a vapour barrier is added.
            string filestr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1");
            string thermicConductivityStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D");
            double thermicConductivity = 0;
            // The parse result is ignored, so a missing or unparsable conductivity leaves 0 on the
            // wool layer.
            EBDouble.FromString(thermicConductivityStr, out thermicConductivity);
            var videMat = new BRIVAVIAMaterial();
            videMat.ThermicConductivity = 0;
            // The void is always added with a fixed thickness of 20 and no template name.
            videMat.Thickness = 20;
            videMat.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
            materials.Add(videMat);

            // Code 03 puts the working wall before the wool, while codes 01 and 02 put it after,
            // and every other code gets a vapour barrier instead.
            if (filestr == "ITEPF03")
            {
                // The working wall here is read from a different property than the one used by the
                // exterior wall builder.
                string workringWallThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
                // filestr equals a file code inside this branch, so this test is always true.
                if (filestr != "Mur double ossature - voiles travaillants côté lame d'air")
                {
                    // The working wall is skipped when its string is empty or its value is zero
                    // within 1e-6; a present but unparsable value throws.
                    if (!string.IsNullOrEmpty(workringWallThicknessStr))
                    {
                        double thickness = 0;
                        EBException.ThrowIfFalse(EBDouble.FromString(workringWallThicknessStr, out thickness), "Cannot get double value from string",
                            new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"),
                            new EBParameter("Value", workringWallThicknessStr));

                        if (!EBDouble.IsZero(thickness, 1e-6))
                        {
                            var voileTravaillantMat = new BRIVAVIAMaterial();
                            // This builder uses the sGabaritVoileStabilite template for working
                            // walls, not the voile-isolant template of the exterior wall builder.
                            voileTravaillantMat.GabaritName = BRIVAVIADocument.sGabaritVoileStabilite;
                            voileTravaillantMat.ThermicConductivity = 0;
                            voileTravaillantMat.Thickness = thickness;
                            voileTravaillantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                            materials.Add(voileTravaillantMat);
                        }
                    }
                }
            }
            else
            {
                // The barrier is given no thickness, only a template name, conductivity 0 and the
                // Membrane function.
                var pareVapeurMat = new BRIVAVIAMaterial();
                pareVapeurMat.GabaritName = BRIVAVIADocument.sGabaritPareVapeurMaterialName;
                pareVapeurMat.ThermicConductivity = 0;
                pareVapeurMat.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                materials.Add(pareVapeurMat);
            }

            string laineMineralThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "14631FD0-0F15-42DD-86A3-8793C88B9827");
            // Only emptiness gates the wool, so a zero thickness still adds a layer, and it takes
            // the solution conductivity whatever its thickness.
            if (!string.IsNullOrEmpty(laineMineralThicknessStr))
            {
                double laineMineralThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(laineMineralThicknessStr, out laineMineralThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "89E9C776-7DBB-4301-8566-FF75E0C61212"),
                    new EBParameter("Value", laineMineralThicknessStr));
                var isolantMat = new BRIVAVIAMaterial();
                isolantMat.GabaritName = BRIVAVIADocument.sGabaritIsolantMaterialName;
                isolantMat.ThermicConductivity = thermicConductivity;
                isolantMat.Thickness = laineMineralThickness;
                isolantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                materials.Add(isolantMat);
            }

            // Declared outside the branch, but assigned and used only when the code is 01 or 02.
            string thicknessStr;

            // Traced orders: code ITEPF01 gives void, vapour barrier, wool, working wall, fire
            // panel, membrane, facing. ITEPF03 gives void, working wall, wool, fire panel,
            // membrane, facing. Any other code gives the ITEPF01 order without the working wall.
            if (filestr == "ITEPF01" || filestr == "ITEPF02")
            {
                double thickness = 0;
                thicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
                // As in the code 03 branch, filestr holds a file code here, so this comparison
                // does not exclude anything.
                if (filestr != "Mur double ossature - voiles travaillants côté lame d'air")
                {          
                    if (!string.IsNullOrEmpty(thicknessStr))
                    {
                        EBException.ThrowIfFalse(EBDouble.FromString(thicknessStr, out thickness), "Cannot get double value from string",
                            new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"),
                            new EBParameter("Value", thicknessStr));

                        if (!EBDouble.IsZero(thickness, 1e-6))
                        {
                            var voileTravaillantMat = new BRIVAVIAMaterial();
                            voileTravaillantMat.GabaritName = BRIVAVIADocument.sGabaritVoileStabilite;
                            voileTravaillantMat.ThermicConductivity = 0;
                            voileTravaillantMat.Thickness = thickness;
                            voileTravaillantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                            materials.Add(voileTravaillantMat);
                        }
                    }
                }
            }


            string isolPanelFireExternGuid = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "64FDA7E8-36BA-4618-8699-2FA13B09597B");
            string isolPanelFireExternThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
            // The fire panel needs both its GUID-valued property and its thickness. The GUID
            // selects the template through GetThermicalScreenGabaritMaterialName.
            if (!string.IsNullOrEmpty(isolPanelFireExternThicknessStr) && !string.IsNullOrEmpty(isolPanelFireExternGuid))
            {
                double isolPanelFireExternThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(isolPanelFireExternThicknessStr, out isolPanelFireExternThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"),
                    new EBParameter("Value", isolPanelFireExternThicknessStr));
                // A zero panel thickness drops the layer, while a present but unparsable thickness
                // throws.
                if (!EBDouble.IsZero(isolPanelFireExternThickness, 1e-6))
                {
                    var isolantMat = new BRIVAVIAMaterial();
                    isolantMat.GabaritName = GetThermicalScreenGabaritMaterialName(isolPanelFireExternGuid);
                    isolantMat.ThermicConductivity = 0;
                    isolantMat.Thickness = isolPanelFireExternThickness;
                    // The fire panel carries conductivity 0 and the Structure function.
                    isolantMat.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    materials.Add(isolantMat);
                }
            }

            // The rain-screen membrane is always added with zero thickness, whatever the
            // solution's properties.
            var antiRainMat = new BRIVAVIAMaterial();
            antiRainMat.GabaritName = BRIVAVIADocument.sGabaritAntiRainMaterialName;
            antiRainMat.ThermicConductivity = 0;
            antiRainMat.Thickness = 0;
            antiRainMat.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
            materials.Add(antiRainMat);

            // Substrat
            string exteriorSubstructureGuid = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string exteriorSubstructureThicknessStr = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // The facing follows the same rule as the other two builders and is the only layer
            // here that increments nbExter.
            if (!string.IsNullOrEmpty(exteriorSubstructureGuid) && !string.IsNullOrEmpty(exteriorSubstructureThicknessStr))
            {
                var substractMat = new BRIVAVIAMaterial();
                double exteriorSubstructureThickness = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(exteriorSubstructureThicknessStr, out exteriorSubstructureThickness), "Cannot get double value from string",
                    new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"),
                    new EBParameter("Value", exteriorSubstructureThicknessStr));
                if(!EBDouble.IsZero(exteriorSubstructureThickness, 1e-6))
                {
                    substractMat.ThermicConductivity = 0;
                    substractMat.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    substractMat.Thickness = exteriorSubstructureThickness;
                    substractMat.GabaritName = GetExternalParementGabaritMaterialName(exteriorSubstructureGuid);
                    materials.Add(substractMat);
                    nbExter += 1;
                }
               
            }    

            // The void and the membrane are always present, so the list never has fewer than two
            // layers.
            return materials;
        }
        #endregion
    }
}
