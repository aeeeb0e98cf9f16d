/*
 * Dialog in which the user builds the list of insulation filters held in the shared
 * InsulViewModel. Add validates the entered criteria with InputCheck, converts sizes through
 * Konverzija.KonvertToIn when the document uses imperial display units, and appends the filter.
 * Remove deletes the selected grid rows. Apply is enabled only while the list has entries, and it
 * closes the window with DialogResult true, which lets the calling command go on to process the
 * filters.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using UnitUtils = Autodesk.Revit.DB.UnitUtils;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SELMEMEX.InsulBySize
{
    /// <summary>
    /// Interaction logic for InsulBySize.xaml
    /// </summary>
    public partial class InsulBySize : Window
    {
        public UIApplication _uiapp { get; }
        public InsulViewModel _insulViewModel { get; }
        public IList<ElementType> _listaTipovaIzolacije { get; }

        public Document _doc { get; }

        /// <summary>
        /// Properties are set before InitializeComponent. The grid is bound to the same view model
        /// instance the caller passed in, so filters added or removed here are seen by the caller
        /// after the dialog closes.
        /// </summary>
        public InsulBySize(Document doc, InsulViewModel insulationFilterList, IList<ElementType> listaTipovaIzolacije, UIApplication uiapp)
        {

            _insulViewModel = insulationFilterList;
            _listaTipovaIzolacije = listaTipovaIzolacije;
            _doc = doc;
            _uiapp = uiapp;
            InitializeComponent();


            FilterListGrid.DataContext = _insulViewModel;
            CenterToRevit(_uiapp);
        }

        private void addtoFilters_Click(object sender, RoutedEventArgs e)
        {
            string sysTypeName = SystypeCombo.SelectedItem.ToString();
            string insulationTypeString = InsulTypeypeCombo.SelectedItem.ToString();
            string firstPipeSizeText = firstPipeSize.Text;
            string firstOperator = FirstOperatorCombo.Text;
            string insulationThicknessText = InsulationTickness.Text;
            string secondOperator = SecondOperatorCombo.Text;
            string secondPipeSizeText = SecondPipeSize.Text;
            string warningText = "";

            //Check If the values are ok
            bool correctValue = InputCheck.CheckValue(_doc, firstOperator, firstPipeSizeText, secondOperator, secondPipeSizeText, insulationThicknessText, out warningText);

            ElementId selectedInsulTypeID = Izoliranje.IdOdabranogInsultTipa(insulationTypeString, _listaTipovaIzolacije);




            if (correctValue)
            {
                string firstPipeSize = "";
                string secondPipeSize = "";
                string insulationTickness = "";
                // The unit system is compared by its enum name. In any non-imperial document the
                // text is stored exactly as typed.
                if (_doc.DisplayUnitSystem.ToString() == "IMPERIAL")
                {
                    firstPipeSize = SELMEMEX.zajednicki.Konverzija.KonvertToIn(firstPipeSizeText);
                    secondPipeSize = SELMEMEX.zajednicki.Konverzija.KonvertToIn(secondPipeSizeText);
                    insulationTickness = SELMEMEX.zajednicki.Konverzija.KonvertToIn(insulationThicknessText);
                }
                else
                {
                    firstPipeSize = firstPipeSizeText;
                    secondPipeSize = secondPipeSizeText;
                    insulationTickness = insulationThicknessText;
                }
                InsulBySizeTool.AddFiltersToList(_insulViewModel, sysTypeName, firstOperator, firstPipeSize, secondOperator, secondPipeSize, InsulTypeypeCombo.Text, insulationTickness);
                // Apply is enabled and old warnings are cleared only after a successful add.
                if (_insulViewModel.Filteri.Count > 0) { applyFilters.IsEnabled = true; warningTextField.Text = string.Empty; }
            }
            else
            {
                // All messages collected by InputCheck are shown together, and the filter list is
                // left unchanged.
                warningTextField.Text = warningText;
            }
        }

        private void removeFilters_Click(object sender, RoutedEventArgs e)
        {
            // When removal empties the list, Apply is disabled again, so an empty filter set
            // cannot be confirmed.
            InsulBySizeTool.RemoveFiltersFromList(_insulViewModel, FilterListGrid);
            if (_insulViewModel.Filteri.Count == 0) { applyFilters.IsEnabled = false; };
            warningTextField.Text = string.Empty;
        }

        private void applyFilters_Click(object sender, RoutedEventArgs e)
        {
          
            // DialogResult true is what ShowDialog hands back to InsulBySizeTool.Execute; any
            // other way of closing makes Execute return Cancelled.
            this.DialogResult = true;
            this.Close();
        }

        private void FirstOperatorCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem comboBoxItem = this.FirstOperatorCombo.SelectedItem as ComboBoxItem;
            // An "=" first operator stands alone. The second operator is reset to its first item,
            // the second size is cleared, and both fields are disabled. Any other operator
            // re-enables them.
            if (comboBoxItem.Content.ToString() == "=")
            {
                this.SecondOperatorCombo.SelectedIndex = 0;
                this.SecondOperatorCombo.IsEnabled = false;
                this.SecondPipeSize.Text = "";
                this.SecondPipeSize.IsEnabled = false;
            }
            else
            {
                this.SecondOperatorCombo.IsEnabled = true;
                this.SecondPipeSize.IsEnabled = true;
            }

        }

        public void CenterToRevit(UIApplication uiapp)
        {
            // Setting the Revit main window as owner makes CenterOwner center the dialog over
            // Revit and keeps it in front of that window.
            System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(this);
            helper.Owner = uiapp.MainWindowHandle;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        private void SecondOperatorCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBoxItem comboBoxItem = this.SecondOperatorCombo.SelectedItem as ComboBoxItem;
            // Choosing the empty second operator clears the second size. This keeps the pair that
            // InputCheck requires to be both filled or both empty.
            if (comboBoxItem.Content.ToString() == "") { this.SecondPipeSize.Text = ""; }


        }
    }
}
