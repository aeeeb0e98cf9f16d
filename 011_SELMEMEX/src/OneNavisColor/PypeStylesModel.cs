/*
 * Holds the list of piping system types shared by the one-color command and the style selection
 * dialog. The list is an ObservableCollection, so additions and clears raise collection
 * notifications for any bound view. Replacing the whole collection through the property raises
 * PropertyChanged. AllPipeSystemTypes fills it through AddPipeSystem, and the command reads it
 * back after the dialog closes.
 */
using Autodesk.Revit.DB.Plumbing;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace SELMEMEX.OneNavisColor
{

    public class PypeStylesModel : INotifyPropertyChanged
    {
        private ObservableCollection<PipingSystemType> _pipeSystemList;

        public ObservableCollection<PipingSystemType> PipeSystemList
        {
            get => _pipeSystemList;
            set
            {
                // PropertyChanged is raised only when a different collection instance is assigned.
                // Edits inside the collection are reported by the collection itself.
                if (_pipeSystemList != value)
                {
                    _pipeSystemList = value;
                    OnPropertyChanged(nameof(PipeSystemList));
                }
            }
        }
        public PypeStylesModel()
        {
            PipeSystemList = new ObservableCollection<PipingSystemType>();
        }
        public void AddPipeSystem(PipingSystemType pipeSystem)
        {
            // Null entries are skipped, so this path never adds null to the list.
            if (pipeSystem != null)
                PipeSystemList.Add(pipeSystem);
        }
        public void UpdatePipeSystemList(List<PipingSystemType> newList)
        {
            // The existing collection is cleared and refilled rather than replaced, so bindings
            // keep the same instance. A null newList throws at the loop after the list has already
            // been cleared.
            PipeSystemList.Clear();
            foreach (var pipeSystem in newList)
            {
                PipeSystemList.Add(pipeSystem);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
