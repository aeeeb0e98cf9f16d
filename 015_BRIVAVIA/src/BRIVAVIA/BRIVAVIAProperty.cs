/*
 * Holds one property record (Guid key, Name, Description, UnitString, ParameterType and a
 * TMPCAOData string) together with the catalog of string keys used across BRIVAVIA. Most keys are
 * GUID strings. Those starting with "#" are placeholders, which IsBRIVAVIAFakeProperty recognizes
 * and which the shared parameter file writer in BRIVAVIAPropertyManager leaves out.
 * GetCBCParameterGuid turns a dotted paroi identifier into a family GUID by comparing each segment
 * against ids held by BRIVAVIAParoisManager and returning the sCBC constant of the first segment
 * that matches.
 */
using System;
using System.Linq;

namespace BRIVAVIA
{
    /// <summary>
    /// Plain data holder filled in through public setters after construction. The constructor sets
    /// nothing, so Guid, TMPCAOData, UnitString and ParameterType start as null, while Name and
    /// Description read as empty.
    /// </summary>
    public class BRIVAVIAProperty
    {
        /// <summary>
        /// These backing fields are nullable; the Name and Description getters turn null or empty
        /// values into "" so callers never receive null from them.
        /// </summary>
        private string? mName;
        private string ?mDescription;

        /// <summary>
        /// Keys are matched by exact text. A GUID-shaped key names a real parameter; a "#"-prefixed
        /// key is a placeholder, and the prefix alone decides which kind a key is.
        /// </summary>
        public const string sFamilyIdProperty = "D6EC86F9-6E21-427A-BF75-1E1828EA17B1";
        public const string sOuvrageCodeProperty = "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397";
        public const string sFloorAcousticAffaiblissementProperty = "731776B7-A9C3-437D-BED1-1ADA12373D39";
        public const string sOssatureThicknessProperty = "6658DB87-ED18-4F5D-85EA-C20B7B4CCB21";
        public const string sOssatureAntraxProperty = "A49950D5-3B18-4DA4-8EB2-E09C339908D3";
        public const string sSidingThicknessProperty = "16FAAEE2-D7F3-4F62-9503-09314EAA4BE5";
        /// <summary>
        /// The "#" prefix is what IsBRIVAVIAFakeProperty tests for. Any new placeholder must keep
        /// it, or it will be treated as a real GUID.
        /// </summary>
        public const string sFamilyNameFakeProperty = "#FAMILY_NAME";
        public const string sExternalParementNameFakeProperty = "#PAREMENT_NAME";
        public const string sExternalParementThicknessFakeProperty = "#PAREMENT_THICKNESS";
        
        public const string sIntermediarFloorOssatureHeight = "77B14F13-28AF-4BF2-B262-174DC0887BD0";
        public const string sIntermediarFloorPanneauThickness = "7F8AF19F-A5E6-4DB0-8A33-287B2E82886D";
        public const string sIntermediarFloorInteriorIsolantThickness = "179B80D3-19B7-40A9-BC40-0AC558844348";

        public const string sBaseFloorPanneauThickness = "7DB90E27-B99B-4EDC-8B44-354F9B8B855A";
        public const string sSolutionURLProperty = "BCA32353-C3FB-442E-A40C-71CC4D13CE49";
        /// <summary>
        /// These section and name keys carry the "#" prefix, so IsBRIVAVIAFakeProperty returns true
        /// for them and the shared parameter file writer skips them.
        /// </summary>
        public const string sMaterialDepthProperty = "#SECTION_DEPTH";
        public const string sMaterialWidthProperty = "#SECTION_WIDTH";
        public const string sMaterialNameProperty = "#MATERIAL_NAME";
        public const string sPanneauNameProperty = "#PANNEAU_NAME";
        public const string sGlobalThicknessProperty = "A74FF848-C51B-4039-9A05-36EAB685D4BB";

