/*
 * Builds an in-memory catalogue of layered construction solutions and answers lookups from it for
 * server solutions. Initialize creates the list and then runs two loaders in turn: one reads a
 * tab-separated file beside the executing assembly, the other a JSON file in the same folder. Each
 * loader clears the shared list before adding entries. The lookup methods walk that list linearly
 * and return the first entry whose type id matches. That entry's layers, Revit type name or a
 * wall, siding, floor or roof configuration object is returned, or an empty or null result when
 * nothing matches.
 */
using static BRIVAVIA.BRIVAVIABackEndManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BRIVAVIA
{
    public class LayerData
    {
        /// <summary>
        /// Shared store filled by both loaders and read by every lookup; it is null until
        /// Initialize runs, so lookups before then would throw on the foreach.
        /// </summary>
        public List<BRIVAVIASolutionLayers> mSolutionsLayers { get; set; }

        public LayerData()
        {

        }

        /// <summary>
        /// The list must exist before the loaders run, because LoadLayers calls Clear on it first;
        /// after both calls the list holds what LoadLayersJson read.
        /// </summary>
        public void Initialize()
        {
            mSolutionsLayers = new List<BRIVAVIASolutionLayers>();

            //load layers
            LoadLayers();
            LoadLayersJson();
        }

        public void Terminate()
        {
        }

        /// <summary>
        /// Matches on the solution's SolutionId, while the other lookups match on a property value
        /// read from the solution.
        /// </summary>
        public string GetSolutionRevitType(BRIVAVIAServerSolution inSolution)
        {
            foreach (BRIVAVIASolutionLayers Solution in mSolutionsLayers)
            {
                if (Solution.SolutionTypeId == inSolution.SolutionId)
                {
                    return Solution.SolutionRevitType;
                }
            }

            // An empty string, not null, signals that no loaded entry has this id.
            return "";
        }

        public BRIVAVIASolutionLayers GetSolutionLayers(BRIVAVIAServerSolution inSolution)
        {
            // Reads the solution property under the fixed key string and uses its value as the
            // type id for the private overload.
            return GetSolutionLayers(BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1"));
        }

        /// <summary>
        /// First match wins, so if two entries share an id, the one loaded earlier is returned;
        /// null when none match.
        /// </summary>
        private BRIVAVIASolutionLayers GetSolutionLayers(string inId)
        {
            foreach (BRIVAVIASolutionLayers Solution in mSolutionsLayers)
            {
                if (Solution.SolutionTypeId == inId)
                {
                    return Solution;
                }
            }

            return null;
        }
        
        /* layers */
        private void LoadLayers()
        {
            this.mSolutionsLayers.Clear();

            //Now see if we can find the file
            String LayerFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Constants.kLayersFile;

            // A missing tab-separated file leaves the list empty without error.
            if (File.Exists(LayerFile))
            {
                //read the stuff
                String[] list = File.ReadAllLines(LayerFile);
                // Count only serves to skip the first line, which is treated as a header.
                int Count = 0;
                foreach (String line in list)
                {
                    //skip the header line
                    if (Count > 0)
                    {
                        String[] items = line.Split('\t');
                        // Each remaining line becomes a solution entry or is dropped by the length
                        // check.
                        AddLayerFromCsvData(items);
                    }
                    Count++;
                }
            }

        }


        //Load layer from CSV
        private void AddLayerFromCsvData(String[] values)
        {
            //Validate
            if (values.Length < 8)
            {
                return;
            }

            BRIVAVIASolutionLayers SolutionLayers = new BRIVAVIASolutionLayers();

            SolutionLayers.SolutionTypeId = values[0];
            SolutionLayers.SolutionTypeName = values[1];
            SolutionLayers.SolutionRevitType = values[2];

            // Columns from index 3 are read in triples of name, thickness and function. With 9
            // columns, i=3 reads 3–5, i=6 reads 6–8, and i=9 stops because 11 < 9 fails. With 8
            // columns only the triple at 3–5 is read.
            for (int i = 3; i + 2 < values.Length; i = i + 3)
            {
                BRIVAVIALayer layer = new BRIVAVIALayer();

                layer.Name = values[i];
                // A triple with an empty name or empty thickness is skipped entirely; the loop
                // still advances by three.
                if (layer.Name == "")
                {
                    continue;
                }
                if (values[i + 1] == "")
                {
                    continue;
                }

                String ThicknessString = values[i + 1];
                // Decimal commas become points, e.g. "12,5" turns into "12.5", and the thickness
                // is kept as a string.
                ThicknessString = ThicknessString.Replace(",", ".");
                layer.Thickness = ThicknessString;
                
                // The function text is lowercased before being compared with the constants. An
                // empty function falls back to Finish1, while any other unmatched text leaves
                // Function unassigned.
                String Function = values[i + 2].ToLower();
                if (Function == Constants.kFinish1)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Finish1;
                }
                if (Function == Constants.kFinish2)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Finish2;
                }
                if (Function == Constants.kInsulation)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Insulation;
                }
                if (Function == Constants.kMembrane)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Membrane;
                }
                if (Function == Constants.kStructure)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Structure;
                }
                if (Function == Constants.kSubstrate)
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Substrate;
                }
                if (Function == Constants.kStructuralDeck )
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.StructuralDeck;
                }
                if (Function == "")
                {
                    layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Finish1;
                }

                layer.ForceIfZeroThickness = false;

                bool CreateAlways = false;
                // The flag is read from the column right after this triple's function when that
                // column exists, and otherwise treated as empty.
                String createAlways = i + 3 < values.Length ? values[i + 3].ToLower() : "";
                if (createAlways == "true")
                {
                    layer.ForceIfZeroThickness = CreateAlways;
                }
                
                SolutionLayers.Layers.Add(layer);
            }

            // The solution is added even if every triple was skipped, giving an entry with no
            // layers.
            this.mSolutionsLayers.Add(SolutionLayers);
        }

        /* Load Layers JSON */

        private void LoadLayersJson()
        {
            // Anything LoadLayers put in the list is removed here, so the JSON file alone
            // determines the final contents.
            this.mSolutionsLayers.Clear();

            //open and read JSON file
            using (StreamReader read_line = File.OpenText(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Constants.kLayersFileJson))
            using (JsonTextReader reader = new JsonTextReader(read_line))
            {
                // The JSON root must be an array; the cast throws for any other token. Each
                // element needs the keys codification, family_id, family_name, revit_type and
                // layers.
                JArray list = (JArray)JToken.ReadFrom(reader);

                foreach (var item in list)
                {
                    // Reset for each solution so that core-boundary marking restarts per solution.
                    bool CoreBoundarySet = false;
                    //creates a list of Solutions
                    BRIVAVIASolutionLayers SolutionLayers = new BRIVAVIASolutionLayers()
                    {
                        SolutionCodification = item["codification"].ToString(),
                        SolutionTypeId = item["family_id"].ToString(),
                        SolutionTypeName = item["family_name"].ToString(),
                        SolutionRevitType = item["revit_type"].ToString()
                    };

                    //creates a list of layers inside the solution list
                    foreach (var layerInformation in item["layers"])
                    {
                        BRIVAVIALayer Layer = new BRIVAVIALayer()
                        {
                            Name = layerInformation["material_name"].ToString(),
                        };

                        // Commas become points and curly braces are stripped, so "{20,5}" becomes
                        // "20.5".
                        String ThicknessString = layerInformation["thickness"].ToString();
                        ThicknessString = ThicknessString.Replace(",", ".");
                        ThicknessString = ThicknessString.Replace("{", "");
                        ThicknessString = ThicknessString.Replace("}", "");
                        Layer.Thickness = ThicknessString;
                        
                        // Unlike the tab-separated loader, the function text is not lowercased and
                        // has no empty-string fallback, so unmatched text leaves Function
                        // unassigned.
                        String Function = layerInformation["function"].ToString();
                        if (Function == Constants.kFinish1)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Finish1;
                        }
                        if (Function == Constants.kFinish2)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Finish2;
                        }
                        if (Function == Constants.kInsulation)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Insulation;
                        }
                        if (Function == Constants.kMembrane)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Membrane;
                        }
                        if (Function == Constants.kStructure)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Structure;
                        }
                        if (Function == Constants.kSubstrate)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.Substrate;
                        }
                        if (Function == Constants.kStructuralDeck)
                        {
                            Layer.Function = Autodesk.Revit.DB.MaterialFunctionAssignment.StructuralDeck;
                        }
                        Layer.IsCoreBoundary = false;
                        Layer.IsSecondCoreBoundary = false;
                        // The first layer whose function equals CoreBoundary gets IsCoreBoundary.
                        // Every later one in the same solution gets IsSecondCoreBoundary instead.
                        if (Function == Constants.CoreBoundary && !CoreBoundarySet)
                        {
                            Layer.IsCoreBoundary = true;
                            CoreBoundarySet = true;
                        }
                        else if (Function == Constants.CoreBoundary)
                        { 
                            Layer.IsSecondCoreBoundary = true;
                        }
                        Layer.ForceIfZeroThickness = false;
                        // Only the exact string "true" sets the flag; a missing create_if_zero key
                        // makes ToString throw.
                        if (layerInformation["create_if_zero"].ToString() == "true")
                        {
                            Layer.ForceIfZeroThickness = true;
                        }
                        SolutionLayers.Layers.Add(Layer);
                    }
                    this.mSolutionsLayers.Add(SolutionLayers);
                }
            }
        }

        /// <summary>
        /// Picks the configuration type from the matching entry's Revit type string: exterior and
        /// interior walls carry a wall function, base floor and floor differ by the boolean passed
        /// in.
        /// </summary>
        internal BRIVAVIASolution.RevitConfiguration GetSolutionRevitConfiguration(BRIVAVIAServerSolution inSolution)
        {
            foreach (BRIVAVIASolutionLayers Solution in mSolutionsLayers)
            {
                // The property value is re-read on every pass through the loop. An entry with a
                // matching id but an unrecognised Revit type falls through, and the search
                // continues with later entries.
                if (Solution.SolutionTypeId == BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1"))
                {
                    if (Solution.SolutionRevitType == Constants.kExteriorWall)
                    {
                        return new BRIVAVIASolution.RevitWallConfiguration(Autodesk.Revit.DB.WallFunction.Exterior);
                    }
                    if (Solution.SolutionRevitType == Constants.kInteriorWall)
                    {
                        return new BRIVAVIASolution.RevitWallConfiguration(Autodesk.Revit.DB.WallFunction.Interior);
                    }
                    if (Solution.SolutionRevitType == Constants.kWall)
                    {
                        return new BRIVAVIASolution.RevitWallConfiguration();
                    }
                    if (Solution.SolutionRevitType == Constants.kSidingWall)
                    {
                        return new BRIVAVIASolution.RevitSidingConfiguration();
                    }
                    if (Solution.SolutionRevitType == Constants.kBaseFloor)
                    {
                        return new BRIVAVIASolution.RevitFloorConfiguration(true); 
                    }
                    if (Solution.SolutionRevitType == Constants.kFloor)
                    {
                        return new BRIVAVIASolution.RevitFloorConfiguration(false);
                    }
                    if (Solution.SolutionRevitType == Constants.kRoof)
                    {
                        return new BRIVAVIASolution.RevitRoofConfiguration();
                    }
                }

            }

            // Null when no entry matches, or when no matching entry has a recognised Revit type.
            return null;
        }
    }
}
