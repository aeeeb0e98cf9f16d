/*
 * Binds shared parameters for Product properties to a Revit category, as type or instance
 * parameters. Before binding, it merges the categories a same-named definition is already bound
 * to, so rebinding does not drop them. Properties treated as built-in are unbound instead. It also
 * reports whether a host type has a non-empty string value for a parameter.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using Autodesk.Revit.DB;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Utils;

namespace RevitDBImporter.RevitDBManager
{
    public class TypeSharedParameterManager : SharedParameterManager
    {

        public TypeSharedParameterManager(Document revitDocument)
            : base(revitDocument)
        {
        }

        public void CreateNewSharedParameter(Property property, BuiltInCategory category, bool instance = false)
        {
            CategorySet categorySet = RevitDocument.Application.Create.NewCategorySet();
            DefinitionBindingMapIterator iterator = RevitDocument.ParameterBindings.ForwardIterator();
            Category newCategory = null;
            Categories categories = RevitDocument.Settings.Categories;
            ElementId categoryId = new ElementId(category);

            // Resolves the BuiltInCategory to the document's Category object, which the category
            // set and the Contains check need.
            foreach (Category existingCategory in categories)
            {

                if (existingCategory.Id == categoryId)
                {
                    newCategory = existingCategory;
                    break;
                }
            }
            while (iterator.MoveNext())
            {
                Definition definition = iterator.Key;
                ElementBinding elementBinding = iterator.Current as ElementBinding;

                // Names are compared ignoring case under the current culture. If a same-named
                // definition already covers the target category, the method returns without
                // changing any binding.
                if (property.Name.Equals(definition.Name, System.StringComparison.CurrentCultureIgnoreCase))
                {
                    if (elementBinding.Categories.Contains(newCategory))
                    {
                        return;
                    }
                    // Existing categories are carried over so that the new binding is a superset
                    // of the old one.
                    foreach (Category existingCategory in (elementBinding.Categories))
                    {
                        categorySet.Insert(existingCategory);
                    }
                }
            }

            categorySet.Insert(newCategory);

            Binding binding = null;

            if (instance)
            {
                binding = RevitDocument.Application.Create.NewInstanceBinding(categorySet);
            }
            else
            {
                binding = RevitDocument.Application.Create.NewTypeBinding(categorySet);
            }

            Definition definitionToAdd = CreateDefinition(property);
            BindingMap revitBindingMap = RevitDocument.ParameterBindings;

            if (!ParameterIsBuiltInParameter(property))
            {
                BuiltInParameterGroup builtInParameterGroup = GetParameterBuiltinGroup(property);
                // Insert returns false when the definition is already bound. ReInsert then
                // replaces that binding with the merged category set and the chosen group.
                bool inserted = RevitDocument.ParameterBindings.Insert(definitionToAdd, binding, builtInParameterGroup);
                if (!inserted)
                {
                    RevitDocument.ParameterBindings.ReInsert(definitionToAdd, binding, builtInParameterGroup);
                }
            }
            else
            {
                // For built-in properties, any existing binding of the definition is removed
                // instead of added.
                if (revitBindingMap.Contains(definitionToAdd))
                {
                  revitBindingMap.Remove(definitionToAdd);
                }
            }
        }

        /// <summary>
        /// Binds every property of every set as a type parameter. Each call may rebind a parameter
        /// that an earlier property with the same name already bound.
        /// </summary>
        public void CreateNewSharedParameters(IList<PropertySet> properties, BuiltInCategory category)
        {
            foreach (PropertySet propertySet in properties)
            {
                foreach (Property property in propertySet.Properties)
                {
                    CreateNewSharedParameter(property, category, false);
                }
            }
        }

        public bool ElementHasParameterWithAssignedValue(HostObjAttributes type, string parameterName)
        {
            Parameter parameter = type.LookupParameter(parameterName);
            // Returns true only when the parameter exists and AsString gives neither null nor an
            // empty string. Non-string parameters usually give null here, so they return false.
            if (parameter != null && parameter.AsString() != string.Empty && parameter.AsString() != null)
                return true;
            return false;
        }
    }
}
