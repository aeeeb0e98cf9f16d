// Stand-in for the host CAD API: the definitions of a shared parameter group; Create writes the file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Definitions : IEnumerable<Definition>
    {
        private readonly DefinitionFile file;
        private readonly List<Definition> items = new List<Definition>();

        internal Definitions(DefinitionFile file) { this.file = file; }

        public Definition Create(ExternalDefinitionCreationOptions options)
        {
            if (items.Any(d => d.Name == options.Name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("A definition with this name already exists in the group.", "options");
            // This stub always gives the definition a new GUID, while Revit keeps a GUID that was
            // set in the creation options.
            var definition = new ExternalDefinition
            {
                Name = options.Name,
                GUID = Guid.NewGuid(),
                ParameterType = options.Type,
                Visible = options.Visible
            };
            Add(definition);
            file.Save();
            return definition;
        }

        public Definition get_Item(string name) => items.FirstOrDefault(d => d.Name == name);

        internal void Add(Definition definition) => items.Add(definition);

        public IEnumerator<Definition> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
