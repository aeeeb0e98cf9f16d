/*
 * Base importer that turns a deserialized Buildup into a Revit host type such as a wall, floor,
 * roof or ceiling type. Subclasses fix the category and the type class and say how to reach an
 * instance's type. Import runs in one transaction and rolls back on any exception. It duplicates a
 * template type under the buildup name, creates materials for the layers, replaces the compound
 * structure, and then fills parameters. Update, in its own transaction, finds the type by name
 * instead of duplicating. It refreshes the materials, clears and rebuilds the structure and
 * parameters, and commits or rolls back according to ImportHasError. Messages and titles for the
 * dialogs come from the Buildup itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using RevitDBImporter.Exceptions;
using RevitDBImporter.RevitDBManager;
using RevitDBImporter.Utils;
using Buildup = RevitDBImporter.RevitDBManager.Buildup;

namespace RevitDBImporter
{
    public abstract class BIMImporter : IBIMImporter
    {
        /// <summary>
        /// This is the Revit type class, such as WallType. It filters the collectors and must equal
        /// an element's runtime type exactly for that element to serve as a template.
        /// </summary>
        private readonly Type elementType;
        /// <summary>
        /// The category narrows the template search and is passed on when shared parameters are
        /// bound.
        /// </summary>
        private readonly BuiltInCategory elementCategory;
        private Buildup buildupToImport;
        /// <summary>
        /// A new manager is created on every CreateNewCompoundStructure call, so this field keeps
        /// no state between calls.
        /// </summary>
        private CompoundStructureManager compoundStructureManager;
        private Document revitProject;
        private Autodesk.Revit.ApplicationServices.Application app;
        private UIApplication uiApp;
        protected bool ImportHasError { get; set; } = false;

        protected Type ElementType { get => elementType; }
        protected Document RevitProject { get; }
        protected Autodesk.Revit.ApplicationServices.Application App { get; }
        protected UIApplication UIApp { get; }

        protected abstract HostObjAttributes getElementType(Element element);

        /// <summary>
        /// The document captured here is the one active when the importer is built. Later switching
        /// of the active view does not change the document that gets imported into.
        /// </summary>
        public BIMImporter(ExternalCommandData commandData, BuiltInCategory elementCategory, Type elementTypeToBeImported, Buildup buildupToImport)
        {
            this.elementType = elementTypeToBeImported;
            this.elementCategory = elementCategory;
            this.buildupToImport = buildupToImport;
            this.uiApp = commandData.Application;
            this.app = this.uiApp.Application;
            this.revitProject = this.uiApp.ActiveUIDocument.Document;
        }

        public virtual void Import() 
        {
            // Buildup.Dispose has an empty body. Leaving this block therefore frees nothing, and
            // buildupToImport stays readable afterwards.
            using (Buildup buildup = this.buildupToImport)
            {
                using (Transaction transaction = new Transaction(revitProject)) 
                {
                    // If the transaction fails to start, the method returns silently, with no
                    // changes and no dialog.
                    if (transaction.Start("Create New Buildup") == TransactionStatus.Started) 
                    {
                        HostObjAttributes newElementType = null;
                        try
                        {

                            // Duplicating comes first, so a name clash throws TypeExistsException
                            // before any material is created. The rollback in the catch undoes
                            // whatever steps did run.
                            newElementType = this.CreateNewElementTypeObjectFromExistingOne();

                            this.CreateMaterials(this.revitProject, buildup.Layers);

                            CompoundStructure buildupStructure = this.CreateNewCompoundStructure(newElementType);
                            
                            // A null structure leaves the layers copied from the template type in
                            // place.
                            if (buildupStructure != null) newElementType.SetCompoundStructure(buildupStructure);

                            this.ImportDynamicParameters(newElementType, this.elementCategory);

                            // The text is Message1, a space, the buildup name, a space and
                            // Message2. For example, "Buildup", "Wall A" and "imported" give
                            // "Buildup Wall A imported". The dialog appears before Commit.
                            System.Windows.Forms.MessageBox.Show(this.buildupToImport.ImportSuccessMessage1 + " " + buildup.Name + " " + this.buildupToImport.ImportSuccessMessage2, this.buildupToImport.ImportSuccessTitle);

                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Only a name clash gets the specific "existing" message. Every other
                            // failure, including an invalid compound structure or a missing
                            // template, shows the generic failure text.
                            if (ex is TypeExistsException)
                            {
                                System.Windows.Forms.MessageBox.Show(this.buildupToImport.ImportExistingMessage, this.buildupToImport.ImportFailedTitle);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(this.buildupToImport.ImportFailedMessage, this.buildupToImport.ImportFailedTitle);
                            }
                            // Rolling back discards the duplicated type, the new materials and the
                            // parameter changes together.
                            transaction.RollBack();
                            return;
                        }
                    }
                }
            }
                
        }

        public virtual void Update() 
        {
            using (Buildup buildup = this.buildupToImport)
            {
                using (Transaction transaction = new Transaction(revitProject))
                {
                    if (transaction.Start("Update Buildup") == TransactionStatus.Started) 
                    {
                        // Update has no catch. An exception here or in the steps below leaves the
                        // method with the transaction still uncommitted.
                        this.UpdateMaterials(this.revitProject, buildup.Layers);

                        // This lookup searches every HostObjAttributes class, not just this
                        // importer's type class. If no name matches, it returns null and the next
                        // call fails on it.
                        HostObjAttributes existingElement = this.getExistingElementTypeByName(buildup.Name);

                        // Clearing here and again inside ImportDynamicParameters means values
                        // absent from the buildup end up empty rather than keeping their old
                        // values.
                        this.UnsetParameters(existingElement);

                        CompoundStructure buildupStructure = this.CreateNewCompoundStructure(existingElement);

                        if (buildupStructure != null) existingElement.SetCompoundStructure(buildupStructure);

                        this.ImportDynamicParameters(existingElement, this.elementCategory);

                        // The error flag is read only after every step has run. Here the rollback
                        // happens before the dialog, while Import shows its dialog before
                        // committing.
                        if (ImportHasError)
                        {
                            transaction.RollBack();
                            System.Windows.Forms.MessageBox.Show(this.buildupToImport.ImportFailedMessage, this.buildupToImport.ImportFailedTitle);
                        }
                        else
                        {
                            transaction.Commit();
                            System.Windows.Forms.MessageBox.Show(this.buildupToImport.ImportSuccessMessage1 + " " + buildup.Name + " " + this.buildupToImport.ImportSuccessMessage2, this.buildupToImport.ImportSuccessTitle);
                        }
                    }
                }
            }
        }

        public string getNameOfTheElementToBeImported()
        {
            return this.buildupToImport.Name;
        }

        /// <summary>
        /// The match is an exact, case-sensitive name comparison over every element of the type
        /// class, whatever its category.
        /// </summary>
        protected virtual bool typeExists(string name)
        {
            FilteredElementCollector elementTypeCollector = new FilteredElementCollector(this.revitProject);

            elementTypeCollector.OfClass(this.elementType);

            List<Element> elementTypes = elementTypeCollector.ToList();

            foreach (Element element in elementTypes)
            {
                if (element.Name == name) return true;
            }

            return false;

        }

        /// <summary>
        /// The first match in collector order wins. It must be exactly the type class, not a
        /// subclass, must have a compound structure and must be in this importer's category. If
        /// none match, the method returns null.
        /// </summary>
        protected virtual HostObjAttributes getExistingElementTypeObject(Document revitProject)
        {
            FilteredElementCollector elementTypeCollector = new FilteredElementCollector(revitProject);

            elementTypeCollector.OfClass(this.elementType);

            List<Element> elementTypes = elementTypeCollector.ToList();

            HostObjAttributes elementTypeObject = null;

            // This converts the BuiltInCategory into the id form that element.Category.Id is
            // compared against.
            ElementId elementCategoryId = new ElementId(this.elementCategory);

            foreach (Element element in elementTypes)
            {
                if ((element.GetType() == this.elementType) && (element as HostObjAttributes).GetCompoundStructure() != null && element.Category.Id == elementCategoryId)
                {
                    elementTypeObject = element as HostObjAttributes;
                    if (elementTypeObject != null)
                    {
                        break;
                    }
                }
            }

            return elementTypeObject;
        }

        /// <summary>
        /// The method returns the first HostObjAttributes with this exact name, or null. The match
        /// can be a type of another category that shares the name.
        /// </summary>
        protected virtual HostObjAttributes getExistingElementTypeByName(string name)
        {
            FilteredElementCollector elementTypeCollector = new FilteredElementCollector(revitProject);

            elementTypeCollector.OfClass(typeof(HostObjAttributes));

            List<Element> elementTypes = elementTypeCollector.ToList();

            foreach (Element element in elementTypes)
            {
                if (element.Name == name) return element as HostObjAttributes;
            }

            return null;
        }

        protected virtual HostObjAttributes CreateNewElementTypeObjectFromExistingOne()
        {
            // Checking the name first keeps Duplicate from being asked for a name that is already
            // taken.
            if (!this.typeExists(this.buildupToImport.Name))
            {
                HostObjAttributes existingElementTypeObject = this.getExistingElementTypeObject(this.revitProject);
                
                // Duplicate copies the template, including its compound structure and parameter
                // values. The later steps overwrite these.
                return existingElementTypeObject.Duplicate(this.buildupToImport.Name) as HostObjAttributes;
            }
            else
            {
                throw new TypeExistsException();
            }
        }

        protected virtual void CreateMaterials(Document doc, IList<Layer> layers)
        {
            foreach (Layer layer in layers)
            {
                // Each layer is handled separately, in list order, by
                // MaterialsManager.FindOrCreate.
                MaterialsManager.FindOrCreate(doc, layer);
            }
        }

        protected virtual void UpdateMaterials(Document doc, IList<Layer> layers)
        {
            foreach (Layer layer in layers)
            {
                // Each material is matched by the layer name and refreshed from the layer's
                // properties, or created if it is missing.
                MaterialsManager.UpdateOrCreate(doc, layer.Name, layer.Properties);
            }
        }


        protected virtual CompoundStructure CreateNewCompoundStructure(HostObjAttributes newElementType)
        {

            this.compoundStructureManager = new CompoundStructureManager(this.revitProject);

            // The structure comes from the given type, and its layers are then replaced with the
            // buildup layers in list order.
            CompoundStructure structure = this.compoundStructureManager.GetCompoundStructure(newElementType);

            this.compoundStructureManager.SetLayers(structure, this.buildupToImport.Layers);

            // These empty dictionaries are replaced by the out arguments of IsValid. Only errorMap
            // is read afterwards.
            IDictionary<int, CompoundStructureError> errorMap = new Dictionary<int, CompoundStructureError>();
            IDictionary<int, int> modificationMap = new Dictionary<int, int>();

            if (structure.IsValid(this.revitProject, out errorMap, out modificationMap))
            {
                return structure;
            }
            else
            {
                // The message is each error's enum name followed by a newline. For example, two
                // errors give "A\nB\n". The exception ends up as the generic failure in Import.
                string message = "";
                foreach (KeyValuePair<int, CompoundStructureError> pair in errorMap)
                {
                    message += (pair.Value.ToString() + "\n");
                }

                throw new Exception(message);
            }

        }

        /// <summary>
        /// Shared parameters for the category are created first, so that LookupParameter by name
        /// can find them below. Then every bound parameter is cleared. Then each buildup property
        /// is written: a property whose Type names a BuiltInParameter goes to that built-in
        /// parameter, and any other property goes to the parameter with the same name.
        /// </summary>
        protected virtual void ImportDynamicParameters(HostObjAttributes elementType, BuiltInCategory category)
        {
            SharedParameterManager manager = new SharedParameterManager(this.app, this.uiApp, elementType);

            manager.CreateNewSharedParameters(this.buildupToImport.Properties, category);

            this.UnsetParameters(elementType);

            Parameter parameter;

            foreach (Property property in this.buildupToImport.Properties)
            {
                if (ParameterNameToBuiltInParameterParser.BuiltinParameterExists(property.Type))
                {
                    BuiltInParameter builtInParameter = ParameterNameToBuiltInParameterParser.Parse(property.Type);

                    parameter = elementType.get_Parameter(builtInParameter);
                }
                else
                {
                    parameter = elementType.LookupParameter(property.Name);
                }

                // This changes the Property object inside the buildup, so a null value stays ""
                // for any later reads.
                if (property.Value == null) property.Value = "";
                
                // An image property with a non-empty value downloads a picture named after the
                // type and attaches it to the type. In this branch the parameter itself is never
                // Set.
                if (property.Type != null && property.Type == "ALL_MODEL_TYPE_IMAGE" && property.Value != "") 
                {
 
                    string systemImagePath = SystemMainImageDownloader.DownloadSystemMainImage(elementType.Name, property.Value);

                    RevitImageManager imageManager = new RevitImageManager(this.revitProject);

                    imageManager.addImageToElementTypeButDontDuplicate(elementType, @systemImagePath);
                }
                else 
                {
                    // A property with no matching parameter on the type is skipped without any
                    // error.
                    if (parameter != null)
                    {
                        parameter.Set(property.Value);
                    }
                }
                
            }

            // Every wall type that is imported or updated gets Function set to Interior,
            // overriding whatever the template or the properties held.
            if (elementType is WallType)
            {
                (elementType as WallType).Function = WallFunction.Interior;
            }
        }

        protected virtual void UnsetParameters(HostObjAttributes typeAsHostObjAttributes)
        {
            BindingMap bindingMap = revitProject.ParameterBindings;
            // The iterator walks every parameter binding in the project, not only those that apply
            // to this type's category.
            DefinitionBindingMapIterator iterator = revitProject.ParameterBindings.ForwardIterator();

            // Reset places the iterator before the first binding, so the first MoveNext lands on
            // it.
            iterator.Reset();
            while (iterator.MoveNext())
            {
                InternalDefinition internalDefinition = (InternalDefinition)iterator.Key;

                Parameter parameter = typeAsHostObjAttributes.LookupParameter(internalDefinition.Name);

                // Read-only parameters and definitions that are not on this type are left as they
                // are. Every other match is set to an empty string.
                if (parameter != null && !parameter.IsReadOnly)
                {
                    parameter.Set("");
                }
            }
        }

        public Buildup GetBuildupToImport() 
        {
            return this.buildupToImport;
        }

    }
}
