/*
 * Chooses the typed importer for a property with two checks: the property's Type picks list-value
 * or range handling, and its DataType picks the generic argument (bool, float, int, otherwise
 * string). The matching typed factory is built with the same destination, plus the FamilyManager
 * when the target is a family parameter, and its GetImporter supplies the result. Each typed
 * factory repeats the Parameter/FamilyParameter split itself, so this class only has to pick the
 * right constructor. Types other than VALUE_LIST and RANGE yield null.
 */
using Autodesk.Revit.DB;
using Common;
using SyleVel.ValdeFenModelClasses;
using RevitDBImporter.Importer.PropertyValueImporters;
using System;

namespace RevitDBImporter.Importer.Factory
{
    public class PropertyValueImporterManager : PropertyValueImporterFactory
    {
        public PropertyValueImporterManager(Parameter destination, Property propertyToImport) : base(destination, propertyToImport)
        {
        }

        public PropertyValueImporterManager(FamilyManager familyManager, FamilyParameter destination, Property propertyToImport) : base(familyManager, destination, propertyToImport)
        {
        }

        /// <summary>
        /// Example: a RANGE property with DataType REAL and a FamilyParameter destination goes to
        /// BoundedValuePropertyImporterFactory&lt;float&gt; built with FamilyManager. That returns
        /// a BoundedValuePropertyImporter&lt;float&gt; bound to that family parameter.
        /// </summary>
        public override PropertyValueImporter GetImporter()
        {
            // The property object must already be the generic ListValueProperty<T> or
            // BoundedValueProperty<T> whose T matches its DataType. Otherwise the as casts below
            // give null, and that null is what the factory receives.
            if(PropertyToImport.Type == PropertyType.VALUE_LIST)
            {
                if (PropertyToImport.DataType == PropertyDataType.BOOLEAN)
                {
                    // A destination that is not a Parameter is treated as a FamilyParameter; as
                    // turns any other type into null.
                    if(Destination is Parameter)
                    {
                        return new ListValuePropertyImporterFactory<Boolean>(Destination as Parameter, PropertyToImport as ListValueProperty<Boolean>).GetImporter();
                    }
                    return new ListValuePropertyImporterFactory<Boolean>(FamilyManager, Destination as FamilyParameter, PropertyToImport as ListValueProperty<Boolean>).GetImporter();
                }
                else if (PropertyToImport.DataType == PropertyDataType.REAL)
                {
                    // REAL maps to float, not double, so the property must have been built with
                    // float as its type argument.
                    if (Destination is Parameter)
                    {
                        return new ListValuePropertyImporterFactory<float>(Destination as Parameter, PropertyToImport as ListValueProperty<float>).GetImporter();
                    }
                    return new ListValuePropertyImporterFactory<float>(FamilyManager, Destination as FamilyParameter, PropertyToImport as ListValueProperty<float>).GetImporter();
                }
                else if (PropertyToImport.DataType == PropertyDataType.INTEGER)
                {
                    if (Destination is Parameter)
                    {
                        return new ListValuePropertyImporterFactory<int>(Destination as Parameter, PropertyToImport as ListValueProperty<int>).GetImporter();
                    }
                    return new ListValuePropertyImporterFactory<int>(FamilyManager, Destination as FamilyParameter, PropertyToImport as ListValueProperty<int>).GetImporter();
                }
                // Every DataType other than BOOLEAN, REAL and INTEGER falls through to string
                // handling, so the value list is read as ListValueProperty<string>.
                if (Destination is Parameter)
                {
                    return new ListValuePropertyImporterFactory<string>(Destination as Parameter, PropertyToImport as ListValueProperty<string>).GetImporter();
                }
                return new ListValuePropertyImporterFactory<string>(FamilyManager, Destination as FamilyParameter, PropertyToImport as ListValueProperty<string>).GetImporter();
            }
            else if (PropertyToImport.Type == PropertyType.RANGE)
            {
                if (PropertyToImport.DataType == PropertyDataType.BOOLEAN)
                {
                    if (Destination is Parameter)
                    {
                        return new BoundedValuePropertyImporterFactory<Boolean>(Destination as Parameter, PropertyToImport as BoundedValueProperty<Boolean>).GetImporter();
                    }
                    return new BoundedValuePropertyImporterFactory<Boolean>(FamilyManager, Destination as FamilyParameter, PropertyToImport as BoundedValueProperty<Boolean>).GetImporter();
                }
                else if (PropertyToImport.DataType == PropertyDataType.REAL)
                {
                    if (Destination is Parameter)
                    {
                        return new BoundedValuePropertyImporterFactory<float>(Destination as Parameter, PropertyToImport as BoundedValueProperty<float>).GetImporter();
                    }
                    return new BoundedValuePropertyImporterFactory<float>(FamilyManager, Destination as FamilyParameter, PropertyToImport as BoundedValueProperty<float>).GetImporter();
                }
                else if (PropertyToImport.DataType == PropertyDataType.INTEGER)
                {
                    if (Destination is Parameter)
                    {
                        return new BoundedValuePropertyImporterFactory<int>(Destination as Parameter, PropertyToImport as BoundedValueProperty<int>).GetImporter();
                    }
                    return new BoundedValuePropertyImporterFactory<int>(FamilyManager, Destination as FamilyParameter, PropertyToImport as BoundedValueProperty<int>).GetImporter();
                }
                else
                {
                    // As in the list branch, unmatched DataTypes use string, here read as
                    // BoundedValueProperty<string>.
                    if (Destination is Parameter)
                    {
                        return new BoundedValuePropertyImporterFactory<string>(Destination as Parameter, PropertyToImport as BoundedValueProperty<string>).GetImporter();
                    }
                    return new BoundedValuePropertyImporterFactory<string>(FamilyManager, Destination as FamilyParameter, PropertyToImport as BoundedValueProperty<string>).GetImporter();
                }
            }
            // Reached only when Type is neither VALUE_LIST nor RANGE; callers get null rather than
            // an importer.
            return null;
        }
    }
}
