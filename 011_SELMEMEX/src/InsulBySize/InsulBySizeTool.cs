/*
 * Revit command that runs the insulation-by-size workflow. It loads the filter list saved as JSON
 * in extensible storage on the project information and opens the InsulBySize dialog with system
 * type names and insulation type names. If the user confirms, it saves the list back and runs
 * InsulBySizeGen.SelectAndAddInsulation once per filter in the active view. The resulting Report
 * rows are shown in InsulBySizeReport, and any exception is returned to Revit as Failed with its
 * message.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using UnitUtils = Autodesk.Revit.DB.UnitUtils;
using SELMEMEX;
using SELMEMEX.zajednicki;
using Autodesk.Revit.ApplicationServices;
using Newtonsoft.Json;


namespace SELMEMEX.InsulBySize
{
    [Transaction(TransactionMode.Manual)]
    class InsulBySizeTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View CurentView = doc.ActiveView;

            try
            {

                string units = doc.DisplayUnitSystem.ToString();



                // Starts empty and is replaced only when a stored list exists, so a project
                // without saved filters opens the dialog with an empty grid.
                InsulViewModel insulationFilterList = new InsulViewModel();

                //Retrieve All Filters
                Schema schema = Schema.Lookup(SELMEMEX.zajednicki.ExtStorage.InsulFilterListaGuid);
                // Schema.Lookup gives null when the schema is not registered in this session, and
                // IsValid is false when the project information has no entity for it. Both cases
                // keep the empty list.
                if (schema != null)
                {
                    Entity entity = doc.ProjectInformation.GetEntity(schema);
                    if (entity.IsValid())
                    {
                        string filterListJson = entity.Get<string>("FilterListaJson");
                        insulationFilterList = JsonConvert.DeserializeObject<InsulViewModel>(filterListJson);
                    }
                }






                List<Report> listaIzvestaja = new List<Report>();
                List<string> systemTypeNames = GetAllPipingSystemTypeNames(doc);
                systemTypeNames.Add("All");
                // "All" is appended last and its index is used as the default selection. With 3
                // system types the list has 4 items and number is 3.
                int number = systemTypeNames.Count() - 1;





                IList<ElementType> listaTipovaIzolacije = Izoliranje.GetAllPipeInsulationTypes(doc);
                IList<string> nazivTipovaIzolacije = Izoliranje.GetAllPipeInsulationTypeNames(doc);

                InsulBySize insulationFilters = new InsulBySize(doc, insulationFilterList, listaTipovaIzolacije, uiapp);
                insulationFilters.SystypeCombo.ItemsSource = systemTypeNames;
                insulationFilters.SystypeCombo.SelectedIndex = number;
                insulationFilters.InsulTypeypeCombo.ItemsSource = nazivTipovaIzolacije;
                insulationFilters.InsulTypeypeCombo.SelectedIndex = 0;

                //set up input feald units
                if (units == "IMPERIAL")
                {
                    // Only imperial documents relabel the size fields; other unit systems keep the
                    // labels defined in the XAML.
                    insulationFilters.firstPipeSizeLabel.Content = "Size (in):";
                    insulationFilters.secondPipeSizeLabel.Content = "Size (in):";
                    insulationFilters.thicknessDiaLabel.Content = "Thickness (in):";
                }


                //update ui sa filter listom
                if (insulationFilterList.Filteri.Count != 0)
                {
                    // Saved filters can be applied straight away, without adding a new one first.
                    insulationFilters.applyFilters.IsEnabled = true;
                }


                //results 

                bool resultAddFiltr = insulationFilters.ShowDialog() == true;

                // A cancelled dialog returns before the list is saved, so edits made in it are not
                // stored.
                if (resultAddFiltr != true) { return Result.Cancelled; }



                //Check including fittings
                bool includeFittings = true;
                // IsChecked is a nullable bool. Fittings are dropped only when it is explicitly
                // false, and override is on only when it is explicitly true.
                if (insulationFilters.includeFitings.IsChecked == false)
                {
                    includeFittings = false;
                }

                //Check if overriden is On

                bool overRideInsul = false;
                if (insulationFilters.overrideExisting.IsChecked == true)
                {
                    overRideInsul = true;
                }




                //Check if there is no insulation in model then also delete the existing ones.


                bool deleteGlobalyIninsulated = false;
                // The override flag is passed to SelectAndAddInsulation as the saIzolacijom and
                // sveCevi arguments, as well as overRideInsul.
                if (overRideInsul) { deleteGlobalyIninsulated = true; }
                //updateSaveList
                SELMEMEX.zajednicki.ExtStorage.SaveInsulFilterList(doc, insulationFilterList);


                //Process
                foreach (InsulDataModel filter in insulationFilterList.Filteri)
                {
                    // Filters run in list order in the active view, and each adds one report row
                    // whatever its outcome.
                    Report reportLine = InsulBySizeGen.SelectAndAddInsulation(doc, CurentView, deleteGlobalyIninsulated, filter.SysTypeName, filter.FirstOperator, filter.FirstDiameter, filter.SecondOperator, filter.SecondDiameter, deleteGlobalyIninsulated, filter.InsulationType, filter.InsulationThicknes, includeFittings, overRideInsul);
                    listaIzvestaja.Add(reportLine);
                }



                //Report

                InsulBySizeReport insulationReport = new InsulBySizeReport(listaIzvestaja, uiapp);


                // Succeeded is returned only after the report window is closed.
                insulationReport.ShowDialog();



                return Result.Succeeded;
            }
            catch (Exception e)
            {
                // message goes back to Revit with the Failed result.
                message = e.Message;
                return Result.Failed;
            }

        }

        //Pribavi sve system tipove
        public List<PipingSystemType> GetAllPipingSystemTypes(Document doc)
        {
            // Collects every PipingSystemType element in the document.
            return new FilteredElementCollector(doc)
                        .OfClass(typeof(PipingSystemType))
                        .Cast<PipingSystemType>()
                        .ToList();
        }

        //Prebavi sve nazive system tipova
        public List<string> GetAllPipingSystemTypeNames(Document doc)
        {
            // Names come in collector order; Execute appends "All" after them.
            return new FilteredElementCollector(doc)
                        .OfClass(typeof(PipingSystemType))
                        .Select(e => e.Name)
                        .ToList();
        }

        public static void AddFiltersToList(InsulViewModel insulationFilterList, string sysTypeName, string firstOperator, string firstDiameter, string secondOperator, string secondDiameter, string insulationType, string insulationThickness)
        {
            // Lets the dialog add filters through the view model's AddFilter.
            insulationFilterList.AddFilter(sysTypeName, firstOperator, firstDiameter, secondOperator, secondDiameter, insulationType, insulationThickness);

        }

        public static void RemoveFiltersFromList(InsulViewModel insulationFilterList, DataGrid filterList)
        {
            // Selected rows are gathered into a separate list first, so RemoveFilter receives a
            // fixed set rather than the grid's live selection. Selected items that are not
            // InsulDataModel are skipped.
            List<InsulDataModel> ItemListForRemoval = new List<InsulDataModel>();
            foreach (object item in filterList.SelectedItems)
            {
                if (item is InsulDataModel filter)
                {
                    ItemListForRemoval.Add(filter);
                }
            }
            insulationFilterList.RemoveFilter(ItemListForRemoval);



        }


    }
}
