// Stand-in for the host CAD API: the groups of a shared parameter file.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        private readonly DefinitionFile file;
        private readonly List<DefinitionGroup> items = new List<DefinitionGroup>();

        internal DefinitionGroups(DefinitionFile file) { this.file = file; }

        public DefinitionGroup Create(string name)
        {
            if (items.Any(g => g.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("A group with this name already exists.", "name");
            DefinitionGroup group = Add(name);
            file.Save();
            return group;
        }

        public DefinitionGroup get_Item(string name) => items.FirstOrDefault(g => g.Name == name);

        internal DefinitionGroup Add(string name)
        {
            var group = new DefinitionGroup(file, name);
            items.Add(group);
            return group;
        }

        public IEnumerator<DefinitionGroup> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