        public const string sFamilyNameProperty = "E3DE944F-B2A4-43A9-8422-DEF222ED83D4";
        public const string sFireResistanceProperty = "D2EEA4D8-0289-40EF-B402-BD53246EDB9F";
        public const string sInternalParementProperty = "C2131721-62B6-4B30-A440-A3F4BFD93E12";
        public const string sInternalParementThicknessProperty = "E7E60E9C-D67C-489A-B1BA-D07EC162DC3F";
        public const string sExteriorIsolantThicknessProperty = "F0787127-649D-44B4-A587-37C2A06ACE31";
        public const string sExteriorIsolantThermicConductivity = "D08163B4-C828-459F-8081-C94606F50DD9";
        public const string sIsolantThicknessProperty = "978E0702-C92D-4965-9A28-8054DAFD3E93";
        public const string sIsolantThermicConductivity = "10CF9AF6-9B2D-417A-81C9-F1211CE9ABDC";
        public const string sInteriorIsolantThicknessProperty = "83CB69D0-65D8-4FBD-8BB8-9E30D9B2E469";
        public const string sInteriorIsolantThermicConductivityProperty = "78BDF282-588F-466C-8B37-6CAF10008BD5";
        public const string sExternalParmentProperty = "3A72A017-13AB-4750-8924-436BB941515D";
        public const string sCompatibleExternalParmentsProperty = "3555F01F-6D2B-4C37-97CD-CF3A657A17B9";
        public const string sExternalParmentThicknessProperty = "01CE088D-3D57-459C-94FE-BD15D71D4C57";
        public const string sThermicalScreenProperty = "64FDA7E8-36BA-4618-8699-2FA13B09597B";
        public const string sBardagesOssatureThicknessProperty = "205092A3-1024-472B-97DE-59CD63ADA3A4";
        public const string sBardagesAdditionalOssatureThicknessProperty = "CA918134-16A2-4B89-9F89-292829AF3DF0";
        public const string sBardagesMaximalThicknessProperty = "3AAA9D39-918F-4260-A33A-0D12FE6C369B";
        public const string sSidingOrientation = "B179467D-B497-45CE-9061-401C20272D1B";
        public const string sParoisThermicResistanceProperty = "064409E0-A2FC-4750-B195-3DE246F1BA49";
        public const string sThermicTransmissionCoefficientProperty = "A589796E-5277-4742-8D08-2A61D74FC515";
        /// <summary>
        /// Same string as sIntermediarFloorInteriorIsolantThickness, so a lookup by value cannot
        /// tell these two names apart.
        /// </summary>
        public const string sRoofInternalIsolantThicknessProperty = "179B80D3-19B7-40A9-BC40-0AC558844348";
        public const string sRoofIsolantThicknessProperty = "29DF0152-A24F-44D7-83A7-6D656DC7B328";
        public const string sAcousticAffaiblissementProperty = "BD3E2AF0-BFCA-419B-BB6F-451935B074A7";
        public const string sITEInSituThermicalConductivityProperty = "611F3267-70EF-410B-8DCC-1E0877C9638B";
        public const string sITEInSitu1LitIsolantThicknessProperty = "89E9C776-7DBB-4301-8566-FF75E0C61212";
        public const string sITEInSitu2LitIsolantThicknessProperty = "931F23DA-1F34-4DD0-A5DA-3B329A639A8A";
        public const string sStructuralElementThicknessProperty = "D05EF7BE-37D3-46ED-8548-E311A471E93B";
        public const string sWoodPanneauThicknessProperty = "84B4BC5F-88D2-40D4-A5BC-4621E0B5D38E";
        public const string sComplementIsolantThicknessProperty = "5234F91D-B518-41A6-9A78-A6A8ED5F3A35";
        public const string sComplementIsolantThermicConductivity = "823D2900-159C-4735-B77E-63BE782EE175";
        public const string sIsolantFirstCoucheThicknessProperty = "066AAEB4-9CA8-4DFE-A8E7-AE0CB5E825CA";
        public const string sIsolantFirstCoucheThermicConductivityProperty = "053EFE54-3806-48F7-8139-427A06FBBF8C";
        public const string sRoofTerrasseThermicResistanceProperty = "D97E6D01-4DBA-455A-B00A-7D1744D5FF14";
        public const string sRoofTerrasseFireResistanceProperty = "BACE7427-EE9E-42B2-AD60-921F8D71C0E8";
        public const string sRoofTerrasseParement = "6FB972B5-DC5E-4156-94E3-221B8BD3639F";
        /// <summary>
        /// The sCBC constants from here through sCBCExternalParoisId are family GUIDs that
        /// GetCBCParameterGuid returns; each one is the result for at least one paroi id in
        /// BRIVAVIAParoisManager.
        /// </summary>
        public const string sCBCWallID = "D6E31120-CE2F-4A39-912A-F8446E2F45E6";
        public const string sCBCMOBID = "7C267A9B-2B87-4E5D-966D-08519261CF8E";
        public const string sCBCFOBID = "40C77039-79D2-406B-87C0-31952B96335C";
        public const string sCBCInteriorWallID = "A7429A8B-8181-4521-9864-AE66C75A158B";
        public const string sCBCInteriorWallCLTID = "80667ADD-446C-4356-B47C-6B544A02171B";
        public const string sCBCFloorID = "A762D0C2-CE0C-4E1C-B4D8-A8B7C96BD27C";
        public const string sCBCIntermeriadFloorID = "3EB41D97-B5F1-4D4B-8892-4DA4525FB9AD";
        public const string sCBCIntermeriadFloorCLTID = "4322ACE4-F899-4104-9222-F6D90DF2C6E7";
        public const string sCBCPlatelageParoisId = "226F76B6-9978-4953-867D-DB4026CA517B";
        public const string sCBCITEInSituID = "A6D5C9DF-DA46-4433-9614-B2494D1CC65B";
        public const string sCBCITEFire = "B28EC6D7-1BE4-4798-BA6F-64134C65B451";
        public const string sCBCITENoFire = "C09FA943-C00D-4F32-9782-5CECE419C263";
        public const string sCBCITEExternalParementID = "7C4ADB10-CF83-4C4D-B637-92E2D7EF1AFB";

