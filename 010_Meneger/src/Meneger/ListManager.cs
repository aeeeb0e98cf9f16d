/*
 * Entry command for the sheet manager in Revit. It refuses to run on a project without sheets,
 * runs the options dialog first when the project information lacks the settings parameter, and
 * then opens the manager form inside one transaction. Settings problems found while the form runs
 * surface as an exception with the message "Reasign", after which the form is opened once more.
 */
namespace Meneger
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;

    using Autodesk.Revit.Attributes;
    using Autodesk.Revit.DB;
    using Autodesk.Revit.UI;

    using Image = System.Drawing.Image;

    /// <summary>
    /// Класс внешней команды ListManager
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class ListManager:IExternalCommand
    {
        #region Закрытые поля // Paramter

        /// <summary>
        /// indeks + Opcii gives the name of the project-information parameter whose presence means
        /// the manager has been configured; NastrojkaMenedgera reuses both fields.
        /// </summary>
        public static string indeks = "APIListManeger";

        public static string Opcii = "nastrojka";

        private Document vnDocument;

        #endregion

        #region Методы

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            this.vnDocument = commandData.Application.ActiveUIDocument.Document;
            var listi = new FilteredElementCollector(this.vnDocument).OfClass(typeof(ViewSheet));
            if (listi.Count() == 0)
            {
                TaskDialog.Show("Менеджер листов", "Для работы Менеджера листов требуется хотя бы один лист в проекте");
                return Result.Failed;
            }

            if (!this.vnDocument.ProjectInformation.ParametersMap.Contains(indeks + Opcii))
            {
                var tran1 = new Transaction(this.vnDocument);
                tran1.SetName("list manager options");
                tran1.Start();
                
                var optionsForm = new OptionsForm(this.vnDocument, indeks, Opcii, OptionsForm.OptionsMode.Novoe);
                var dres1 = optionsForm.ShowDialog();
                // Only an explicit false from the dialog fails the command; the transaction is
                // still committed, so whatever the dialog wrote is kept.
                if (!dres1.GetValueOrDefault() && dres1.HasValue)
                {
                    tran1.Commit();
                    return Result.Failed;
                }

                tran1.Commit();
                this.zapusk();
                return Result.Succeeded;
            }

            this.zapusk();
            return Result.Succeeded;
        }

        #endregion

        #region Закрытые методы

        private void zapusk()
        {
            var tran = new Transaction(this.vnDocument);
            tran.SetName("List manager");
            tran.Start();
            try
            {
                var listForm = new ListManagerForm(this.vnDocument);
                listForm.ShowDialog();
            }
            catch (Exception e)
            {
                // NastrojkaMenedgera.Reasign throws "Reasign" after the options dialog is
                // accepted, so the form is rebuilt with the new settings; any other exception,
                // including "Canseled", rolls back all changes and propagates.
                if (e.Message == "Reasign")
                {
                    var listForm = new ListManagerForm(this.vnDocument);
                    listForm.ShowDialog();
                }
                else
                {
                    tran.RollBack();
                    throw e;
                }
            }

            // Regenerating before the commit makes the document reflect the sheet changes made in
            // the form.
            this.vnDocument.Regenerate();
            tran.Commit();
        }

        #endregion
    }
}
