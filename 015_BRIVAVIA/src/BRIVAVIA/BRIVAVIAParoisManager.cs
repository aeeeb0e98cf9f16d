/*
 * Maps backend table identifiers for wall, floor, roof, cladding and material solution tables to
 * French display labels. It also collects those identifiers into two arrays. The identifiers are
 * public static strings, but GetUserName compares against its own string literals rather than
 * these fields. An identifier it does not list maps to an empty label.
 */
namespace BRIVAVIA
{
    /// <summary>
    /// Allows to find technical informations about available solutions
    /// </summary>
    public class BRIVAVIAParoisManager
    {

        /// <summary>
        /// The arrays below copy these values when the class initialises. Reassigning a field later
        /// therefore changes neither the arrays nor GetUserName, which matches literals.
        /// </summary>
        public static string sExteriorWallNoFireID = "table1";
        public static string sExteriorWallFireID = "table13";
        public static string sFacadeWallFireID = "table12";
        public static string sFacadeWallNoFireID = "table15";
        public static string sInteriorWallID = "table3";
        public static string sITEInSituID = "table18";
        public static string sITEPrefabNoFireID = "table16";
        public static string sITEPrefabFireID = "table17";
        public static string sITEExternalParoisID = "table19";
        public static string sIntermediateFloorID = "table6";
        public static string sBaseFloorID = "table7";
        /// <summary>
        /// Roofs use a combined id made of two tables. GetUserName has no entry for this combined
        /// string and returns "" for it, while sAllSolutionsIds lists "table4" and "table5"
        /// separately.
        /// </summary>
        public static string sRoofId = "table4.table5";
        public static string sRoofTerrasseId = "table11";
        public static string sWoodSidingID = "table9";
        public static string sWoodenFloorID = "table10";
        public static string sExternalParoisID = "table2";
        public static string sStructuralWoodMaterialsId = "table21";
        public static string sPanelsMaterialsId = "table8";
        public static string sPlatelagesId = "table14";
        public static string sDXFTableId = "table20";
        public static string sMursInterieurCLT = "table23";
        public static string sPlanchersCLT = "table24";


        /// <summary>
        /// Holds 14 ids. It leaves out the facade-without-fire, ITE, CLT and panel-materials ids
        /// that sAllSolutionsIds includes.
        /// </summary>
        public static string[] sAllParoisIds = {sExteriorWallNoFireID, sExteriorWallFireID, sFacadeWallFireID,
        sInteriorWallID, sIntermediateFloorID, sBaseFloorID, sRoofId, sRoofTerrasseId, sWoodSidingID, sWoodenFloorID,
        sExternalParoisID, sStructuralWoodMaterialsId, sPlatelagesId, sDXFTableId};

        /// <summary>
        /// Empty strings sit between runs of ids, and code iterating this array gets "" from
        /// GetUserName for each of them.
        /// </summary>
        public static string[] sAllSolutionsIds = {sExteriorWallNoFireID, sExteriorWallFireID, sFacadeWallFireID, sFacadeWallNoFireID,
        sInteriorWallID, sMursInterieurCLT, "",
        sITEInSituID, sITEPrefabNoFireID, sITEPrefabFireID, sITEExternalParoisID, "",
        sIntermediateFloorID, sBaseFloorID, sPlanchersCLT, "",
        "table4", "table5", sRoofTerrasseId ,"", sWoodSidingID, sWoodenFloorID, sExternalParoisID, "",
            sStructuralWoodMaterialsId, sPanelsMaterialsId, "", sPlatelagesId, sDXFTableId};

        /// <summary>
        /// Get User name based on previous informations
        /// </summary>
        /// <param name="inParoisId"></param>
        /// <returns></returns>
        public static string GetUserName(string inParoisId)
        {
            // Matching is exact and case-sensitive, so ids such as "table22" or "Table1" fall
            // through to the empty label.
            if (inParoisId == "table1")
            {
                return "Murs extérieurs sans exigences globales feu façade";
            }
            else if (inParoisId == "table2")
            {
                return "Parements extérieurs simplifiés";
            }
            else if (inParoisId == "table3")
            {
                return "Murs Porteurs Intérieurs";
            }
            else if (inParoisId == "table4")
            {
                return "Charpente Traditionnelle";
            }
            else if (inParoisId == "table5")
            {
                return "Charpente Industrielle";
            }
            else if (inParoisId == "table6")
            {
                return "Planchers intermédiaires";
            }
            else if (inParoisId == "table7")
            {
                return "Planchers Bas";
            }
            else if (inParoisId == "table8")
            {
                return "Matériaux de structure -Sections existantes";
            }
            else if (inParoisId == "table9")
            {
                return "Bardage";
            }
            else if (inParoisId == "table10")
            {
                return "Parquets";
            }
            else if (inParoisId == "table11")
            {
                return "Toiture-terrasses";
            }
            else if (inParoisId == "table12")
            {
                return "Façades ossature bois avec exigences globales feu façade";
            }
            else if (inParoisId == "table13")
            {
                return "Murs extérieurs avec exigences globales feu façade";
            }
            else if (inParoisId == "table14")
            {
                return "Platelages extérieurs";
            }
            else if (inParoisId == "table15")
            {
                return "Façades ossature bois sans exigences globales feu façade";
            }
            else if (inParoisId == "table16")
            {
                return "ITE préfabriquée sans exigences globales feu façade";
            }
            else if (inParoisId == "table17")
            {
                return "ITE préfabriquée avec exigences globales feu façade";
            }
            else if (inParoisId == "table18")
            {
                return "ITE in situ";
            }
            else if (inParoisId == "table19")
            {
                return "Parements extérieurs simplifiés (pour ITE)";
            }
            else if (inParoisId == "table20")
            {
                return "DXF";
            }
            else if (inParoisId == "table21")
            {
                return "Matériaux de structure - Systèmes constructifs";
            }
            else if (inParoisId == "table23")
            {
                return "Murs porteurs intérieurs CLT";
            }
            else if (inParoisId == "table24")
            {
                return "Planchers intermédiaires CLT";
            }
            // Returning "" rather than null lets callers display or concatenate the result without
            // a null check.
            return "";
        }
    }
}
