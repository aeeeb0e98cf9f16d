// Stand-in for the host CAD API: a shared parameter file, read from and written back to its text file
// (tab-separated "GROUP id name" and "PARAM guid name datatype datacategory group visible" lines).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Autodesk.Revit.DB
{
    public class DefinitionFile
    {
        private DefinitionFile(string filename)
        {
            Filename = filename;
            Groups = new DefinitionGroups(this);
        }

        public string Filename { get; }
        public DefinitionGroups Groups { get; }

        /// <summary>Reads the file; null when no file is set or it does not exist.</summary>
        internal static DefinitionFile Open(string filename)
        {
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename)) return null;
            var file = new DefinitionFile(filename);
            var groups = new Dictionary<string, DefinitionGroup>();
            foreach (string line in File.ReadAllLines(filename))
            {
                string[] f = line.Split('\t');
                if (f[0] == "GROUP" && f.Length > 2)
                    groups[f[1]] = file.Groups.Add(f[2]);
                else if (f[0] == "PARAM" && f.Length > 6 && groups.TryGetValue(f[5], out DefinitionGroup group))
                {
                    Enum.TryParse(f[3], true, out ParameterType type);
                    group.Definitions.Add(new ExternalDefinition { Name = f[2], GUID = Guid.Parse(f[1]), ParameterType = type, Visible = f[6] != "0" });
                }
            }
            return file;
        }

        internal void Save()
        {
            var sb = new StringBuilder();
            sb.AppendLine("*GROUP\tID\tNAME");
            int id = 0;
            foreach (DefinitionGroup g in Groups) sb.AppendLine("GROUP\t" + ++id + "\t" + g.Name);
            sb.AppendLine("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE");
            id = 0;
            foreach (DefinitionGroup g in Groups)
            {
                id++;
                foreach (ExternalDefinition d in g.Definitions)
                    sb.AppendLine("PARAM\t" + d.GUID + "\t" + d.Name + "\t" + d.ParameterType.ToString().ToUpperInvariant() + "\t\t" + id + "\t" + (d.Visible ? "1" : "0"));
            }
            File.WriteAllText(Filename, sb.ToString(), Encoding.Unicode);
        }
    }
}