        public const string sCBCFOBNoFireID = "B2C7E728-4A76-4323-AD74-394E7F94EE2F";
        public const string sCBCToitureParoisId = "6ED8034F-F6C2-4CC1-9A1B-314148BD09D7";
        public const string sCBCToitureTerasseID = "C0DC5B2D-8689-40B6-A609-6502EBA6D8C7";
        public const string sCBCBardageId = "A5EB257A-1D58-4A22-B269-B6C4D10EFF22";
        public const string sCBCParquetParoisId = "BB0EDE90-D468-445E-A178-B5862DAE0F6F";
        public const string sCBCExternalParoisId = "5447CC40-5DFA-41E0-84A1-7CAE2CF1CA84";

        /// <summary>
        /// Another "#" placeholder placed among the real GUIDs; its prefix, not its position in the
        /// list, is what marks it as a placeholder.
        /// </summary>
        public const string sParoisThicknessFakeProperty = "#PAROIS_THICKNESS";
        public const string sParquetSousCoucheThicknessProperty = "43E44900-F4C2-4507-A598-60BF43221725";
        public const string sParquetMotifProperty = "6861FC94-C37F-4949-A464-85FDD1C4D17E";
        public const string sParquetWoodThicknessProperty = "2F2D461A-5A08-4794-BB0F-B61F3A9BD052";
        public const string sFOBMOBInternalIsolantThickness = "14631FD0-0F15-42DD-86A3-8793C88B9827";
        public const string sFOBMOBInternalIsolantThermicConductivity = "4E5DF3DE-067F-41E1-9912-0EA0A7CC325D";
        public const string sFOBMOBInteriorIsolantThickness = "F4357B5F-16E5-45E8-8074-A35CA8405D51";
        public const string sFOBMOBINteriorIsolantThermicConductivity = "1392B810-1E1F-40D2-B11E-97A0D4AF5D6A";
        public const string sFOBMOBExteriorIsolantThickness = "6D231B77-A082-436A-A7DA-AB5C2C3E1C6B";
        /// <summary>
        /// Same value as sITEInSituThermicalConductivityProperty.
        /// </summary>
        public const string sFOBMOBExteriorIsolantThermicConductivity = "611F3267-70EF-410B-8DCC-1E0877C9638B";
        public const string sFOBMOBExteriorThermicalScreenThickness = "893596A2-E984-4A9E-B238-0633CB66EA1A";
        /// <summary>
        /// Same value as sThermicalScreenProperty, so both keys are equal strings and match the
        /// same entries.
        /// </summary>
        public const string sFOBMOBExteriorThermicalScreenName = "64FDA7E8-36BA-4618-8699-2FA13B09597B";
        public const string sFOBMOBVoileStabiliteThickness = "D1E6921D-0303-4A18-931A-021C77FA59DC";
        public const string sVoileContreventementThickness = "C02A1919-424D-4D7C-89B3-FE7C9C0129A7";
        public const string sGlobalThicknessFakeProperty = "#GLOBAL_THICKNESS";
        public const string sCBCFamilyProperty = "69329C4B-E236-4A44-946E-120CC475808A";
        public const string sInteriorWallVideThicknessProperty = "50177B96-2D07-4E62-9FB5-3268EA1FBDA5";
        public const string sPlatelageAvailableHeightsProperty = "53E268E8-5F44-4271-9E22-58ACBFF243B2";

        public BRIVAVIAProperty()
        {

        }

        /// <summary>
        /// Compared against the constants above and tested by IsBRIVAVIAFakeProperty. It has no
        /// format check, so any string is accepted.
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// Reading never yields null: a null or empty backing value comes back as "", while the
        /// setter stores whatever it is given, including null.
        /// </summary>
        public string Name { get
            {
                if (String.IsNullOrEmpty(mName))
                {
                    return "";
                }
                return mName;
            } set
            {
                mName = value;
            } }
        public string TMPCAOData { get; set; }
        public string UnitString { get; set; }
        public string Description { get
            {
                if (String.IsNullOrEmpty(mDescription))
                {
                    return "";
                }
                return mDescription;
            } set
            {
                mDescription = value;
            } }


