/*
 * Gives subclasses one route to a shared parameter definition. CreateDefinition loads or creates
 * the shared parameter file, then finds or creates the plugin's group and, inside it, a definition
 * of the given name.
 */
using Autodesk.Revit.DB;
using Common;
using RevitDBImporter.Utils;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.RevitDBManager
{
    /// <summary>
    /// Finds or creates the plugin's shared parameter definitions (group Constants.SHARED_PARAMETER_GROUP
    /// of the shared parameter file, created if none is set).
    /// </summary>
    public abstract class SharedParameterManager
    {
        protected SharedParameterManager(Document revitDocument)
        {
            RevitDocument = revitDocument;
        }

        protected Document RevitDocument { get; }

        protected Definition CreateDefinition(Property property)
        {
            return CreateDefinition(property.Name, ParameterType.Text);
        }

        protected Definition CreateDefinition(string name, ParameterType parameterType)
        {
            DefinitionFile definitionFile = SharedParametersFileManager.CreateAndLoadSharedParametersFileIfOneIsNotLoaded(RevitDocument.Application);
            DefinitionGroup group = definitionFile.Groups.get_Item(Constants.SHARED_PARAMETER_GROUP)
                                    ?? definitionFile.Groups.Create(Constants.SHARED_PARAMETER_GROUP);
            // A definition found by name is returned as is, so parameterType applies only when the
            // definition is first created.
            return group.Definitions.get_Item(name)
                   ?? group.Definitions.Create(new ExternalDefinitionCreationOptions(name, parameterType));
        }

        protected bool ParameterIsBuiltInParameter(Property property)
        {
            // True when the property's type names a BuiltInParameter member; a null type gives
            // false.
            return ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type);
        }

        protected BuiltInParameterGroup GetParameterBuiltinGroup(Property property)
        {
            // The property is not read; every property goes to the data group.
            return BuiltInParameterGroup.PG_DATA;
        }
    }
}
