/*
 * Binds catalogue properties to materials as shared parameters. CreateNewSharedParameters skips
 * built-in properties and passes each remaining name to CreateNewSharedParameter, which takes the
 * definition from the base class, widens any existing binding's categories and inserts or
 * re-inserts the binding. These calls change the document's bindings, so they must run inside an
 * open transaction.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using SyleVel.ValdeFenModelClasses;

namespace RevitDBImporter.RevitDBManager
{
    /// <summary>
    /// Binds shared parameters to materials: one text parameter per catalogue property.
    /// </summary>
    public class MaterialSharedParameterManager : SharedParameterManager
    {
        public MaterialSharedParameterManager(Document revitDocument)
            : base(revitDocument)
        {
        }

        /// <summary>
        /// Built-in properties need no shared parameter and are skipped.
        /// </summary>
        public void CreateNewSharedParameters(IList<PropertySet> propertySets)
        {
            foreach (PropertySet propertySet in propertySets)
            {
                foreach (Property property in propertySet.Properties)
                {
                    if (!ParameterIsBuiltInParameter(property))
                    {
                        // Every property becomes an instance text parameter in the data group,
                        // whatever its catalogue type.
                        CreateNewSharedParameter(property.Name, BuiltInCategory.OST_Materials, null,
                                                 GetParameterBuiltinGroup(property).ToString(), true, ParameterType.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the parameter to the category; a parameter already bound is bound again with the
        /// category added. The description is not kept.
        /// </summary>
        public void CreateNewSharedParameter(string name, BuiltInCategory category, string description, string parameterGroup, bool instance, ParameterType parameterType)
        {
            Definition definition = CreateDefinition(name, parameterType);
            CategorySet categorySet = RevitDocument.Application.Create.NewCategorySet();
            ElementBinding existing = RevitDocument.ParameterBindings.get_Item(definition) as ElementBinding;
            if (existing != null)
            {
                // Copying the already bound categories keeps the rebinding from dropping them: a
                // parameter bound to materials and then bound for project information ends up on
                // both.
                foreach (Category existingCategory in existing.Categories)
                {
                    categorySet.Insert(existingCategory);
                }
            }
            categorySet.Insert(Category.GetCategory(RevitDocument, category));

            Binding binding = instance ? (Binding)RevitDocument.Application.Create.NewInstanceBinding(categorySet)
                                       : RevitDocument.Application.Create.NewTypeBinding(categorySet);
            // The group arrives as its enum name and is parsed back; a name that is not a member
            // throws.
            BuiltInParameterGroup group = (BuiltInParameterGroup)Enum.Parse(typeof(BuiltInParameterGroup), parameterGroup);
            // Insert returns false when the definition is already bound; ReInsert then replaces
            // that binding with the widened one.
            if (!RevitDocument.ParameterBindings.Insert(definition, binding, group))
            {
                RevitDocument.ParameterBindings.ReInsert(definition, binding, group);
            }
        }
    }
}
