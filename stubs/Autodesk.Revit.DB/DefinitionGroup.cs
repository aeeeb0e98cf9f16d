// Stand-in for the host CAD API: a named group of definitions in a shared parameter file.
namespace Autodesk.Revit.DB
{
    public class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, string name)
        {
            Name = name;
            Definitions = new Definitions(file);
        }

        public string Name { get; }
        public Definitions Definitions { get; }
    }
}
