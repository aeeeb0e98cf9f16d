/*
 * Asks the user to pick pipes and collects the distinct system abbreviations of those pipes. It
 * then scans the active view for non-type elements in a fixed category list and temporarily
 * isolates each one whose abbreviation text equals one of them. The isolation runs in its own
 * transaction, and UnIsolateSysByTypeTool turns it off.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using SELMEMEX.zajednicki;
using System.Linq;

namespace SELMEMEX.IsolateBySystemType
{
    /// <summary>
    /// Isolates in the active view the hangers, detail items, tags, equipment and duct accessories
    /// whose system abbreviation matches one of the picked pipes, together with the pipes, fittings,
    /// accessories and insulation of those systems.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    class IsolateBySysTypeTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            Autodesk.Revit.ApplicationServices.Application app = uiapp.Application;

            View CurentView = doc.ActiveView;
            List<string> systemTypeNames = new List<string>();
            try
            {

                // Abbreviations are read as value strings, so the matching below is plain text
                // equality.
                List<Pipe> listaPipe = Selekcija.SelektovanjeCevi(uidoc, doc, "Select reference pipes");


                foreach (Pipe pipe in listaPipe)
                {
                    string systemType = pipe.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM).AsValueString();
                    // Duplicates are skipped, so pipes with abbreviations "A", "A" and "B" leave
                    // the list as ["A", "B"].
                    bool boolSystemTypeZaCev = systemTypeNames.Any(s => s == systemType);
                    if (!boolSystemTypeZaCev)
                    {
                        systemTypeNames.Add(systemType);

                    }
                }
                // Only elements of these categories are considered. An element of any other
                // category with a matching abbreviation is hidden by the isolation.
                List<BuiltInCategory> builtInCategories = new List<BuiltInCategory> {

                    BuiltInCategory.OST_PipeCurves,
                    BuiltInCategory.OST_PipeFitting,
                    BuiltInCategory.OST_PipeAccessory,
                    BuiltInCategory.OST_PipeInsulations,
                    BuiltInCategory.OST_FabricationHangers,
                    BuiltInCategory.OST_FabricationHangerAdvanceSteel,
                    BuiltInCategory.OST_FabricationHangerAssemblies,
                    BuiltInCategory.OST_DetailComponents,
                    BuiltInCategory.OST_DetailComponentsTags,
                    BuiltInCategory.OST_AccessoryTags,
                    BuiltInCategory.OST_MechanicalEquipments,
                    BuiltInCategory.OST_DuctAccessory,


                };
                ElementMulticategoryFilter catFilter = new ElementMulticategoryFilter(builtInCategories);

                // Passing the view id limits the scan to elements in the active view, and element
                // types are excluded.
                ICollection<Element> collection = new FilteredElementCollector(doc, CurentView.Id).WherePasses(catFilter).WhereElementIsNotElementType().ToElements();

                List<ElementId> IDLIst = new List<ElementId>();

                foreach (Element item in collection)
                {
                    foreach (string systemType in systemTypeNames)
                    {
                        if (item != null)
                        {
                            // Elements without the abbreviation parameter, or with no value for
                            // it, are skipped rather than compared.
                            if (item.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM) != null)
                            {
                                if (item.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM).AsValueString() != null)
                                {
                                    if (item.get_Parameter(BuiltInParameter.RBS_SYSTEM_ABBREVIATION_PARAM).AsValueString() == systemType)
                                    {
                                        // Because the abbreviation list has no duplicates, each
                                        // element can match at most once, so IDLIst holds no
                                        // repeated ids.
                                        IDLIst.Add(item.Id);
                                    }
                                }
                            }
                        }
                    }
                }

                using (Transaction tr = new Transaction(doc, "Isolate by System Type"))//Isolate by System Type
                {
                    tr.Start();
                    // Everything in the active view that is not in IDLIst is hidden temporarily.
                    CurentView.IsolateElementsTemporary(IDLIst);
                    tr.Commit();
                }

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }

        }
    }
}