        /// <summary>
        /// Splits the id on '.' and scans the segments left to right, returning the family GUID of
        /// the first segment that matches a known paroi id, or "" if none matches. Example: for
        /// "X.Y", where X matches nothing and Y equals sWoodSidingID, the first pass yields nothing
        /// and the second returns sCBCBardageId. A null inParoiId throws at Split.
        /// </summary>
        public static string GetCBCParameterGuid(string inParoiId) {
            // Splitting on a single separator always yields at least one element, so an id with no
            // '.' is checked as one whole segment.
            string[] lParoiIdArray = inParoiId.Split('.');
            foreach (string lId in lParoiIdArray)
            {
                // Reset for each segment so a match in one segment cannot carry into the next.
                // Every check below still runs, and if a segment equaled two ids, the later
                // assignment would win.
                string lFamillyGuid = "";
                // Each == here is ordinal string equality against a BRIVAVIAParoisManager id, so a
                // difference in case or any surrounding spaces in a segment prevents a match.
                if (lId == BRIVAVIAParoisManager.sExteriorWallNoFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCWallID;
                }
                if (lId == BRIVAVIAParoisManager.sExteriorWallFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCMOBID;
                }
                if (lId == BRIVAVIAParoisManager.sFacadeWallFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCFOBID;
                }
                if (lId == BRIVAVIAParoisManager.sInteriorWallID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCInteriorWallID;
                }
                if (lId == BRIVAVIAParoisManager.sIntermediateFloorID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCIntermeriadFloorID;
                }
                if (lId == BRIVAVIAParoisManager.sBaseFloorID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCFloorID;
                }

                // This one test calls Contains on sRoofId instead of using ==, so a segment
                // matches according to what Contains means for that member's type.
                if (BRIVAVIAParoisManager.sRoofId.Contains(lId))
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCToitureParoisId;
                }
                // These are separate ifs rather than else-ifs, so if sRoofTerrasseId equalled the
                // segment it would overwrite a roof match made just above.
                if (lId == BRIVAVIAParoisManager.sRoofTerrasseId)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCToitureTerasseID;
                }
                if (lId == BRIVAVIAParoisManager.sWoodSidingID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCBardageId;
                }
                if (lId == BRIVAVIAParoisManager.sWoodenFloorID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCParquetParoisId;
                }
                if (lId == BRIVAVIAParoisManager.sExternalParoisID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCExternalParoisId;
                }
                if (lId == BRIVAVIAParoisManager.sPlatelagesId)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCPlatelageParoisId;
                }
                if (lId == BRIVAVIAParoisManager.sITEPrefabFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCITEFire;
                }
                if (lId == BRIVAVIAParoisManager.sITEPrefabNoFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCITENoFire;
                }

                if (lId == BRIVAVIAParoisManager.sITEInSituID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCITEInSituID;
                }
                if (lId == BRIVAVIAParoisManager.sITEExternalParoisID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCITEExternalParementID;
                }
                if (lId == BRIVAVIAParoisManager.sFacadeWallNoFireID)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCFOBNoFireID;
                }

                // sPlanchersCLT and sMursInterieurCLT map to their own CLT family GUIDs, which are
                // distinct from sCBCIntermeriadFloorID and sCBCInteriorWallID.
                if (lId == BRIVAVIAParoisManager.sPlanchersCLT)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCIntermeriadFloorCLTID;
                }
                if (lId == BRIVAVIAParoisManager.sMursInterieurCLT)
                {
                    lFamillyGuid = BRIVAVIAProperty.sCBCInteriorWallCLTID;
                }
                

                // Only a non-empty result ends the scan; a segment that matches nothing falls
                // through to the next one.
                if (!String.IsNullOrEmpty(lFamillyGuid))
                {
                    return lFamillyGuid;
                }
            }
            // Reached when no segment matches, for example an id none of whose parts is
            // recognised.
            return "";
        }

        public string ParameterType { get; set; }

        /// <summary>
        /// True when Guid starts with "#", the marker of placeholder keys such as
        /// sFamilyNameFakeProperty; the GUID-shaped keys begin with a hex digit and return false.
        /// Guid must be set first, because it starts as null and calling StartsWith on null throws.
        /// </summary>
        public bool IsBRIVAVIAFakeProperty()
        {
            if (Guid.StartsWith("#"))
            {
                return true;
            }
            return false;
        }

    }
}
