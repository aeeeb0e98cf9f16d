using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SELMEMEX.zajednicki;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace SELMEMEX.EvenlyDistributeInsul
{
    /// <summary>
    /// Interaction logic for DistPerInsulWindow.xaml
    /// </summary>
    public partial class DistPerInsulWindow : Window
    {
        public UIApplication _uiapp { get; }
        public EvanlyDistributeViewModel _evanlyDistributeViewModel { get; }
        public Document _doc { get; }

        public DistPerInsulWindow(Document doc, EvanlyDistributeViewModel evanlyDistributeViewModel, UIApplication uiapp)
        {

            _uiapp = uiapp;
            _doc = doc;
            _evanlyDistributeViewModel = evanlyDistributeViewModel;

            InitializeComponent();
            // The DataContext is set after InitializeComponent because named controls such as
            // CriteriaListGrid exist only after that call. The grid binds its ItemsSource to
            // Kriterijumi.
            CriteriaListGrid.DataContext = _evanlyDistributeViewModel;

            CenterToRevit(_uiapp);
        }

        public void CenterToRevit(UIApplication uiapp)
        {

            WindowInteropHelper helper = new WindowInteropHelper(this);
            // Revit's main window is set as owner through its native handle. This keeps the dialog
            // above Revit and lets CenterOwner work. It has to happen before the window is shown.
            helper.Owner = uiapp.MainWindowHandle;

            WindowStartupLocation = WindowStartupLocation.CenterOwner;

        }

        private void addtoCriteria_Click(object sender, RoutedEventArgs e)
        {
            //get values
            string single_firstPipeSize_Value = firstPipeSize.Text;
            string single_firstOperator_Value = FirstOperatorCombo.Text;

            string single_secondPipeSize_Value = SecondPipeSize.Text;
            string single_secondOperator_Value = SecondOperatorCombo.Text;

            string single_insulThick_Value = InsulThick.Text;
            string single_distance_Value = Distance.Text;

            // Check validitey values of the columns
            string single_reason_Value = "";

            // Validation runs on the raw text before any unit conversion. single_reason_Value is
            // read only when the check fails, and then it is shown as the warning.
            bool firstPasValidity = CheckValueInsul.Check(this._doc, single_firstOperator_Value, single_firstPipeSize_Value, single_secondOperator_Value,
                                                          single_secondPipeSize_Value, single_insulThick_Value, single_distance_Value,
                                                          out single_reason_Value);

            // Clear the warning text field
            warningTextField.Text = string.Empty;

            if (firstPasValidity)
            {
                string first_pipe_size = "";
                string second_pipe_size = "";
                string insul_thickness = "";
                string distance = "";

                // DisplayUnitSystem is compared through its enum name, so only the imperial
                // display system takes this branch. Every other value, metric included, goes to
                // the else branch.
                if (_doc.DisplayUnitSystem.ToString() == "IMPERIAL")
                {
                    // In the imperial branch the row stores the converted strings, not the text
                    // the user typed.
                    first_pipe_size = Konverzija.KonvertToIn(single_firstPipeSize_Value);

                    // An empty second size means the rule has a single bound. It stays an empty
                    // string, so the second size column shows nothing for that row.
                    if (single_secondPipeSize_Value != "")
                    {
                        second_pipe_size = Konverzija.KonvertToIn(single_secondPipeSize_Value);
                    }
                    else
                    {
                        single_secondPipeSize_Value = "";
                    }

                    insul_thickness = Konverzija.KonvertToIn(single_insulThick_Value);
                    distance = Konverzija.KonvertToIn(single_distance_Value);

                    #region First
                    EvenlyDistributeInsulTool.AddCriteriaToList(_evanlyDistributeViewModel,
                    single_firstOperator_Value, first_pipeSize: first_pipe_size,
                    single_secondOperator_Value, second_pipeSize: second_pipe_size,
                    insulationThicknes: insul_thickness, distance);
                    #endregion

                }
                else
                {
                    // This branch stores the typed text in the row. The KrajnjaVrednost results
                    // are assigned here, but the call further down does not pass them on.
                    first_pipe_size = Konverzija.KrajnjaVrednost(_doc, single_firstPipeSize_Value).ToString();

                    if (single_secondPipeSize_Value != "")
                    {
                        second_pipe_size = Konverzija.KrajnjaVrednost(_doc, single_secondPipeSize_Value).ToString();
                    }
                    else
                    {
                        single_secondPipeSize_Value = "";
                    }

                    insul_thickness = Konverzija.KrajnjaVrednost(_doc, single_insulThick_Value).ToString();
                    distance = Konverzija.KrajnjaVrednost(_doc, single_distance_Value).ToString();

                    #region First
                    EvenlyDistributeInsulTool.AddCriteriaToList(_evanlyDistributeViewModel,
                     single_firstOperator_Value, first_pipeSize: single_firstPipeSize_Value,
                     single_secondOperator_Value, second_pipeSize: single_secondPipeSize_Value,
                     insulationThicknes: single_insulThick_Value, single_distance_Value);
                    #endregion

                }

            }
            else
            {
                warningTextField.Text = single_reason_Value;
            }
        }

        private void applyDistances_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog, and ShowDialog then
            // returns true. WPF allows this only on a window shown modally. Closing any other way
            // leaves the result false.
            this.DialogResult = true;
        }

        private void removeCriteria_Click(object sender, RoutedEventArgs e)
        {
            // Remove the rows with the specified values from criteria list
            EvenlyDistributeInsulTool.RemoveCriteriaFromList(_evanlyDistributeViewModel, CriteriaListGrid);
        }

        private void FirstOperatorCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Get the selected item 
            ComboBoxItem selectedItem = FirstOperatorCombo.SelectedItem as ComboBoxItem;
            // "=" describes one exact size, so the upper bound is switched off. Index 0 is the
            // empty item in the second combo, and selecting it also runs
            // SecondOperatorCombo_SelectionChanged.
            if (selectedItem.Content.ToString() == "=")
            {
                SecondOperatorCombo.SelectedIndex = 0;
                SecondOperatorCombo.IsEnabled = false;
                SecondPipeSize.Text = "";
                SecondPipeSize.IsEnabled = false;

            }
            else
            {
                // For the range operators the upper bound is optional. The fields are enabled, but
                // their current values are left as they are.
                SecondOperatorCombo.IsEnabled = true;
                SecondPipeSize.IsEnabled = true;
            }
        }

        private void SecondOperatorCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Get the selected item 
            ComboBoxItem selectedItem = SecondOperatorCombo.SelectedItem as ComboBoxItem;
            // An empty second operator means there is no upper bound, so any second size still
            // typed is dropped. The box itself is not disabled here.
            if (selectedItem.Content.ToString() == "")
            {
                SecondPipeSize.Text = "";

            }

        }
    }






    /// <summary>
    /// EvanlyDistributeViewModel is a class that implements INotifyPropertyChanged which is used to notify when a property value changes.
    /// </summary>
    public class EvanlyDistributeViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The grid binds to this collection instance. Adding or removing items updates the grid
        /// through ObservableCollection notifications.
        /// </summary>
        private ObservableCollection<EvenlyDistributeDataModel> _kriterijumi;

        /// <summary>
        /// Gets or sets the Kriterijumi property.
        /// </summary>
        public ObservableCollection<EvenlyDistributeDataModel> Kriterijumi

        {
            get => _kriterijumi;
            set

            {
                // A notification is raised only when a different collection instance is assigned.
                // Changes to the contents are reported by the collection itself.
                if (_kriterijumi != value)

                {
                    _kriterijumi = value;
                    OnPropertyChanged("Kriterijumi");
                }
            }
        }

        /// <summary>
        /// Constructor for EvanlyDistributeViewModel.
        /// </summary>
        public EvanlyDistributeViewModel()
        {
            Kriterijumi = new ObservableCollection<EvenlyDistributeDataModel>();
        }

        /// <summary>
        /// Adds a new criteria to the Kriterijumi collection.
        /// </summary>
        /// <param name="firstOperator">The value of the FirstOperator property.</param>
        /// <param name="firstDiameter">The value of the FirstDiameter property.</param>
        /// <param name="secondOperator">The value of the SecondOperator property.</param>
        /// <param name="secondDiameter">The value of the SecondDiameter property.</param>
        /// <param name="insulationThicknes">The value of the InsulationThickness property.</param>
        /// <param name="distance">The value of the Distance property.</param>
        public void AddCriteria(string firstOperator, string firstDiameter, string secondOperator, string secondDiameter, string insulationThicknes, string distance)
        {
            // The model stores every value as a string, exactly as passed in, with no parsing or
            // checking at this point.
            EvenlyDistributeDataModel newItem = new EvenlyDistributeDataModel
            {
                FirstOperator = firstOperator,
                FirstDiameter = firstDiameter,
                SecondOperator = secondOperator,
                SecondDiameter = secondDiameter,
                InsulationThicknes = insulationThicknes,
                Distance = distance,
            };
            Kriterijumi.Add(newItem);
        }

        /// <summary>
        /// Updates the Kriterijumi collection by replacing it with new criteria.
        /// </summary>
        /// <param name="newCriteria">The new list of EvenlyDistributeDataModel objects.</param>
        public void UpdateCriteria(List<EvenlyDistributeDataModel> newCriteria)
        {
            // The existing instance is cleared and refilled instead of being replaced, so the grid
            // binding stays attached. Every Add raises its own change notification. An empty list
            // simply leaves the collection empty.
            Kriterijumi.Clear();
            foreach (var item in newCriteria)
            {
                Kriterijumi.Add(item);
            }
        }

        /// <summary>
        /// Removes criteria from the Kriterijumi collection.
        /// </summary>
        /// <param name="newCriteria">The list of EvenlyDistributeDataModel objects to remove.</param>
        public void RemoveCriteria(List<EvenlyDistributeDataModel> newCriteria)
        {
            // Items are matched by reference, because the data model does not override Equals. An
            // item not in the collection makes Remove return false without throwing, so duplicates
            // and stale rows are harmless.
            foreach (var item in newCriteria)
            {
                if (Kriterijumi.Count != 0)
                {
                    Kriterijumi.Remove(item);
                }
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The event is raised only if there are subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// EvenlyDistributeDataModel is a class that implements INotifyPropertyChanged which is used to notify when a property value changes.
    /// </summary>
    public class EvenlyDistributeDataModel : INotifyPropertyChanged
    {
        private string _firstOperator;
        private string _firstDiameter;
        private string _secondOperator;
        private string _secondDiameter;
        private string _insulationThicknes;
        private string _distance;

        /// <summary>
        /// Event that is raised when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The event is raised only if there are subscribers.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Property for the first operator.
        /// </summary>
        public string FirstOperator
        {
            get => _firstOperator;
            set
            {
                // A notification is raised only on a real change, so assigning the same value
                // again does not refresh the grid cell.
                if (_firstOperator != value)
                {
                    _firstOperator = value;
                    OnPropertyChanged("FirstOperator");
                }
            }
        }

        /// <summary>
        /// Property for the first diameter.
        /// </summary>
        public string FirstDiameter
        {
            get => _firstDiameter;
            set
            {
                if (_firstDiameter != value)
                {
                    _firstDiameter = value;
                    OnPropertyChanged("FirstDiameter");
                }
            }
        }

        /// <summary>
        /// Property for the second operator.
        /// </summary>
        public string SecondOperator
        {
            get => _secondOperator;
            set
            {
                if (_secondOperator != value)
                {
                    _secondOperator = value;
                    OnPropertyChanged("SecondOperator");
                }
            }
        }

        /// <summary>
        /// Property for the second diameter.
        /// </summary>
        public string SecondDiameter
        {
            get => _secondDiameter;
            set
            {
                if (_secondDiameter != value)
                {
                    _secondDiameter = value;
                    OnPropertyChanged("SecondDiameter");
                }
            }
        }

        /// <summary>
        /// Property for the insulation thickness.
        /// </summary>
        public string InsulationThicknes
        {
            get => _insulationThicknes;
            set
            {
                if (_insulationThicknes != value)
                {
                    _insulationThicknes = value;
                    // The name passed here must match the binding path in the XAML exactly,
                    // including the spelling "InsulationThicknes". A different name would leave
                    // the column stale after an edit.
                    OnPropertyChanged("InsulationThicknes");
                }
            }
        }

        /// <summary>
        /// Property for the distance.
        /// </summary>
        public string Distance
        {
            get => _distance;
            set
            {
                if (_distance != value)
                {
                    _distance = value;
                    OnPropertyChanged("Distance");
                }
            }
        }
    }
}
