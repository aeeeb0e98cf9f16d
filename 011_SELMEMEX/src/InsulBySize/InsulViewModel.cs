/*
 * Holds the insulation rule rows shown to the user in an ObservableCollection, so bound lists
 * update as rows are added, replaced or removed. AddFilter builds one InsulDataModel from text
 * values, UpdateFilters swaps the whole content in place, and RemoveFilter drops the rows it is
 * given.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using System.Collections.ObjectModel;

using System.Runtime.CompilerServices;

namespace SELMEMEX.InsulBySize
{
    public class InsulViewModel : INotifyPropertyChanged
    {

        private ObservableCollection<InsulDataModel> _filteri;
        public ObservableCollection<InsulDataModel> Filteri
        {
            get => _filteri;
            // Assigning a new collection instance raises PropertyChanged so that bindings switch
            // to it; the methods below change the existing instance instead.
            set
            {
                if (_filteri != value)
                {
                    _filteri = value;
                    OnPropertyChanged(nameof(Filteri));
                }
            }
        }

        public InsulViewModel()
        {
            Filteri = new ObservableCollection<InsulDataModel>();
        }
        public void AddFilter(string sysTypeName, string firstOperator, string firstDiameter, string secondOperator, string secondDiameter, string insulationType, string insulationThicknes)
        {

            var newFilter = new InsulDataModel
            {
                SysTypeName = sysTypeName,
                FirstOperator = firstOperator,
                FirstDiameter = firstDiameter,
                SecondOperator = secondOperator,
                SecondDiameter = secondDiameter,
                InsulationType = insulationType,
                InsulationThicknes = insulationThicknes,

            };
            Filteri.Add(newFilter);
        }

        /// <summary>
        /// Clearing and re-adding within the same instance keeps existing bindings, but it raises
        /// one reset notification plus one add notification per row.
        /// </summary>
        public void UpdateFilters(List<InsulDataModel> newFilters)
        {
            // Čistim staru kolekciju
            Filteri.Clear();

            // Ubacujem nove elemente
            foreach (var q in newFilters)
            {
                Filteri.Add(q);
            }
        }
        public void RemoveFilter(List<InsulDataModel> newFilters)
        {

            // Rows are matched by reference because InsulDataModel does not override Equals; rows
            // that are not present are skipped silently, and the count check just skips the Remove
            // call once the collection is empty.
            foreach (var q in newFilters)
            {
                if (Filteri.Count > 0)
                {
                    Filteri.Remove(q);
                }
                 
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
