/*
 * External command that sets spacing between selected pipes from a table of insulation criteria.
 * Saved criteria are read as JSON, with a default distance as text, from extensible storage on the
 * project information element. Without stored data, an empty view model and "0" are used. The user
 * then picks the pipe that keeps its position and the pipes to space. The criteria window opens
 * modally with unit labels from the project's display units, and ApplyDistance runs after it
 * closes.
 */
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace SELMEMEX.EvenlyDistributeInsul
{
    [Transaction(TransactionMode.Manual)]
    class EvenlyDistributeInsulTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activePlan = doc.ActiveView;
            var Lista = new EvanlyDistributeViewModel();
            string defaultDist = "0";

            // Schema.Lookup returns null when the schema is not registered in this session,
            // leaving the defaults.
            Schema dataSchema = Schema.Lookup(zajednicki.ExtStorage.EvenlyDistInsulDataGuid);
            if (dataSchema != null)
            {
                Entity dataEntity = doc.ProjectInformation.GetEntity(dataSchema);

                // An invalid entity means the project information holds no data under this schema.
                if (dataEntity.IsValid())
                {
                    
                    string savedTableData = dataEntity.Get<string>("CriteriaListaJson");
                    defaultDist = dataEntity.Get<string>("defaultDist");
                    Lista = JsonConvert.DeserializeObject<EvanlyDistributeViewModel>(savedTableData);
                }
            }
                
            


            // This check runs after the stored data is read, so that read happens even when the
            // command is refused.
            if (activePlan is ViewPlan == false && activePlan is ViewDrafting == false && activePlan is ViewSection == false)
            {
                TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                return Result.Cancelled;
            }

            try
            {
                Selection uiSelection = uidoc.Selection;
                Reference firstPipeRef = uiSelection.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select pipe that will keep position");
                Pipe referentPipe = doc.GetElement(firstPipeRef) as Pipe;

                List<Pipe> SelectedPipes = zajednicki.Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                
                DistPerInsulWindow window = new DistPerInsulWindow(doc, Lista, uiapp);
                window.DefaultDistance.Text = defaultDist;
                // The display unit system's enum name picks inch or millimetre labels; any value
                // other than imperial takes the millimetre branch.
                if(doc.DisplayUnitSystem.ToString() == "IMPERIAL")
                {
                    window.DefaultInInches.Content = "in";
                    window.firstPipeSizeLabel.Content = "Size (in):";
                    window.secondPipeSizeLabel.Content = "Size (in):";
                    window.insulTicknesLabel.Content = "Insulation (in):";
                    window.addDistanceLabel.Content = "Clearance (in):";

                }
                else
                {
                    window.DefaultInInches.Content = "mm";
                    window.firstPipeSizeLabel.Content = "Size (mm):";
                    window.secondPipeSizeLabel.Content = "Size (mm):";
                    window.insulTicknesLabel.Content = "Insulation (mm):";
                    window.addDistanceLabel.Content = "Clearance (mm):";
                }

                window.ShowDialog();

                // This call follows the dialog however the window was closed, using whatever the
                // window and the list hold at that moment.
                EvenlyDistributeInsulGen.ApplyDistance(doc, activePlan, SelectedPipes, referentPipe, Lista, window);



            }
            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }


            return Result.Succeeded;
        }
        
        public static void AddCriteriaToList(EvanlyDistributeViewModel listaKriterijuma, string firstOperator, string first_pipeSize, string secondOperator, string second_pipeSize, string insulationThicknes, string distance)
        {
            listaKriterijuma.AddCriteria(firstOperator, first_pipeSize, secondOperator, second_pipeSize, insulationThicknes, distance);
        }

        /// <summary>
        /// Selected rows are copied into a separate list first, so SelectedItems is not changed
        /// while it is being enumerated. Items that are not data models, such as the grid's new-row
        /// placeholder, are skipped.
        /// </summary>
        public static void RemoveCriteriaFromList(EvanlyDistributeViewModel listaKriterijuma, DataGrid postojecaLista)
        {
            List<EvenlyDistributeDataModel> SelektovaniKriterijumi = new List<EvenlyDistributeDataModel>();
            foreach (object selectedItem in postojecaLista.SelectedItems)
            {
                EvenlyDistributeDataModel Izolacija = selectedItem as EvenlyDistributeDataModel;
                if (Izolacija != null)
                {
                    SelektovaniKriterijumi.Add(Izolacija);
                }
            }
            listaKriterijuma.RemoveCriteria(SelektovaniKriterijumi);
                
        }
    }
}
