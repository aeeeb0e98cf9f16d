/*
 * Provides the ceiling-specific type lookups for the generic buildup importer. Ceilings use the
 * category OST_Ceilings and the type class CeilingType. Unlike the base class, the template search
 * here does not check the category. The element-to-type lookup goes through the element's type id,
 * with no cast to a ceiling instance class.
 */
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
    public partial class BIMCeilingImporter : BIMImporter
    {
        public BIMCeilingImporter(ExternalCommandData commandData, Buildup buildupToImport) : base (commandData, BuiltInCategory.OST_Ceilings, typeof(CeilingType), buildupToImport)
        {
        }

        protected override HostObjAttributes getExistingElementTypeObject(Document revitProject)
        {
            FilteredElementCollector elementTypeCollector = new FilteredElementCollector(revitProject);

            elementTypeCollector.OfClass(this.ElementType);

            List<Element> elementTypes = elementTypeCollector.ToList();

            HostObjAttributes elementTypeObject = null;

            foreach (Element element in elementTypes)
            {
                // A template must be exactly a CeilingType, not a subclass, and must have a
                // compound structure. The first such type in collector order is used. If none
                // matches, null is returned, and the later Duplicate call in the base class fails.
                if ((element.GetType() == this.ElementType) && (element as HostObjAttributes).GetCompoundStructure() != null)
                {
                    elementTypeObject = element as HostObjAttributes;
                    break;
                }
            }

            return elementTypeObject;
        }

        protected override HostObjAttributes getElementType(Element element)
        {
            // Any element with a type id resolves here, because the id is looked up in the
            // element's own document. A type that is not HostObjAttributes yields null.
            return element.Document.GetElement(element.GetTypeId()) as HostObjAttributes;
        }
    }
}
