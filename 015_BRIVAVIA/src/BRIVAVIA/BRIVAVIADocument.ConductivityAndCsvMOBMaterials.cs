/*
 * Builds Revit-ready lists of wall and roof layers (BRIVAVIAMaterial) from a server solution, and
 * derives conductivity values from that solution's properties. Every input is read as a string
 * through BRIVAVIASolution.GetSolutionPropertyValue with a GUID key, then parsed with
 * EBDouble.FromString; a value that is present but does not parse raises an EBException. The two
 * conductivity helpers sum the he/(lambda*1e3) terms of their known layers, subtract that sum from
 * a structure thickness, and divide a total R by the remainder. GetCsvSolutionMaterials walks the
 * layer definitions of the plugin's layer data, while GetMOBSolutionMaterials appends a fixed
 * sequence of layers. Both methods also report how many leading exterior and trailing interior
 * layers they produced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using TalneNo.Quality;
using TalneNo.Datas;
using Autodesk.Revit.DB;
using RevitUtilities.Doc;
using System.Resources;
using TalneNo.Maths;
using System.Xml.XPath;
using System.IO.Compression;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Net.Http;
using Newtonsoft.Json;

namespace BRIVAVIA;

/// <summary>
/// A specialized <see cref="EBRevitDocument"/> for BRIVAVIA.
/// </summary>
public partial class BRIVAVIADocument : EBRevitDocument
{
    /// <summary>
    /// Compute the total thermic conductivity of the FOB structure, compute R then Lambda
    /// </summary>
    /// <param name="inSolution"></param>
    /// <returns></returns>
    private double ComputeFOBStructureThermicConductivity(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
    {
        // The wall type string decides whether the first insulation layer below contributes at
        // all; it is compared with the exact text "FOB - F2".
        var walledtype = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A");

        var ossatureThicknessValue = 0d;
        // The specific frame thickness is preferred; the default frame thickness is used only when
        // the specific one is empty.
        var strOssatureThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "064409E0-A2FC-4750-B195-3DE246F1BA49"); // hsa
        if (string.IsNullOrEmpty(strOssatureThickness)) strOssatureThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "4E6A8C5E-3008-41FD-AB9C-97E7B9FB68F8"); // hs par defaut
        // With no frame thickness available, the method returns 0 without reading any layer or
        // total R.
        if (string.IsNullOrEmpty(strOssatureThickness)) return 0d;
        EBException.ThrowIfFalse(EBDouble.FromString(strOssatureThickness, out ossatureThicknessValue),
            "Cannot get double value from string",
            new EBParameter("Parameter Guid", "064409E0-A2FC-4750-B195-3DE246F1BA49"),
            new EBParameter("Value", strOssatureThickness));

        // R stays 0 unless a total R value is present. Rx accumulates he/(lambda*1e3) for each
        // known layer, and that sum is later subtracted from the frame thickness.
        var R = 0d;
        var Rx = 0d;

        // FOB inter
        var strThickness1 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B");
        var strLambda1 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "611F3267-70EF-410B-8DCC-1E0877C9638B");
        // This layer counts only for the "FOB - F2" wall type. For any other type, or if either of
        // its values is empty, it adds nothing to Rx.
        if (!string.IsNullOrEmpty(strThickness1) && !string.IsNullOrEmpty(strLambda1) && walledtype=="FOB - F2")
        {
            var he2x = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strThickness1, out he2x),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B"),
                new EBParameter("Value", strThickness1));
            var lambda2x = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strLambda1, out lambda2x),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "611F3267-70EF-410B-8DCC-1E0877C9638B"),
                new EBParameter("Value", strLambda1));
            // A thickness or lambda within 1e-6 of zero is skipped, which also keeps the division
            // below from running with a zero lambda.
            if (!EBDouble.IsZero(he2x, 1e-6) && !EBDouble.IsZero(lambda2x, 1e-6))
            {
                // Example: he2x = 40 and lambda2x = 0.04 give 40 / 40 = 1 added to Rx.
                Rx += he2x / (lambda2x * 1e3);
            }
        }


        // The second layer is read for every wall type. Its term is added to the same Rx as the
        // first layer.
        var strThickness2 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F4357B5F-16E5-45E8-8074-A35CA8405D51");
        var strLambda2 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "1392B810-1E1F-40D2-B11E-97A0D4AF5D6A");
        if (!string.IsNullOrEmpty(strThickness2) && !string.IsNullOrEmpty(strLambda2))
        {
            var he = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strThickness2, out he),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "F4357B5F-16E5-45E8-8074-A35CA8405D51"),
                new EBParameter("Value", strThickness2));
            var lambda = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strLambda2, out lambda),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D"),
                new EBParameter("Value", strLambda2));

            if (!EBDouble.IsZero(he, 1e-6) && !EBDouble.IsZero(lambda, 1e-6))
            {
                Rx += he / (lambda * 1e3);
            }
        }

        // Example: a frame thickness of 200 with Rx = 1 leaves 199. If the difference is exactly
        // zero, the double division below yields infinity instead of throwing.
        var fullossaturethickness = (ossatureThicknessValue - Rx);

        var strTotalR = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "14631FD0-0F15-42DD-86A3-8793C88B9827");
        if (!string.IsNullOrEmpty(strTotalR))
        {
            var Rt = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strTotalR, out Rt),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "14631FD0-0F15-42DD-86A3-8793C88B9827"),
                new EBParameter("Value", strTotalR));
            // Example: Rt = 5 with a remainder of 199 gives 5 / 199 / 1000 ≈ 2.513e-5.
            R = (Rt / fullossaturethickness) / 1000d;
        }

        // The result is 0 when the total R property is empty, even if Rx was computed.
        return R;
    }

    /// <summary>
    /// Computes the roof-terrace counterpart of the FOB calculation, using one insulation layer, a
    /// single thickness value that is subtracted from, and a separate total R key. Returns 0 when
    /// the thickness value is empty.
    /// </summary>
    private double ComputeRoofTerrasseThermicConductivity(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
    {
        var dROISSELAGE = 0d;

        var strROISSELAGE = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D97E6D01-4DBA-455A-B00A-7D1744D5FF14"); // hsa
        // A missing thickness value ends the computation early with 0, just as a missing frame
        // thickness does in the FOB version.
        if (string.IsNullOrEmpty(strROISSELAGE)) return 0d;
        EBException.ThrowIfFalse(EBDouble.FromString(strROISSELAGE, out dROISSELAGE),
            "Cannot get double value from string",
            new EBParameter("Parameter Guid", "064409E0-A2FC-4750-B195-3DE246F1BA49"),
            new EBParameter("Value", strROISSELAGE));

        var R = 0d;

        // Only one layer is subtracted here. Its he/(lambda*1e3) term is added to Rx only when
        // both of its values are present and neither is near zero.
        var strThickness1 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "5234F91D-B518-41A6-9A78-A6A8ED5F3A35");
        var strLambda1 = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "823D2900-159C-4735-B77E-63BE782EE175");

        double Rx = 0d;
        if (!string.IsNullOrEmpty(strThickness1) && !string.IsNullOrEmpty(strLambda1))
        {
            var he = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strThickness1, out he),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "5234F91D-B518-41A6-9A78-A6A8ED5F3A35"),
                new EBParameter("Value", strThickness1));
            var lambda = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strLambda1, out lambda),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "823D2900-159C-4735-B77E-63BE782EE175"),
                new EBParameter("Value", strLambda1));

            if (!EBDouble.IsZero(he, 1e-6) && !EBDouble.IsZero(lambda, 1e-6))
            {
                Rx += he / (lambda * 1e3);
            }
        }

        // Example: a thickness of 250 and one layer of he = 60 with lambda = 0.03 give Rx = 60 /
        // 30 = 2, leaving 248.
        var fullossaturethickness = (dROISSELAGE - Rx);

        var strTotalR = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "066AAEB4-9CA8-4DFE-A8E7-AE0CB5E825CA");
        if (!string.IsNullOrEmpty(strTotalR))
        {
            var Rt = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strTotalR, out Rt),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "066AAEB4-9CA8-4DFE-A8E7-AE0CB5E825CA"),
                new EBParameter("Value", strTotalR));
            // Example: Rt = 6 with a remainder of 248 gives 6 / 248 / 1000 ≈ 2.419e-5. Without a
            // total R value, R stays 0.
            R = (Rt / fullossaturethickness) / 1000d;
        }
        return R;
    }


    /// <summary>
    /// Create the material list of a FOB / MOB solution
    /// </summary>
    /// <param name="inSolution"></param>
    /// <param name="nbInter"></param>
    /// <param name="nbExter"></param>
    /// <returns></returns>
    private List<BRIVAVIAMaterial> GetCsvSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
    {
        nbExter = 0;
        nbInter = 0;
        int nbCreated = 0;

        List<BRIVAVIAMaterial> material = new List<BRIVAVIAMaterial>();

        // Each layer description in the returned set produces zero, one or several materials. When
        // the set has no layers, the returned list is empty and nbInter ends as 0.
        var layerSol = BRIVAVIAApplication.sPlugin.mLayerData.GetSolutionLayers(inSolution);
        if (layerSol.Layers.Count != 0)
        {

            // nbCreated counts only the materials actually added. The boundary flags below
            // snapshot that counter, so they refer to list positions and not to layer indices.
            foreach (var t in layerSol.Layers)
            {
                var material1 = new BRIVAVIAMaterial();
                material1.ThermicConductivity = 0;
                material1.RvtFunctionAssignment = t.Function;

                // Get Thickness value
                var strThickness = t.Thickness;
                var thickness = 0d;
                // A thickness that is not a plain number is used as a property key, and the
                // thickness is taken from the solution. If that value does not parse either,
                // Thickness is left as the new material's default.
                if (double.TryParse(strThickness, out thickness))
                {
                    material1.Thickness = thickness;
                }
                else
                {
                    // Thickness has a variable, get the value
                    var strTmpReplaceValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, strThickness);

                    var dThickness = 0.0;
                    if (EBDouble.FromString(strTmpReplaceValue, out dThickness))
                    {
                        material1.Thickness = dThickness;
                    }
                }

                // Get Material Name and instantiante a 13 if needed
                var gabaritName = t.Name;

                // Use the name defined in the solution, pick the material name 
                if (gabaritName != null && gabaritName.StartsWith("CBC_{"))
                {
                    // Example: "CBC_{K}", whose property value is "2 BA13", becomes "CBC_2 BA13",
                    // which the branch below expands into two plasterboard layers.
                    gabaritName = gabaritName.Replace("CBC_{", "");
                    gabaritName = gabaritName.Replace("}", "");
                    gabaritName = "CBC_" + BRIVAVIASolution.GetSolutionPropertyValue(inSolution, gabaritName);
                }

                // A name that mentions one of the listed plasterboard kinds is not added as its
                // own layer. It is replaced by 0, 1 or 2 parement materials of fixed thickness.
                if (gabaritName != null && (gabaritName.Contains("BA13") || gabaritName.Contains("BA15") || gabaritName.Contains("BA 15F") || gabaritName.Contains("BA18") || gabaritName.Contains("BA 18")))
                {
                    // The count comes only from a "CBC_1" or "CBC_2" prefix. Any other
                    // plasterboard name adds no material here and does not advance nbCreated.
                    var nbMaterialParement = 0;
                    if (gabaritName.StartsWith("CBC_1")) nbMaterialParement = 1;
                    if (gabaritName.StartsWith("CBC_2")) nbMaterialParement = 2;

                    var materialParementName = "";
                    var dbaThickness = 0d;

                    // These checks run in sequence, so a later match overrides an earlier one. A
                    // name containing both "BA13" and "BA15" ends up with the BA15F material and a
                    // thickness of 15.
                    if (gabaritName.Contains("BA13"))
                    {
                        materialParementName = sGabaritInternalParementBA13MaterialName;
                        dbaThickness = 13;
                    }
                    if (gabaritName.Contains("BA18") || gabaritName.Contains("BA 18"))
                    {
                        materialParementName = sGabaritInternalParementBA18MaterialName;
                        dbaThickness = 18;
                    }
                    if (gabaritName.Contains("BA15") || gabaritName.Contains("BA 15"))
                    {
                        materialParementName = sGabaritInternalParementBA15FMaterialName;
                        dbaThickness = 15;
                    }

                    // Every copy gets the layer's own Revit function, a conductivity of 0 and the
                    // fixed board thickness, whatever the layer's own thickness value was.
                    for (var i = 0; i < nbMaterialParement; ++i)
                    {
                        var parement13 = new BRIVAVIAMaterial();
                        parement13.GabaritName = materialParementName;
                        parement13.ThermicConductivity = 0;
                        parement13.Thickness = dbaThickness;
                        parement13.RvtFunctionAssignment = t.Function;
                        material.Add(parement13);
                        ++nbCreated;
                    }
                }
                else
                {
                    // Finish
                    material1.GabaritName = gabaritName;

                    // Determine if more than 0 thickness materials must be added
                    var bShouldAddMaterial = true;
                    // A layer whose thickness is exactly 0 is dropped unless the layer forces
                    // zero-thickness inclusion, and a dropped layer is not counted in nbCreated.
                    if (material1.Thickness == 0 && !t.ForceIfZeroThickness)
                    {
                        bShouldAddMaterial = false;
                    }

                    // Add layer to material lists
                    if (bShouldAddMaterial)
                    {
                        material.Add(material1);
                        ++nbCreated;
                    }
                }

                // Track external and internal layer
                if (t.IsCoreBoundary)
                {
                    // nbExter becomes the number of materials created up to and including this
                    // layer, so the first nbExter entries of the list are exterior.
                    nbExter = nbCreated;
                }
                // nbInter first holds the count of materials up to the second boundary. After the
                // loop, it is turned into the number of materials that follow it.
                if(t.IsSecondCoreBoundary)
                {
                    // from the end of the list
                    nbInter = nbCreated;
                }

            }


        }

        // use it as an index
        nbInter = material.Count() - nbInter;

        // Example: 6 materials with the second boundary reached after 4 give nbInter = 6 - 4 = 2.
        // If no layer is flagged, nbInter becomes the full count.
        return material;
    }

    /// <summary>
    /// Create the material list of MOB/Roof solutions
    /// </summary>
    /// <param name="inSolution"></param>
    /// <param name="nbInter"></param>
    /// <param name="nbExter"></param>
    /// <returns></returns>
    private List<BRIVAVIAMaterial> GetMOBSolutionMaterials(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, out int nbInter, out int nbExter)
    {
        // Builds the MOB/roof layers in a fixed exterior-to-interior order. nbExter is 1 only when
        // the exterior parement is added, and nbInter counts the interior layers appended at the
        // end of the list.
        nbExter = 0;
        nbInter = 0;

        List<BRIVAVIAMaterial> material = new List<BRIVAVIAMaterial>();

        var strType = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "69329C4B-E236-4A44-946E-120CC475808A");
        // This value is not used as a resistance. It becomes the ThermicConductivity of the
        // wood-frame insulation layer added further down.
        var dResistance = ComputeMOBStructureThermicConductivity(inSolution);

        var strParamSolutionOposeThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
        var strParamSolutionIosoleThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");

        // The exterior parement takes its gabarit name from one property value and its thickness
        // from another. It is added only when both values are present.
        if (!string.IsNullOrEmpty(strParamSolutionOposeThickness) && !string.IsNullOrEmpty(strParamSolutionIosoleThickness))
        {
            var materialOpose = new BRIVAVIAMaterial();
            var dIosole2Thickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strParamSolutionIosoleThickness, out dIosole2Thickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "01CE088D-3D57-459C-94FE-BD15D71D4C57"),
                new EBParameter("Value", strParamSolutionIosoleThickness));

            materialOpose.ThermicConductivity = 0;
            materialOpose.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
            materialOpose.Thickness = dIosole2Thickness;
            materialOpose.GabaritName = GetExternalParementGabaritMaterialName(strParamSolutionOposeThickness);

            material.Add(materialOpose);
            ++nbExter;
        }

        // Adding Matériau Pare pluie
        var materialChape = new BRIVAVIAMaterial();
        // The rain membrane is always added, with zero thickness. It is not counted in nbExter or
        // nbInter.
        materialChape.GabaritName = sGabaritAntiRainMaterialName;
        materialChape.ThermicConductivity = 0;
        materialChape.Thickness = 0;
        materialChape.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
        material.Add(materialChape);

        // Adding Matériau Ecran Thermique
        var strParamScreenThicknessValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "893596A2-E984-4A9E-B238-0633CB66EA1A");
        var strParamScreenThermicalPropertyValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "64FDA7E8-36BA-4618-8699-2FA13B09597B");
        if (!string.IsNullOrEmpty(strParamScreenThicknessValue) && !string.IsNullOrEmpty(strParamScreenThermicalPropertyValue))
        {
            var dScreenThickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strParamScreenThicknessValue, out dScreenThickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "893596A2-E984-4A9E-B238-0633CB66EA1A"),
                new EBParameter("Value", strParamScreenThicknessValue));

            // A screen thickness near zero skips the layer, even when a screen property value is
            // given.
            if (!EBDouble.IsZero(dScreenThickness, 1e-6))
            {
                var material2 = new BRIVAVIADocument.BRIVAVIAMaterial();
                material2.GabaritName = GetThermicalScreenGabaritMaterialName(strParamScreenThermicalPropertyValue);
                material2.ThermicConductivity = 0;
                material2.Thickness = dScreenThickness;
                material2.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                material.Add(material2);

            }
        }
        // Adding Matériau Iosole Structure
        var strParamOssatureIosoleThicknessValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "F0787127-649D-44B4-A587-37C2A06ACE31");
        var strParamOssatureIosoleConductivityValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D08163B4-C828-459F-8081-C94606F50DD9");
        if (!string.IsNullOrEmpty(strParamOssatureIosoleThicknessValue) && !string.IsNullOrEmpty(strParamOssatureIosoleConductivityValue))
        {
            var dIosole1Thickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strParamOssatureIosoleThicknessValue, out dIosole1Thickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "F0787127-649D-44B4-A587-37C2A06ACE31"),
                new EBParameter("Value", strParamOssatureIosoleThicknessValue));
            var dIosole1Conductivity = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strParamOssatureIosoleConductivityValue, out dIosole1Conductivity),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "D08163B4-C828-459F-8081-C94606F50DD9"),
                new EBParameter("Value", strParamOssatureIosoleConductivityValue));
            // Both the thickness and the conductivity must be non-zero. This layer keeps its own
            // conductivity, whereas the wood-frame layer below uses the computed value.
            if (!EBDouble.IsZero(dIosole1Thickness, 1e-6) && !EBDouble.IsZero(dIosole1Conductivity, 1e-6))
            {
                var materialIosoleStructure = new BRIVAVIAMaterial();
                materialIosoleStructure.GabaritName = sGabaritIsolantMaterialName;
                materialIosoleStructure.ThermicConductivity = dIosole1Conductivity;
                materialIosoleStructure.Thickness = dIosole1Thickness;
                materialIosoleStructure.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                material.Add(materialIosoleStructure);
            }
        }

        // Adding Matériau Voile de stabilité
        var strParamVoileStabiliteThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C02A1919-424D-4D7C-89B3-FE7C9C0129A7");
        if (!string.IsNullOrEmpty(strParamVoileStabiliteThickness))
        {
            var dVoileStabiliteThicknessValue = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strParamVoileStabiliteThickness, out dVoileStabiliteThicknessValue),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "C02A1919-424D-4D7C-89B3-FE7C9C0129A7"),
                new EBParameter("Value", strParamVoileStabiliteThickness));
            if (!EBDouble.IsZero(dVoileStabiliteThicknessValue, 1e-6))
            {
                var materialVoileStabilite = new BRIVAVIAMaterial();
                materialVoileStabilite.GabaritName = sGabaritVoileStabilite;
                materialVoileStabilite.ThermicConductivity = 0;
                materialVoileStabilite.Thickness = dVoileStabiliteThicknessValue;
                materialVoileStabilite.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                material.Add(materialVoileStabilite);
            }
        }

        // Adding Matériau Ossature bois
        var strOssatureBoisThicknessValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "978E0702-C92D-4965-9A28-8054DAFD3E93");
        var strOssatureBoisConductivityValue = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "10CF9AF6-9B2D-417A-81C9-F1211CE9ABDC");
        if (!string.IsNullOrEmpty(strOssatureBoisThicknessValue) && !string.IsNullOrEmpty(strOssatureBoisConductivityValue))
        {
            var dOssatureBoisThickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strOssatureBoisThicknessValue, out dOssatureBoisThickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "978E0702-C92D-4965-9A28-8054DAFD3E93"),
                new EBParameter("Value", strOssatureBoisThicknessValue));
            var dOssatureBoisConductivity = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strOssatureBoisConductivityValue, out dOssatureBoisConductivity),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "10CF9AF6-9B2D-417A-81C9-F1211CE9ABDC"),
                new EBParameter("Value", strOssatureBoisConductivityValue));
            if (!EBDouble.IsZero(dOssatureBoisThickness, 1e-6) && !EBDouble.IsZero(dOssatureBoisConductivity, 1e-6))
            {
                var material9 = new BRIVAVIADocument.BRIVAVIAMaterial();
                material9.GabaritName = sGabaritIsolantMaterialName;
                // The computed structure value replaces the wood-frame conductivity that was read
                // above; that parsed value is used only to check for zero.
                material9.ThermicConductivity = dResistance;
                material9.Thickness = dOssatureBoisThickness;
                material9.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                material.Add(material9);
            }
        }

        // Adding Matériau Pare vapeur
        var materialPareVapeur = new BRIVAVIAMaterial();
        // The vapour membrane is always added, with no thickness set. It separates the structure
        // layers from the interior layers counted in nbInter.
        materialPareVapeur.GabaritName = sGabaritPareVapeurMaterialName;
        materialPareVapeur.ThermicConductivity = 0;
        materialPareVapeur.RvtFunctionAssignment = MaterialFunctionAssignment.Membrane;
        material.Add(materialPareVapeur);

        // Adding internal parement

        // Adding the internal parement part
        var strParemetExtName = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12"); // PrmParementExt
        // The internal parement thickness comes back as a string and is parsed further down, only
        // if the exterior parement name is also present.
        var dblInternalparementThickness = BRIVAVIASolution.GetInternalParementThickness(inSolution);

        // from RT11
        var strparamStructureIosoleThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
        var strparamEinteriorThickness = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469");
        var strparamLinteriorConductivity = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "78BDF282-588F-466C-8B37-6CAF10008BD5");

        // dephsultot starts as the structure insulation thickness (0 if that value is empty). It
        // is reduced by the internal insulation so that the remainder can fill the gap before the
        // parement.
        var dephsultot = 0d;
        if (!string.IsNullOrEmpty(strparamStructureIosoleThickness))
        {
            EBException.ThrowIfFalse(EBDouble.FromString(strparamStructureIosoleThickness, out dephsultot),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F"),
                new EBParameter("Value", strparamStructureIosoleThickness));
        }

        if (!string.IsNullOrEmpty(strparamEinteriorThickness) && !string.IsNullOrEmpty(strparamLinteriorConductivity))
        {
            var dblInternalThickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strparamEinteriorThickness, out dblInternalThickness),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469"),
                new EBParameter("Value", strparamEinteriorThickness));
            var intLinterieurC = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(strparamLinteriorConductivity, out intLinterieurC),
                "Cannot get double value from string",
                new EBParameter("Parameter Guid", "78BDF282-588F-466C-8B37-6CAF10008BD5"),
                new EBParameter("Value", strparamLinteriorConductivity));

            if (!EBDouble.IsZero(dblInternalThickness, 1e-6) && !EBDouble.IsZero(intLinterieurC, 1e-6))
            {
                var materialInternal = new BRIVAVIAMaterial();
                materialInternal.GabaritName = sGabaritIsolantMaterialName;
                materialInternal.ThermicConductivity = intLinterieurC;
                materialInternal.Thickness = dblInternalThickness;
                materialInternal.RvtFunctionAssignment = MaterialFunctionAssignment.Structure;
                material.Add(materialInternal);

                // Example: structure insulation 100 and internal insulation 45 leave dephsultot =
                // 55.
                dephsultot -= dblInternalThickness;

                ++nbInter;
            }
        }

        // Everything from here to the end is added only when both the parement description and its
        // thickness are present. Otherwise nbInter counts at most the internal insulation.
        if (!string.IsNullOrEmpty(strParemetExtName) && !string.IsNullOrEmpty(dblInternalparementThickness))
        {
            var dblInternalParementThickness = 0d;
            EBException.ThrowIfFalse(EBDouble.FromString(dblInternalparementThickness, out dblInternalParementThickness),
                "Cannot get double value from string",
                new EBParameter("Value", dblInternalparementThickness));

            if (!string.IsNullOrEmpty(strparamStructureIosoleThickness))
            {
                var material4ab = new BRIVAVIAMaterial();
                material4ab.GabaritName = "";
                // Continuing the example: 55 minus a parement thickness of 26 gives a filler layer
                // of 29 with an empty gabarit name. The thickness can come out negative if the
                // parement is thicker than what remains.
                material4ab.Thickness = dephsultot - dblInternalParementThickness;
                material4ab.ThermicConductivity = 0;
                material4ab.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                material.Add(material4ab);

                ++nbInter;
            }

            // Fix New material name
            var material4 = new BRIVAVIAMaterial();

            // The parement value is expected as "<count> <type>", for example "2 BA13", which
            // gives nLayers = 2 and the type "BA13". If the first character is not a digit,
            // nLayers falls back to 1.
            var strLayersIdentifier = strParemetExtName.Substring(0, 1);
            var nLayers = ParseLeadingCount(strLayersIdentifier);

            // The description must be at least two characters long, or Substring throws. Removing
            // spaces and upper-casing lets "2 ba 15f" match "BA15F".
            var strMaterialType = strParemetExtName.Substring(2);
            strMaterialType = strMaterialType.Replace(" ", "");
            strMaterialType = strMaterialType.ToUpper();

            // A type other than these three leaves GabaritName unassigned on the parement layer.
            if (strMaterialType == "BA13")
            {
                material4.GabaritName = sGabaritInternalParementBA13MaterialName;
            }
            else if (strMaterialType == "BA15F")
            {
                material4.GabaritName = sGabaritInternalParementBA15FMaterialName;
            }
            else if (strMaterialType == "BA18")
            {
                material4.GabaritName = sGabaritInternalParementBA18MaterialName;
            }
            material4.ThermicConductivity = 0;
            // Example: a parement thickness of 26 with nLayers = 2 gives two layers of 13 each.
            material4.Thickness = dblInternalParementThickness / nLayers;
            material4.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
            material.Add(material4);

            ++nbInter;
            // Only a count of exactly 2 adds the duplicate layer. Any other count adds a single
            // layer whose thickness is still divided by that count.
            if (nLayers == 2)
            {

                var material4a = new BRIVAVIAMaterial();
                material4a.GabaritName = material4.GabaritName;
                material4a.Thickness = material4.Thickness;
                material4a.ThermicConductivity = material4.ThermicConductivity;
                material4a.RvtFunctionAssignment = MaterialFunctionAssignment.Finish1;
                material.Add(material4a);

                ++nbInter;
            }

        }

        // The list ends with the interior layers, so the last nbInter entries are the internal
        // insulation, the filler and the parement layers that were added.
        return material;
    }

    
}
