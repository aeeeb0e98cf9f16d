using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.IO;

namespace RevitDBImporter.RevitDBManager
{
    public class SharedParameterManager
    {
        private readonly Autodesk.Revit.ApplicationServices.Application app;
        private readonly Document revitProject;
        private readonly HostObjAttributes elementType;

        /// <summary>
        /// The document is taken from the active UI document once, here.
        /// </summary>
        public SharedParameterManager(Autodesk.Revit.ApplicationServices.Application app, UIApplication uiApp, HostObjAttributes elementType)
        {
            this.app = app;
            this.revitProject = uiApp.ActiveUIDocument.Document;
            this.elementType = elementType;
        }

        // Binds a text type parameter for every property that is neither built in nor already on the type.
        public void CreateNewSharedParameters(IList<Property> properties, BuiltInCategory category)
        {
            DefinitionFile definitionFile = this.OpenSharedParameterFile();

            foreach (Property property in properties)
            {
                // Built-in and already present parameters are skipped, so a repeated call adds
                // nothing for them.
                if (ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type) || this.elementType.LookupParameter(property.Name) != null) continue;

                string groupName = string.IsNullOrEmpty(property.Group) ? "Obvivel" : property.Group;
                DefinitionGroup group = definitionFile.Groups.get_Item(groupName) ?? definitionFile.Groups.Create(groupName);
                // An existing definition is reused with whatever type it already has.
                Definition definition = group.Definitions.get_Item(property.Name) ?? group.Definitions.Create(new ExternalDefinitionCreationOptions(property.Name, ParameterType.Text));

                ElementBinding binding = this.revitProject.ParameterBindings.get_Item(definition) as ElementBinding;

                if (binding == null)
                {
                    CategorySet categories = this.app.Create.NewCategorySet();
                    categories.Insert(Category.GetCategory(this.revitProject, category));
                    // A type binding: the value is held per type, not per instance.
                    this.revitProject.ParameterBindings.Insert(definition, this.app.Create.NewTypeBinding(categories));
                }
                else
                {
                    binding.Categories.Insert(Category.GetCategory(this.revitProject, category));
                    // ReInsert is what applies the added category; changing the category set alone
                    // is not enough.
                    this.revitProject.ParameterBindings.ReInsert(definition, binding);
                }
            }
        }

        private DefinitionFile OpenSharedParameterFile()
        {
            if (!File.Exists(this.app.SharedParametersFilename))
            {
                // With no file set or the file gone, a temp file is used and created empty; the
                // setting stays on it afterwards.
                this.app.SharedParametersFilename = Path.Combine(Path.GetTempPath(), "ObvivelSharedParameters.txt");

                if (!File.Exists(this.app.SharedParametersFilename)) File.WriteAllText(this.app.SharedParametersFilename, "");
            }

            return this.app.OpenSharedParameterFile();
        }
    }
}
