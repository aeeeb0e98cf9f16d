/*
 * A bindable row for one insulation rule: the system type name, two operator-and-diameter pairs,
 * and the insulation type and thickness, all stored as raw text. Each setter stores a new value
 * and raises PropertyChanged only when the string actually differs, so a bound control that writes
 * back an unchanged value causes no extra notification. InsulViewModel builds these rows and keeps
 * them in its observable collection.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace SELMEMEX.InsulBySize
{
    public class InsulDataModel : INotifyPropertyChanged
    {
        private string _sysTypeName;
        private string _firstOperator;
        private string _firstDiameter;
        private string _secondOperator;
        private string _secondDiameter;
        private string _insulationType;
        private string _insulationThicknes;

        public string SysTypeName
        {
            get => _sysTypeName;
            set
            {
                // This is an ordinal string comparison, so assigning the same text again, or null
                // over null, does nothing, while a change in letter case counts as a change.
                if (_sysTypeName != value)
                {
                    _sysTypeName = value;
                    OnPropertyChanged(nameof(SysTypeName));
                }
            }
        }

        public string FirstOperator
        {
            get => _firstOperator;
            set
            {
                if (_firstOperator != value)
                {
                    _firstOperator = value;
                    OnPropertyChanged(nameof(FirstOperator));
                }
            }
        }

        public string FirstDiameter
        {
            get => _firstDiameter;
            set
            {
                if (_firstDiameter != value)
                {
                    _firstDiameter = value;
                    OnPropertyChanged(nameof(FirstDiameter));
                }
            }
        }

        public string SecondOperator
        {
            get => _secondOperator;
            set
            {
                if (_secondOperator != value)
                {
                    _secondOperator = value;
                    OnPropertyChanged(nameof(SecondOperator));
                }
            }
        }

        public string SecondDiameter
        {
            get => _secondDiameter;
            set
            {
                if (_secondDiameter != value)
                {
                    _secondDiameter = value;
                    OnPropertyChanged(nameof(SecondDiameter));
                }
            }
        }

        public string InsulationType
        {
            get => _insulationType;
            set
            {
                if (_insulationType != value)
                {
                    _insulationType = value;
                    OnPropertyChanged(nameof(InsulationType));
                }
            }
        }
        /// <summary>
        /// The property is spelled InsulationThicknes here, in Report and in
        /// InsulViewModel.AddFilter, and any binding must use that exact spelling.
        /// </summary>
        public string InsulationThicknes
        {
            get => _insulationThicknes;
            set
            {
                if (_insulationThicknes != value)
                {
                    _insulationThicknes = value;
                    OnPropertyChanged(nameof(InsulationThicknes));
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter passes its name explicitly with nameof; CallerMemberName only fills the
        /// name in when a caller leaves the argument out. With no handler attached, the call does
        /// nothing.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
