/*
 * Holds shared string values: the relative paths of the layer data files, and the names used for
 * layer roles and for wall, floor and roof kinds.
 */
namespace BRIVAVIA
{
    static class Constants
    {
        /// <summary>
        /// Link to calcul value file.
        /// This file export calcul value beetween software and Revit.
        /// </summary>
        public static string kLayersFile = @"\resources\bdd\SolutionsLayers.csv".Replace('\\', System.IO.Path.DirectorySeparatorChar);
        /// <summary>
        /// Replace turns each backslash into the platform separator when the type initialises, so
        /// the path is unchanged on Windows and becomes "/resources/bdd/..." elsewhere; either way
        /// it starts with a separator.
        /// </summary>
        public static string kLayersFileJson = @"\resources\bdd\SolutionsLayers.json".Replace('\\', System.IO.Path.DirectorySeparatorChar);

        /// <summary>
        /// These are static fields rather than const or readonly, so any code in the assembly can
        /// reassign them at run time.
        /// </summary>
        public static string kUndefinedLayerName = "Undefined layer";

        // Layer naming
        public static string kFinish1 = "Finish1";
        public static string kFinish2 = "Finish2";
        public static string kInsulation = "Insulation";
        public static string kMembrane = "Membrane";
        public static string kStructure = "Structure";
        public static string kSubstrate = "Substrate";
        public static string kStructuralDeck = "StructuralDeck";
        public static string CoreBoundary = "CoreBoundary";
        public static string kInternalFinish = "InternalFinish";

        // WALL
        public static string kExteriorWall = "ExteriorWall";
        public static string kInteriorWall = "InteriorWall";
        public static string kWall = "Wall";


        public static string kSidingWall = "SidingWall";

        // FLOOR
        public static string kFloor = "Floor";
        public static string kBaseFloor = "BaseFloor";

        // ROOF
        public static string kRoof = "Roof";
    }
}
