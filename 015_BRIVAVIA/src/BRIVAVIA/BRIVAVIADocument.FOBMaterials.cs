/*
 * Builds the ordered list of wall layers for a FOB solution fetched from the back end, from the
 * exterior face to the interior face, in two variants: a standard one and a "no fire" one that
 * branches on the FOB type string. Both read solution properties by GUID through
 * BRIVAVIASolution.GetSolutionPropertyValue and parse the numeric strings with
 * EBDouble.FromString, where a value that does not parse raises an exception through
 * EBException.ThrowIfFalse. Optional layers are skipped when their strings are empty or their
 * thickness or conductivity is within 1e-6 of zero, while the fixed membranes are always inserted.
 * Each variant reports through out parameters how many layers it counted on the exterior side and
 * on the interior side.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using TalneNo;
using TalneNo.Datas;
using TalneNo.Maths;
using TalneNo.Quality;
using Newtonsoft.Json;
using RevitUtilities;
using RevitUtilities.Doc;

namespace BRIVAVIA
{
    /// <summary>Document object for BRIVAVIA.
    /// </summary>
    public partial class BRIVAVIADocument : EBRevitDocument
    {
        /// <summary>
        /// Standard variant, in exterior-to-interior order: exterior facing, rain membrane, thermal
        /// screen, structure insulation, bracing panel, continuous insulation, vapour barrier, then
        /// the interior block (avel insulation, filler, one or two plasterboards). nbExter counts
        /// only the exterior facing. nbInter counts only the interior-block layers, so the two
        /// counts do not add up to the list length.
        /// </summary>
        private List<BRIVAVIAMaterial> GetFOBSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter,out int nbExter)
       {
            // The out parameters are zeroed first so that they start from zero even when no
            // counted layer is added.
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> outMaterials = new List<BRIVAVIAMaterial>();

            // Computed once here but used only by the continuous insulation layer further down.
            // Every other layer carries either its own parsed conductivity or 0.0.
            double structureThermicConductivity = ComputeFOBStructureThermicConductivity(inSolution);

            #region parement exterieur
            string gabaritExternalParement = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string externalParementThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution,"01CE088D-3D57-459C-94FE-BD15D71D4C57");
            // Both the gabarit and the thickness strings must be non-empty. If either is missing,
            // the facing is left out without error and nbExter stays 0.
            if ((false==string.IsNullOrEmpty(gabaritExternalParement)) && (false==string.IsNullOrEmpty(externalParementThickness))){
                BRIVAVIAMaterial exParementMaterial = new BRIVAVIAMaterial();
                double exThick = 0.0;
                // The thickness string is parsed even when it is "0", so a zero-thickness facing
                // still becomes a layer, unlike the zero checks applied to the later layers.
                EBException.ThrowIfFalse(EBDouble.FromString(externalParementThickness, out exThick), "Cannot get double value from string", new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"), new EBParameter("Value", externalParementThickness));
                exParementMaterial.ThermicConductivity = 0.0;
                exParementMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                exParementMaterial.Thickness = exThick;
                // The gabarit property value is turned into a material name by
                // GetExternalParementGabaritMaterialName rather than being used as a name
                // directly.
                exParementMaterial.GabaritName = GetExternalParementGabaritMaterialName(gabaritExternalParement);
                outMaterials.Add(exParementMaterial);
                // This is the only place nbExter changes in this method, so it ends as either 0 or
                // 1.
                nbExter += 1;
            }
            // The rain membrane is added unconditionally with zero thickness, so it is present
            // even when no exterior facing was found above.
            BRIVAVIAMaterial antiRainBigMaterial = new BRIVAVIAMaterial();
            antiRainBigMaterial.GabaritName = sGabaritAntiRainMaterialName;
            antiRainBigMaterial.ThermicConductivity = 0.0;
            antiRainBigMaterial.Thickness = 0.0;
            antiRainBigMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
            outMaterials.Add(antiRainBigMaterial);

            #endregion

            #region ecran thermique
            string gabaritThermicalScreen = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "64FDA7E8-36BA-4618-8699-2FA13B09597B");
            string thermicalScreenThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
            // The thermal screen needs both strings. The thickness is checked for emptiness first,
            // but both are required anyway.
            if ((false==string.IsNullOrEmpty(thermicalScreenThickness))&& (false==string.IsNullOrEmpty(gabaritThermicalScreen)))
            {
                double th = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(thermicalScreenThickness, out th), "Cannot get double value from string", new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"), new EBParameter("Value", thermicalScreenThickness));

                // A thickness within 1e-6 of zero counts as absent. A value of "0" passes the
                // emptiness check, parses, and then adds no layer.
                if (!EBDouble.IsZero(th, 0.000001))
                {
                    BRIVAVIAMaterial thermicalScreenMaterial = new BRIVAVIAMaterial();
                    // The material name comes from GetThermicalScreenGabaritMaterialName applied
                    // to the gabarit value. Conductivity is fixed at 0.0 whatever the screen is.
                    thermicalScreenMaterial.GabaritName = GetThermicalScreenGabaritMaterialName(gabaritThermicalScreen);
                    thermicalScreenMaterial.ThermicConductivity = 0.0;
                    thermicalScreenMaterial.Thickness = th;
                    thermicalScreenMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(thermicalScreenMaterial);
                }
            }
            #endregion

            // These two GUID strings are used only as labels in the parse-error parameters below.
            // The values themselves are read with the GUIDs on the next lines.
            string ossatureParoiThicknessParameterGuid = "F0787127-649D-44B4-A587-37C2A06ACE31";
            string ossatureConductiviteThermiqueParameterGuid = "D08163B4-C828-459F-8081-C94606F50DD9";
            #region isolation structure
          
            string ossatureParoiIsolantThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B");
            string ossatureParoiIsolantConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "611F3267-70EF-410B-8DCC-1E0877C9638B");
            if ((false == string.IsNullOrEmpty(ossatureParoiIsolantThickness)) && (false == string.IsNullOrEmpty(ossatureParoiIsolantConductivity)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(ossatureParoiIsolantThickness, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", ossatureParoiThicknessParameterGuid), new EBParameter("Value", ossatureParoiIsolantThickness));
                double iConductivity = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(ossatureParoiIsolantConductivity, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", ossatureConductiviteThermiqueParameterGuid), new EBParameter("Value", ossatureParoiIsolantConductivity));
                // The layer is kept only when both the thickness and the conductivity are
                // non-zero, so an insulation with unknown (zero) conductivity is dropped entirely.
                if ((!EBDouble.IsZero(iThickness, 0.000001))&&(!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    // Unlike the continuous insulation further down, this layer keeps the
                    // conductivity parsed from its own property.
                    isolantMaterial.ThermicConductivity = iConductivity;
                    isolantMaterial.Thickness = iThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(isolantMaterial);
                }
            }
            #endregion

            #region voile de stabilité
            // Only a single property is read here, and its value is parsed directly as the bracing
            // panel thickness. The material name is always the fixed sGabaritVoileStabilite.
            string gabaritVoileStabilite = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
            if (false==string.IsNullOrEmpty(gabaritVoileStabilite))
            {
                double vs = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(gabaritVoileStabilite, out vs), "Cannot get double value from string", new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"), new EBParameter("Value", gabaritVoileStabilite));
                // A zero-thickness value leaves the bracing panel out. A non-numeric value throws
                // instead of being skipped.
                if (!EBDouble.IsZero(vs, 0.000001))
                {
                    BRIVAVIAMaterial vsMaterial = new BRIVAVIAMaterial();
                    vsMaterial.GabaritName = sGabaritVoileStabilite;
                    vsMaterial.ThermicConductivity = 0.0;
                    vsMaterial.Thickness = vs;
                    vsMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(vsMaterial);

                }
            }
            #endregion


            #region couche isolation continue
            string isolThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution,"14631FD0-0F15-42DD-86A3-8793C88B9827");
            string isolConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D");
            // Continuous insulation uses its own pair of thickness and conductivity GUIDs. Both
            // strings must be present before anything is parsed.
            if ((false==string.IsNullOrEmpty(isolThickness))&& (false == string.IsNullOrEmpty(isolConductivity)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(isolThickness, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", isolThickness));
                double iConductivity = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(isolConductivity, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9"), new EBParameter("Value", isolConductivity));
                // The parsed conductivity only decides whether the layer exists: a zero value
                // drops the layer, but a non-zero value is not stored.
                if ((!EBDouble.IsZero(iThickness, 0.000001)) && (!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    // The conductivity stored is the one computed for the whole structure, not
                    // iConductivity. For example, a parsed 0.035 only lets the layer through, and
                    // the layer then carries structureThermicConductivity.
                    isolantMaterial.ThermicConductivity = structureThermicConductivity;
                    isolantMaterial.Thickness = iThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(isolantMaterial);
                }
            }
            #endregion

            #region vapour parrier
            // The vapour barrier is always added. Its Thickness is never assigned, so it keeps
            // whatever default BRIVAVIAMaterial gives it.
            BRIVAVIAMaterial pareVapourMaterial = new BRIVAVIAMaterial();
            pareVapourMaterial.GabaritName = sGabaritPareVapeurMaterialName;
            pareVapourMaterial.ThermicConductivity = 0.0;
            pareVapourMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
            outMaterials.Add(pareVapourMaterial);
            #endregion

            #region parement interieur

            string gabaritInternalParement = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            // The interior facing thickness comes from GetInternalParementThickness rather than
            // from a GUID property read in this method.
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            string avelStatus = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
            string avelThick = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F4357B5F-16E5-45E8-8074-A35CA8405D51");
            string avelConducti = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "1392B810-1E1F-40D2-B11E-97A0D4AF5D6A");

            //si avel, l'avel fait une partie de l'épaisseur totale donc on la déduit
            double totalInterParementThickness = 0.0;
            // The avel status string is parsed as the total interior thickness. When it is empty,
            // the total stays 0 and no filler layer is created later.
            if (!string.IsNullOrEmpty(avelStatus))
            {
                EBException.ThrowIfFalse(EBDouble.FromString(avelStatus, out totalInterParementThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", avelStatus));

            }

            // The avel layer needs both its thickness and conductivity strings. Its error
            // parameters name GUIDs other than the ones read on the lines above.
            if ((false==string.IsNullOrEmpty(avelThick))&&(false==string.IsNullOrEmpty(avelConducti)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(avelThick, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", avelThick));
                double iConductivity = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(avelConducti, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5"), new EBParameter("Value", avelConducti));
                // As with the other insulations, a zero thickness or zero conductivity omits the
                // avel layer and leaves the running total unchanged.
                if ((!EBDouble.IsZero(iThickness, 0.000001)) && (!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial avelMaterial = new BRIVAVIAMaterial();
                    avelMaterial.GabaritName = sGabaritIsolantMaterialName;
                    avelMaterial.ThermicConductivity = iConductivity;
                    avelMaterial.Thickness = iThickness;
                    avelMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(avelMaterial);
                    // The avel thickness is taken out of the total, so what remains is shared by
                    // the filler and the plasterboards.
                    totalInterParementThickness -= iThickness;
                    // nbInter counts the avel layer, the filler and each plasterboard, and in the
                    // no-fire variant also the cable gap.
                    nbInter += 1;
                }
            }
            // The filler and plasterboard layers depend only on these two strings. If either is
            // empty, the total computed above is simply unused.
            if ((false==string.IsNullOrEmpty(gabaritInternalParement))&& (false == string.IsNullOrEmpty(internalParementThickness)))
            {
                double iTh = 0.0;
                // The parse-error report here carries only the value and no GUID, because the
                // thickness did not come from a GUID property.
                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out iTh), "Cannot get double value from string", new EBParameter("Value", internalParementThickness));

                //si il y a un avel, on fait un materiau avec l'int avel
                if (false==string.IsNullOrEmpty(avelStatus))
                {
                    // The filler takes the remaining thickness. For example, avel status "100",
                    // avel thickness 45 and parement "26" give 100 − 45 = 55, then 55 − 26 = 29. A
                    // total smaller than the layers gives a negative thickness, since nothing
                    // clamps it.
                    BRIVAVIAMaterial interParementAvelMaterial = new BRIVAVIAMaterial();
                    // The filler has an empty gabarit name, so no template material name is
                    // attached to it.
                    interParementAvelMaterial.GabaritName = "";
                    interParementAvelMaterial.Thickness = totalInterParementThickness - iTh;
                    interParementAvelMaterial.ThermicConductivity = 0.0;
                    interParementAvelMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    outMaterials.Add(interParementAvelMaterial);
                    nbInter += 1;
                }


                BRIVAVIAMaterial interParementMaterial = new BRIVAVIAMaterial();
                // The first character of the gabarit string is the plasterboard count, converted
                // by ParseLeadingCount.
                string n = gabaritInternalParement.Substring(0, 1);
                // If the first character is not a digit, nb is 1.
                int nb = ParseLeadingCount(n);

                // The type starts at index 2, skipping the separator at index 1. Spaces are then
                // removed and the text upper-cased, so "1 BA 15f" becomes "BA15F" and "2xBA13"
                // becomes "BA13".
                string type = gabaritInternalParement.Substring(2);

                type = type.Replace(" ", "");
                type = type.ToUpper();
                // Only BA13, BA15F and BA18 are recognised. Any other type leaves GabaritName at
                // its default.
                if (type == "BA13")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                }
                else if (type == "BA15F")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA15FMaterialName;
                
                }
                else if (type == "BA18")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA18MaterialName;
                }
                interParementMaterial.ThermicConductivity = 0.0;
                // The total interior facing thickness is split evenly across the count. For
                // example, "2xBA13" with thickness 26 gives nb = 2, so each board is 13 thick.
                interParementMaterial.Thickness = iTh / nb;
                interParementMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                outMaterials.Add(interParementMaterial);
                nbInter += 1;

                //if there are two placoplatres
                if (nb == 2)
                {
                    // A second board with the same name, thickness and conductivity is added only
                    // when the count is exactly 2. With nb = 1 the single board carries all of
                    // iTh.
                    BRIVAVIAMaterial interParementMaterial2 = new BRIVAVIAMaterial();
                    interParementMaterial2.GabaritName = interParementMaterial.GabaritName;
                    interParementMaterial2.Thickness = interParementMaterial.Thickness;
                    interParementMaterial2.ThermicConductivity = interParementMaterial.ThermicConductivity;
                    interParementMaterial2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    outMaterials.Add(interParementMaterial2);
                    nbInter += 1;
                }
            }
            #endregion

            // The list is returned in exterior-to-interior order, and that order is the only
            // positional information the caller receives.
            return outMaterials;
        }

        /// <summary>
        /// "No fire" variant. It orders the bracing panel and default insulation by FOB type, drops
        /// the vapour barrier for "FOB 5", always adds a cable-gap layer before the interior block,
        /// and uses Substrate and Insulation functions where the standard variant uses Finish1 and
        /// Structure.
        /// </summary>
        private List<BRIVAVIAMaterial> GetFOBNoFireSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
        {
            nbExter = 0;
            nbInter = 0;
            List<BRIVAVIAMaterial> outMaterials = new List<BRIVAVIAMaterial>();

            // The FOB type is compared below with the exact, case-sensitive literals "FOB 1" to
            // "FOB 5". A null or unrecognised value behaves like any type other than "FOB 5".
            string typeFOB = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A");
            // As in the standard variant, this value is used only by the default insulation layer.
            double structureThermicConductivity = ComputeFOBStructureThermicConductivity(inSolution);
           

            #region parement exterieur
            string gabaritExternalParement = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string externalParementThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution,"01CE088D-3D57-459C-94FE-BD15D71D4C57");
            if ((false==string.IsNullOrEmpty(gabaritExternalParement))&& (false==string.IsNullOrEmpty(externalParementThickness)))
            {
                BRIVAVIAMaterial exParementMaterial = new BRIVAVIAMaterial();
                double exThick = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(externalParementThickness, out exThick), "Cannot get double value from string", new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"), new EBParameter("Value", externalParementThickness));

                exParementMaterial.ThermicConductivity = 0.0;
                // Here the exterior facing is assigned Substrate rather than Finish1. Otherwise it
                // is built exactly as in the standard variant, with nbExter ending as 0 or 1.
                exParementMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Substrate;
                exParementMaterial.Thickness = exThick;
                exParementMaterial.GabaritName = GetExternalParementGabaritMaterialName(gabaritExternalParement);
                outMaterials.Add(exParementMaterial);
                nbExter += 1;
            }
            // The rain membrane is again unconditional, with zero thickness.
            BRIVAVIAMaterial antiRainBigMaterial = new BRIVAVIAMaterial();
            antiRainBigMaterial.GabaritName = sGabaritAntiRainMaterialName;
            antiRainBigMaterial.ThermicConductivity = 0.0;
            antiRainBigMaterial.Thickness = 0.0;
            antiRainBigMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
            outMaterials.Add(antiRainBigMaterial);

          
            #endregion

            #region ecran thermique
            string gabaritThermicalScreen = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "64FDA7E8-36BA-4618-8699-2FA13B09597B");
            string thermicalScreenThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
            if ((false==string.IsNullOrEmpty(thermicalScreenThickness))&& (false==string.IsNullOrEmpty(gabaritThermicalScreen)))
            {
                double th = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(thermicalScreenThickness, out th), "Cannot get double value from string", new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"), new EBParameter("Value", thermicalScreenThickness));

                // A thermal screen within 1e-6 of zero thickness is skipped, as in the standard
                // variant.
                if (!EBDouble.IsZero(th, 0.000001))
                {
                    BRIVAVIAMaterial thermicalScreenMaterial = new BRIVAVIAMaterial();
                    thermicalScreenMaterial.GabaritName = GetThermicalScreenGabaritMaterialName(gabaritThermicalScreen);
                    thermicalScreenMaterial.ThermicConductivity=0.0;
                    thermicalScreenMaterial.Thickness = th;
                    thermicalScreenMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(thermicalScreenMaterial);
                }
            }
            #endregion

            #region couche isolation continue
            // This layer reads the same GUID pair that the standard variant uses for structure
            // insulation, and likewise stores its own parsed conductivity.
            string isolThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B");
            string isolConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "611F3267-70EF-410B-8DCC-1E0877C9638B");
            if ((false==string.IsNullOrEmpty(isolThickness))&& (false==string.IsNullOrEmpty(isolConductivity)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(isolThickness, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B"), new EBParameter("Value", isolThickness));
                double iConductivity = 0.0;
                // This inner emptiness check repeats the outer condition, so within this block the
                // conductivity is always parsed.
                if (!string.IsNullOrEmpty(isolConductivity))
                {
                    EBException.ThrowIfFalse(EBDouble.FromString(isolConductivity, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", "611F3267-70EF-410B-8DCC-1E0877C9638B"), new EBParameter("Value", isolConductivity));
                }
                if ((!EBDouble.IsZero(iThickness, 0.000001)) && (!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    isolantMaterial.ThermicConductivity = iConductivity;
                    isolantMaterial.Thickness = iThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(isolantMaterial);
                }
            }
            #endregion

            #region voile de stabilité
            // The bracing panel goes here, before the default insulation, for every type except
            // "FOB 5". The block further down handles "FOB 5", so exactly one of the two runs for
            // any type value.
            if (typeFOB!="FOB 5")
            {
                string gabaritVoileStabilite = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
                if (false == string.IsNullOrEmpty(gabaritVoileStabilite))
                {
                    double vs = 0.0;
                    EBException.ThrowIfFalse(EBDouble.FromString(gabaritVoileStabilite, out vs), "Cannot get double value from string", new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"), new EBParameter("Value", gabaritVoileStabilite));
                    // A bracing thickness within 1e-6 of zero omits the layer in either position.
                    if (!EBDouble.IsZero(vs, 0.000001))
                    {
                        BRIVAVIAMaterial vsMaterial = new BRIVAVIAMaterial();
                        vsMaterial.GabaritName = sGabaritVoileStabilite;
                        vsMaterial.ThermicConductivity= 0.0;
                        vsMaterial.Thickness = vs;
                        vsMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        outMaterials.Add(vsMaterial);

                    }
                }
            }
           

            #endregion

            #region couche isolation defaut
            // The default insulation reads the GUID pair that the standard variant uses for
            // continuous insulation.
            string defIsolThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "14631FD0-0F15-42DD-86A3-8793C88B9827");
            string defIsolConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D");
            if ((false==string.IsNullOrEmpty(defIsolThickness))&& (false==string.IsNullOrEmpty(defIsolConductivity)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(defIsolThickness, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"), new EBParameter("Value", defIsolThickness));
                double iConductivity = 0.0;
                if (!string.IsNullOrEmpty(defIsolConductivity))
                {
                    EBException.ThrowIfFalse(EBDouble.FromString(defIsolConductivity, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9"), new EBParameter("Value", defIsolConductivity));
                }
                // The parsed conductivity only gates the layer here as well. A zero value drops
                // it.
                if ((!EBDouble.IsZero(iThickness, 0.000001)) && (!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial isolantMaterial = new BRIVAVIAMaterial();
                    isolantMaterial.GabaritName = sGabaritIsolantMaterialName;
                    // The stored conductivity is the structure-wide value, not the parsed one.
                    isolantMaterial.ThermicConductivity = structureThermicConductivity;
                    isolantMaterial.Thickness = iThickness;
                    isolantMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                    outMaterials.Add(isolantMaterial);
                }
            }
            #endregion

            #region voile de stabilité
            // For "FOB 5" the bracing panel is placed after the default insulation, toward the
            // interior, instead of before it.
            if (typeFOB == "FOB 5")
            {
                string gabaritVoileStabilite = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D1E6921D-0303-4A18-931A-021C77FA59DC");
                if (false == string.IsNullOrEmpty(gabaritVoileStabilite))
                {
                    double vs = 0.0;
                    EBException.ThrowIfFalse(EBDouble.FromString(gabaritVoileStabilite, out vs), "Cannot get double value from string", new EBParameter("Parameter Guid", "D1E6921D-0303-4A18-931A-021C77FA59DC"), new EBParameter("Value", gabaritVoileStabilite));
                    if (!EBDouble.IsZero(vs, 0.000001))
                    {
                        BRIVAVIAMaterial vsMaterial = new BRIVAVIAMaterial();
                        vsMaterial.GabaritName = sGabaritVoileStabilite;
                        vsMaterial.ThermicConductivity = 0.0;
                        vsMaterial.Thickness = vs;
                        vsMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                        outMaterials.Add(vsMaterial);
                    }
                }
            }
            #endregion

            #region vapour parrier
            // "FOB 5" has no vapour barrier. Every other type, including null, gets one with an
            // unset thickness.
            if (typeFOB!="FOB 5")
            {
                BRIVAVIAMaterial pareVapourMaterial = new BRIVAVIAMaterial();
                pareVapourMaterial.GabaritName = sGabaritPareVapeurMaterialName;
                pareVapourMaterial.ThermicConductivity = 0.0;
                pareVapourMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
                outMaterials.Add(pareVapourMaterial);
            }
       
            #endregion

            #region passage cable
            // The cable gap is always added, with its thickness chosen by type: "FOB 1" and "FOB
            // 3" give 60, while "FOB 2", "FOB 4" and "FOB 5" give 10. Any other type string leaves
            // the thickness at its default.
            BRIVAVIAMaterial passageCableMaterial = new BRIVAVIAMaterial();
            passageCableMaterial.ThermicConductivity = 0.0;
            if (typeFOB == "FOB 1")
            {
                passageCableMaterial.Thickness = 60;
            }
            else if (typeFOB == "FOB 2")
            {
                passageCableMaterial.Thickness = 10;
            }
            else if (typeFOB == "FOB 3")
            {
                passageCableMaterial.Thickness = 60;
            }
            else if (typeFOB == "FOB 4")
            {
                passageCableMaterial.Thickness = 10;
            }
            else if (typeFOB == "FOB 5")
            {
                passageCableMaterial.Thickness = 10;
            }
            // The cable gap is tagged Insulation and named with the empty-space template,
            // sGabaritVideMaterialName.
            passageCableMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
            passageCableMaterial.GabaritName = sGabaritVideMaterialName;
            outMaterials.Add(passageCableMaterial);
            // The cable gap counts as an interior layer, so in this variant nbInter is always at
            // least 1.
            nbInter += 1;
            #endregion

            #region parement interieur

            string gabaritInternalParement = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            string internalParementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);
            string avelStatus = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
            string avelThick = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F4357B5F-16E5-45E8-8074-A35CA8405D51");
            string avelConducti = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "1392B810-1E1F-40D2-B11E-97A0D4AF5D6A");

            //si avel, l'avel fait une partie de l'épaisseur totale donc on la déduit
            double totalInterParementThickness = 0.0;
            // As in the standard variant, the avel status string supplies the total interior
            // thickness that the filler is derived from.
            if (!string.IsNullOrEmpty(avelStatus))
            {
                EBException.ThrowIfFalse(EBDouble.FromString(avelStatus, out totalInterParementThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"), new EBParameter("Value", avelStatus));

            }

            if ((false==string.IsNullOrEmpty(avelThick))&&(false==string.IsNullOrEmpty(avelConducti)))
            {
                double iThickness = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(avelThick, out iThickness), "Cannot get double value from string", new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"), new EBParameter("Value", avelThick));
                double iConductivity = 0.0;
                EBException.ThrowIfFalse(EBDouble.FromString(avelConducti, out iConductivity), "Cannot get double value from string", new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5"), new EBParameter("Value", avelConducti));
                // Zero avel thickness or conductivity skips the layer and leaves the total
                // unreduced.
                if ((!EBDouble.IsZero(iThickness, 0.000001)) && (!EBDouble.IsZero(iConductivity, 0.000001)))
                {
                    BRIVAVIAMaterial avelMaterial = new BRIVAVIAMaterial();
                    avelMaterial.GabaritName = sGabaritIsolantMaterialName;
                    avelMaterial.ThermicConductivity = iConductivity;
                    avelMaterial.Thickness = iThickness;
                    // The avel layer is Insulation here, rather than Structure as in the standard
                    // variant.
                    avelMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Insulation;
                    outMaterials.Add(avelMaterial);
                    totalInterParementThickness -= iThickness;
                    nbInter += 1;
                }
            }
            if ((false==string.IsNullOrEmpty(gabaritInternalParement))&& (false == string.IsNullOrEmpty(internalParementThickness)))
            {
                double iTh = 0.0;

                EBException.ThrowIfFalse(EBDouble.FromString(internalParementThickness, out iTh), "Cannot get double value from string", new EBParameter("Value", internalParementThickness));
                //si il y a un avel, on fait un materiau avec l'int avel
                if (false==string.IsNullOrEmpty(avelStatus))
                {
                    BRIVAVIAMaterial interParementAvelMaterial = new BRIVAVIAMaterial();
                    interParementAvelMaterial.GabaritName = "";
                    // The filler thickness is derived the same way: total minus avel minus facing.
                    // For example, 100 − 45 − 26 gives 29.
                    interParementAvelMaterial.Thickness = totalInterParementThickness - iTh;
                    interParementAvelMaterial.ThermicConductivity = 0.0;
                    // The filler is tagged Substrate here, rather than Finish1.
                    interParementAvelMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Substrate;
                    outMaterials.Add(interParementAvelMaterial);
                    nbInter += 1;
                }


                BRIVAVIAMaterial interParementMaterial = new BRIVAVIAMaterial();
                // The same "<count><separator><type>" parsing as in the standard variant: a string
                // shorter than 2 characters throws, and a non-digit count gives nb = 1.
                string n= gabaritInternalParement.Substring(0, 1);
                int nb = ParseLeadingCount(n);

                // The type text after the separator is normalised and matched exactly as in the
                // standard variant. An unknown type leaves the name unset.
                string type= gabaritInternalParement.Substring(2);
           
                type=type.Replace(" ", "");
                type = type.ToUpper();
                if (type=="BA13")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA13MaterialName;
                }
                else if (type == "BA15F")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA15FMaterialName;
                }
                else if (type == "BA18")
                {
                    interParementMaterial.GabaritName = sGabaritInternalParementBA18MaterialName;
                }
                interParementMaterial.ThermicConductivity = 0.0;
                // The facing thickness is again shared evenly by the count. For example, 26 with
                // "2x" gives two boards of 13.
                interParementMaterial.Thickness = iTh / nb;
                interParementMaterial.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                outMaterials.Add(interParementMaterial);
                nbInter += 1;

                //if there are two placoplatres
                if (nb == 2)
                {
                    // The copy repeats the first board's name, thickness and conductivity, and is
                    // added only when the count equals 2.
                    BRIVAVIAMaterial interParementMaterial2 = new BRIVAVIAMaterial();
                    interParementMaterial2.GabaritName = interParementMaterial.GabaritName;
                    interParementMaterial2.Thickness = interParementMaterial.Thickness;
                    interParementMaterial2.ThermicConductivity = interParementMaterial.ThermicConductivity;
                    interParementMaterial2.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                    outMaterials.Add(interParementMaterial2);
                    nbInter += 1;
                }
            }
            #endregion

            // The result is exterior-to-interior. nbExter is 0 or 1, and nbInter counts the cable
            // gap, avel, filler and board layers.
            return outMaterials;
        }
    }
}
