/*
 * Links building-element solutions to Revit. The nested configuration classes give the Revit
 * category an element type belongs to and test whether a given type qualifies. The static helpers
 * read a server solution's key/value parameters to work out thicknesses and a composite Revit type
 * name. GetRevitConfiguration chooses a configuration from the plugin's layer data when the
 * solution has layers, and otherwise from the parois id; GetRevitTypeName uses that choice to
 * decide whether wall details go into the name. GetThickness reads material thicknesses from the
 * active Revit document, so the name and the thickness lookup need an open document.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TalneNo.Maths;
using RevitUtilities.App;

namespace BRIVAVIA
{
    public class BRIVAVIASolution
    {
        public class BRIVAVIAExternalParement
        {
            public string Name { get; set; }
            public int Thickness { get; set; }


        };  
        /// <summary>
        /// Base for the category rules: CheckElement decides whether a Revit element qualifies, and
        /// Copy builds a duplicate through the subclass's InternalCopy and then copies
        /// BuiltInCategory onto it.
        /// </summary>
        public class RevitConfiguration
        {
            public BuiltInCategory BuiltInCategory { get; set; }


            /// <summary>
            /// The base accepts no element; each subclass supplies its own test.
            /// </summary>
            public virtual bool CheckElement(Element inRvtElement)
            {
                return false;
            }

            /// <summary>
            /// The subclass creates its own instance with its own settings, and this method adds
            /// the shared category, so InternalCopy overrides do not copy it themselves.
            /// </summary>
            public RevitConfiguration Copy()
            {
                RevitConfiguration lConfiguration = InternalCopy();
                lConfiguration.BuiltInCategory = this.BuiltInCategory;
                return lConfiguration;
            }

            protected virtual RevitConfiguration InternalCopy()
            {
                return null;
            }

        };

        /// <summary>
        /// Matches wall types, optionally limited to one WallFunction; which constructor is used
        /// decides whether that limit applies.
        /// </summary>
        public class RevitWallConfiguration : RevitConfiguration
        {
            public WallFunction WallFunction { get; set; }

            public bool CheckWallFunction { get; set; }

            /// <summary>
            /// With a function given, only wall types of that function pass, and they must also
            /// have a compound structure.
            /// </summary>
            public RevitWallConfiguration(WallFunction inFunction)
            {
                WallFunction = inFunction;
                BuiltInCategory = BuiltInCategory.OST_Walls;
                CheckWallFunction = true;
            }

            /// <summary>
            /// Without a function the check is off, so WallFunction is left unset and never
            /// consulted.
            /// </summary>
            public RevitWallConfiguration()
            {
                CheckWallFunction = false;
                BuiltInCategory = BuiltInCategory.OST_Walls;
            }

            /// <summary>
            /// With CheckWallFunction set, a wall type passes only if its Function equals
            /// WallFunction and GetCompoundStructure returns a structure. With it cleared, any
            /// WallType passes, with or without a compound structure. Elements that are not a
            /// WallType fail.
            /// </summary>
            public override bool CheckElement(Element inRvtElement)
            {
                if (inRvtElement is WallType)
                {
                    WallType lWallType = inRvtElement as WallType;

                    if (CheckWallFunction)
                    {
                        if (lWallType.Function == WallFunction)
                        {
                            if (lWallType.GetCompoundStructure() != null)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// The copy goes through the function constructor and then keeps the source's
            /// CheckWallFunction.
            /// </summary>
            protected override RevitConfiguration InternalCopy()
            {
                RevitWallConfiguration lCopy = new RevitWallConfiguration(WallFunction);
                lCopy.CheckWallFunction = CheckWallFunction;
                return lCopy;
            }
        }

        public class RevitRoofConfiguration : RevitConfiguration
        {
            public RevitRoofConfiguration()
            {
                BuiltInCategory = BuiltInCategory.OST_Roofs;
            }

            /// <summary>
            /// A roof type passes only when it has a compound structure; other elements fail the
            /// cast and return false.
            /// </summary>
            public override bool CheckElement(Element inRvtElement)
            {
                RoofType lRoofType = inRvtElement as RoofType;
                if (lRoofType != null && lRoofType.GetCompoundStructure()!=null)
                {
                    return true;
                }
                return false;
            }

            protected override RevitConfiguration InternalCopy()
            {
                return new RevitRoofConfiguration();
            }
        }

        public class RevitFloorConfiguration : RevitConfiguration
        {
            /// <summary>
            /// IsBaseFloors is kept through copies, but CheckElement never reads it, so base and
            /// non-base floor configurations accept the same floor types.
            /// </summary>
            public bool IsBaseFloors { get; set; }

            public RevitFloorConfiguration(bool inIsBaseFloors)
            {
                IsBaseFloors = inIsBaseFloors;
                BuiltInCategory = BuiltInCategory.OST_Floors;
            }

            /// <summary>
            /// Same rule as for roofs: a FloorType that has a compound structure.
            /// </summary>
            public override bool CheckElement(Element inRvtElement)
            {
                FloorType lFloorType = inRvtElement as FloorType;
                if (lFloorType != null && lFloorType.GetCompoundStructure() != null)
                {
                    return true;
                }
                return false;
            }

            protected override RevitConfiguration InternalCopy()
            {
                // Keeps the base-floor flag; Copy adds the category afterwards.
                return new RevitFloorConfiguration(IsBaseFloors);
            }
        }

        public class RevitSidingConfiguration : RevitConfiguration
        {
            public RevitSidingConfiguration()
            {
                BuiltInCategory = BuiltInCategory.OST_Walls;
            }

            public override bool CheckElement(Element inRvtElement)
            {
                if (inRvtElement is WallType)
                {
                    WallType lWallType = inRvtElement as WallType;
                    CompoundStructure lCS = lWallType.GetCompoundStructure();
                   
                    return true;
                }
                return true;
            }

            protected override RevitConfiguration InternalCopy()
            {
                return new RevitSidingConfiguration();
            }
        }

        /// <summary>
        /// Order matters. The "#GLOBAL_THICKNESS" key is computed before any lookup. Otherwise a
        /// stored parameter wins if its value is non-empty. Only when that value is missing or
        /// empty does one specific key fall back to the computed thickness. Every other case yields
        /// "", so callers get "" rather than null for absent values.
        /// </summary>
        public static string GetSolutionPropertyValue(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, string inPropertyKey)
        {
            if (inPropertyKey == "#GLOBAL_THICKNESS")
            {
                return GetThickness(inSolution);
            }
                
            // Find returns a default pair with null Key and Value when nothing matches, and the
            // check below treats that as not found.
            KeyValuePair<string, string> lVal = inSolution.Parameters.Find(x => x.Key == inPropertyKey);

            if (!string.IsNullOrEmpty(lVal.Key) && !string.IsNullOrEmpty(lVal.Value))
            {
                return lVal.Value;
            }

            // Reached only when the stored value is missing or empty, so a stored value for this
            // key overrides the computed thickness.
            if (inPropertyKey == "A74FF848-C51B-4039-9A05-36EAB685D4BB"/*Épaisseur*/)
            {
                return GetThickness(inSolution);
            }

            return "";
        }

        public RevitConfiguration RvtConfiguration;

        /// <summary>
        /// Starts as an empty array, so the property list is not null right after construction.
        /// </summary>
        public KeyValuePair<string, string>[] Properties;
      
        public BRIVAVIASolution()
        {
            Properties = new KeyValuePair<string, string>[0];
        }


        public string ParoisId { get; set; }

        /// <summary>
        /// Builds the name from " - "-separated segments. First comes the stored base name. For
        /// wall configurations it adds the parement, the fire resistance with its unit, the
        /// acoustic value with its unit and an optional thermal value with its unit. For every
        /// solution it then adds the total thickness in mm and optional insulation. Last comes
        /// "_CBCId " and SolutionId, with no separator before it. Example: for a non-wall solution
        /// with base "T", thickness 120, no insulation and SolutionId 42, the result is "T - 120
        /// mm_CBCId 42".
        /// </summary>
        public static string GetRevitTypeName(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            string lRvtTypeName = GetSolutionPropertyValue(inSolution, "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397");

            // The configuration only decides whether the wall segments are added; any other
            // result, including null, skips them.
            RevitConfiguration lConfiguration = GetRevitConfiguration(inSolution.ParoisId, inSolution.Name, inSolution);
            if (lConfiguration is RevitWallConfiguration)
            {
                lRvtTypeName = lRvtTypeName + " - ";
                // GetInternalParement returns null when the key is absent; concatenating null adds
                // nothing, which leaves an empty segment between two separators.
                lRvtTypeName = lRvtTypeName + GetInternalParement(inSolution);

                lRvtTypeName = lRvtTypeName + " - ";
                lRvtTypeName = lRvtTypeName + GetFireResistance(inSolution);

                // Units come from the global catalog, not from the solution: the first property's
                // unit if that property exists, otherwise the second's, otherwise none.
                BRIVAVIABackEndManager.BRIVAVIAServerProperty lProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == "D2EEA4D8-0289-40EF-B402-BD53246EDB9F");

                if (lProperty != null)
                {
                    lRvtTypeName = lRvtTypeName + " ";
                    lRvtTypeName = lRvtTypeName + lProperty.unit_string;
                }
                else
                {
                    lProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == "BACE7427-EE9E-42B2-AD60-921F8D71C0E8");
                    if (lProperty != null)
                    {
                        lRvtTypeName = lRvtTypeName + " ";
                        lRvtTypeName = lRvtTypeName + lProperty.unit_string;
                    }
                }

                lRvtTypeName = lRvtTypeName + " - ";
                lRvtTypeName = lRvtTypeName + GetAcousticAffaiblissement(inSolution);
               

                // Uses the same two keys in the same order as GetAcousticAffaiblissement, but the
                // fallback here depends on the catalog, not on the solution's parameters.
                BRIVAVIABackEndManager.BRIVAVIAServerProperty lAcousticProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == "BD3E2AF0-BFCA-419B-BB6F-451935B074A7");

                if (lAcousticProperty == null)
                {
                    lAcousticProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == "731776B7-A9C3-437D-BED1-1ADA12373D39");
                }

                if (lAcousticProperty != null)
                {
                    lRvtTypeName = lRvtTypeName + " ";
                    lRvtTypeName = lRvtTypeName + lAcousticProperty.unit_string;
                }




                // The roof-terrace id reads its thermal value from another key; the segment and
                // its unit are added only when a non-empty value was found.
                string lThermique = GetSolutionPropertyValue(inSolution, "064409E0-A2FC-4750-B195-3DE246F1BA49");
                if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId) 
                {
                    lThermique = GetSolutionPropertyValue(inSolution, "D97E6D01-4DBA-455A-B00A-7D1744D5FF14");
                }

                if (!string.IsNullOrEmpty(lThermique))
                {
                    lRvtTypeName = lRvtTypeName + " - ";
                    lRvtTypeName = lRvtTypeName + lThermique;

                    BRIVAVIABackEndManager.BRIVAVIAServerProperty lThermalProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == "064409E0-A2FC-4750-B195-3DE246F1BA49");

                    if (lThermalProperty != null)
                    {
                        lRvtTypeName = lRvtTypeName + " ";
                        lRvtTypeName = lRvtTypeName + lThermalProperty.unit_string;
                    }
                }               
            }




            // Applies to every configuration, including null.
            lRvtTypeName = lRvtTypeName + " - ";
            lRvtTypeName = lRvtTypeName + GetThickness(inSolution) + " mm";

            string lIsolantName = GetSolutionPropertyValue(inSolution, "3A72A017-13AB-4750-8924-436BB941515D");
            string lIsolantThickness = GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");

            // Insulation is added only when both name and thickness are present and the thickness
            // is not the literal "0"; a value such as "0.0" still passes.
            if (!string.IsNullOrEmpty(lIsolantName) && !string.IsNullOrEmpty(lIsolantThickness) && lIsolantThickness != "0")
            {
                lRvtTypeName = lRvtTypeName + " - ";
                lRvtTypeName = lRvtTypeName + lIsolantName + " (" + lIsolantThickness + " mm)";
            }
            lRvtTypeName = lRvtTypeName + "_CBCId " + inSolution.SolutionId;
            return lRvtTypeName;
        }

        /// <summary>
        /// The plugin's layer data is used whenever the solution has at least one layer. Otherwise
        /// the parois id picks a configuration, and an unknown id returns null. The exterior-type
        /// ids require the exterior wall function, the interior id requires the interior one, and
        /// the three ITE ids accept any wall type.
        /// </summary>
        public static RevitConfiguration GetRevitConfiguration(string inParoisId, string inFamilyName, BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            BRIVAVIASolutionLayers lLayers = BRIVAVIAApplication.sPlugin.mLayerData.GetSolutionLayers(inSolution);

            if (lLayers != null && lLayers.Layers.Count > 0)
            {
                return BRIVAVIAApplication.sPlugin.mLayerData.GetSolutionRevitConfiguration(inSolution);
            }

            if (inParoisId == BRIVAVIAParoisManager.sExteriorWallNoFireID)
            {
                return new RevitWallConfiguration(WallFunction.Exterior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sExteriorWallFireID)
            {
                return new RevitWallConfiguration(WallFunction.Exterior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sExternalParoisID)
            {
                return new RevitWallConfiguration(WallFunction.Exterior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sFacadeWallFireID)
            {
                return new RevitWallConfiguration(WallFunction.Exterior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sFacadeWallNoFireID)
            {
                return new RevitWallConfiguration(WallFunction.Exterior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sInteriorWallID)
            {
                return new RevitWallConfiguration(WallFunction.Interior);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sITEInSituID)
            {
                return new RevitWallConfiguration();
            }
            else if (inParoisId == BRIVAVIAParoisManager.sITEPrefabFireID)
            {
                return new RevitWallConfiguration();
            }
            else if (inParoisId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
            {
                return new RevitWallConfiguration();
            }
            else if (inParoisId == BRIVAVIAParoisManager.sIntermediateFloorID)
            {
                return new RevitFloorConfiguration(false);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sBaseFloorID)
            {
                // Only the base-floor id sets the base flag; intermediate floors, platelages and
                // wooden floors all get a non-base floor configuration.
                return new RevitFloorConfiguration(true);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sPlatelagesId)
            {
                return new RevitFloorConfiguration(false);
            }
            else if (inParoisId == BRIVAVIAParoisManager.sRoofId || inParoisId == BRIVAVIAParoisManager.sRoofTerrasseId)
            {
                // Both roof ids map to the same roof configuration.
                return new RevitRoofConfiguration();
            }
            else if (inParoisId == BRIVAVIAParoisManager.sWoodSidingID)
            {
                return new RevitSidingConfiguration();
            }
            else if (inParoisId == BRIVAVIAParoisManager.sWoodenFloorID)
            {
                return new RevitFloorConfiguration(false);
            }
            return null;
        }

        public string Parois { get; set; }
        public string Famille { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Returns the raw parameter value, or null when the key is absent; the roof-terrace id
        /// reads its parement from a different key.
        /// </summary>
        public static string GetInternalParement(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId)
            {
                return inSolution.Parameters.Find(x => x.Key == "6FB972B5-DC5E-4156-94E3-221B8BD3639F").Value;
            }

            KeyValuePair<string, string> lParement = inSolution.Parameters.Find(x => x.Key == "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            
            return lParement.Value;
        }

        /// <summary>
        /// Same pattern as GetInternalParement with its own pair of keys; null when the key is
        /// absent.
        /// </summary>
        public static string GetFireResistance(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId)
            {
                return inSolution.Parameters.Find(x => x.Key == "BACE7427-EE9E-42B2-AD60-921F8D71C0E8").Value;
            }

            KeyValuePair<string, string> lFireResistance = inSolution.Parameters.Find(x => x.Key == "D2EEA4D8-0289-40EF-B402-BD53246EDB9F");

            return lFireResistance.Value;
        }

        /// <summary>
        /// Falls back to the second key only when the first key is missing altogether; a first
        /// value that is present but empty is returned as it is.
        /// </summary>
        public static string GetAcousticAffaiblissement(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            
            KeyValuePair<string, string> lAffaiblissement = inSolution.Parameters.Find(x => x.Key == "BD3E2AF0-BFCA-419B-BB6F-451935B074A7");

            if (string.IsNullOrEmpty(lAffaiblissement.Key))
            {
                lAffaiblissement = inSolution.Parameters.Find(x => x.Key == "731776B7-A9C3-437D-BED1-1ADA12373D39");
            }


            return lAffaiblissement.Value;
        }

        /// <summary>
        /// Turns the parement description into a thickness in mm, as a string. It removes spaces,
        /// lowercases the value and matches it exactly; for example "2 BA 13" becomes "2ba13" and
        /// yields "26". Unknown, empty or missing descriptions give "0", so the result can always
        /// be parsed.
        /// </summary>
        public static string GetInternalParementThickness(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            string lParement = GetSolutionPropertyValue(inSolution, "C2131721-62B6-4B30-A440-A3F4BFD93E12");
            
            if (inSolution.ParoisId == BRIVAVIAParoisManager.sRoofTerrasseId)
            {
                lParement = GetSolutionPropertyValue(inSolution, "6FB972B5-DC5E-4156-94E3-221B8BD3639F");
            }


            if (!string.IsNullOrEmpty(lParement))
            {
                lParement = lParement.Replace(" ", "");
                lParement = lParement.ToLower();
                if (lParement == "1ba18")
                {
                    return "18";
                }
                if (lParement == "2ba18")
                {
                    return "36";
                }
                if (lParement == "1ba13")
                {
                    return "13";
                }
                if (lParement == "2ba13")
                {
                    return "26";
                }
                if (lParement == "2ba13f")
                {
                    return "26";
                }
                if (lParement == "1ba15f")
                {
                    return "15";
                }
                if (lParement == "2ba15f")
                {
                    return "30";
                }

               
            }
            return "0";
        }

        /// <summary>
        /// Subtracts the parement thickness from the stored total. Example: a stored "120" with
        /// parement "1 BA 18" gives 120 − 18 = 102, returned as "102". If the stored value is
        /// missing, the start is 0 and the result can be negative.
        /// </summary>
        public static string GetInternalOssatureThickness(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            double lThicknessDouble = 0.0f;
            string lThickness = GetSolutionPropertyValue(inSolution, "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F");
            if (!string.IsNullOrEmpty(lThickness))
            {
                EBDouble.FromString(lThickness, out lThicknessDouble);
            }
            
            string lInternalThickness = GetInternalParementThickness(inSolution);

            if (!string.IsNullOrEmpty(lInternalThickness))
            {
                double lInternalThicknessDouble = 0.0f;
                if (EBDouble.FromString(lInternalThickness, out lInternalThicknessDouble))
                {
                    lThicknessDouble = lThicknessDouble - lInternalThicknessDouble;
                }
            }

            return lThicknessDouble.ToString();
        }

        /// <summary>
        /// Sums the thicknesses of the solution's materials in the active Revit document; for the
        /// "table1" parois id it adds two parsed property values instead. The materials are fetched
        /// before the id check, so the document is read in both cases. double.ToString formats the
        /// result with the current culture.
        /// </summary>
        public static string GetThickness(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution)
        {
            double lThickness = 0.0f;
            BRIVAVIADocument lDocument = new BRIVAVIADocument(EBRevitApplication.sRevitApplication.mRvtUIApplication.ActiveUIDocument.Document);

            int lStartIndex;
            int lEndIndex;

            List<BRIVAVIADocument.BRIVAVIAMaterial> lMaterials = lDocument.GetSolutionMaterials(inSolution, out lStartIndex, out lEndIndex);

            // Example: property values "22" and "40" give "62".
            if (inSolution.ParoisId == "table1")
            {
                string lEssencePly = GetSolutionPropertyValue(inSolution, "81703010-C11E-4097-A282-AA70D4AA2590");
                string lEpaisseurIntermediare = GetSolutionPropertyValue(inSolution, "01CE088D-3D57-459C-94FE-BD15D71D4C57");

                double lDoubleA = 0;
                EBDouble.FromString(lEssencePly, out lDoubleA);

                double lDoubleB = 0;
                EBDouble.FromString(lEpaisseurIntermediare, out lDoubleB);

                lThickness = lDoubleA + lDoubleB;

                return lThickness.ToString();
            }

            // An empty material list gives "0".
            foreach (BRIVAVIADocument.BRIVAVIAMaterial lMaterial in lMaterials)
            {
                lThickness = lThickness + lMaterial.Thickness;
            }
            return lThickness.ToString();
        }

    }

}
