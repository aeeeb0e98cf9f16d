/*
 * Provides helpers for the active document's model elements. They collect instances whose category
 * has material quantities, report whether an instance's type carries a non-empty "KINTUUID" value,
 * and read an element's computed host area in the parameter's display units. Each helper takes the
 * document from the command data when it is called.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace RevitDBImporter.RevitModelManager
{
    public static class ModelElementsManager
    {

        public static IList<Element> GetAllModelElements(ExternalCommandData commandData)
        {

            UIApplication ui = commandData.Application;
            UIDocument uidoc = ui.ActiveUIDocument;
            Document revitProject = uidoc.Document;

            List<Element> modelElements = new List<Element>();

            // WhereElementIsNotElementType keeps only placed instances and excludes types.
            FilteredElementCollector allModelElementsCollector = new FilteredElementCollector(revitProject).WhereElementIsNotElementType();

            foreach (Element element in allModelElementsCollector)
            {
                // Elements without a category, such as some internal objects, are skipped before
                // HasMaterialQuantities is read.
                if (element.Category != null && element.Category.HasMaterialQuantities)
                {
                    modelElements.Add(element);
                }
            }

            return modelElements;
        }

        public static bool CheckIfElementIsObvivel(Element element, ExternalCommandData commandData) 
        {

            UIApplication ui = commandData.Application;
            UIDocument uidoc = ui.ActiveUIDocument;
            Document revitProject = uidoc.Document;

            // The cast yields null if the type id does not resolve to an ElementType. The catch
            // below then turns the failed lookup into false.
            ElementType elementType = revitProject.GetElement(element.GetTypeId()) as ElementType;

            try {
                Parameter kuuidParameter = elementType.LookupParameter("KINTUUID");

                // The method returns true only when the parameter exists, holds a value and that
                // value is not an empty string.
                if (kuuidParameter != null && kuuidParameter.HasValue && kuuidParameter.AsString() != "") {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public static double GetElementArea(Element element, ExternalCommandData commandData)
        {
            // This throws if the element has no computed host area parameter.
            Parameter areaParameter = element.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED);
            ForgeTypeId typeId = element.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED).GetUnitTypeId();
            double areaInInternalUnits = areaParameter.AsDouble();

            // The value is converted from Revit's internal square feet into the parameter's own
            // unit. For example, 10.7639 internal becomes about 1 if that unit is square metres.
            double areaInDisplayUnits = UnitUtils.ConvertFromInternalUnits(areaInInternalUnits, typeId);

            return areaInDisplayUnits;

        }

    }
}
