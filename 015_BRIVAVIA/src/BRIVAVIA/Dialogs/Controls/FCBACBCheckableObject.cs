/*
 * A bindable item for checkable lists that pairs a display value and an extra data value of the
 * same type with a nullable check state and a visibility. Only IsChecked and ObjectDataName raise
 * PropertyChanged, so bound views refresh only for those two. The other properties are meant to be
 * set when the item is built.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace BRIVAVIA.Dialogs.Controls
{
    public class FCBACBCheckableObject<T> : INotifyPropertyChanged
    {
        private bool? _IsChecked;
        private T _ObjectDataName;
        public Visibility IsVisible { get; set; }
        public bool? IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                RaisePropertyChangedEvent("IsChecked");
            }
        }

        public T ObjectDataName
        {
            get { return _ObjectDataName; }
            set
            {
                _ObjectDataName = value;
                RaisePropertyChangedEvent("ObjectDataName");
            }
        }

        public T ObjectData { get; set; } //Donnée pouvant contenir des informations supplémentaires pour chaque éléments

        public bool IsVirtual { get; set; }

        public string Tag { get; set; }

        /// <summary>
        /// Sets only the display value. IsVisible keeps the enum default, Visible, and IsChecked
        /// stays null.
        /// </summary>
        public FCBACBCheckableObject(T objectData)
        {
            ObjectDataName = objectData;
        }

        public FCBACBCheckableObject(T objectData, T objectDataName, bool isChecked, bool isVisible, bool isVirtual = false)
        {
            IsChecked = isChecked;
            ObjectDataName = objectDataName;
            // Hidden, not Collapsed, so an invisible item still takes up its layout space.
            IsVisible = isVisible ? Visibility.Visible : Visibility.Hidden;
            IsVirtual = isVirtual;
            ObjectData = objectData;
            // Virtual items are tagged "Virtual". All others get an empty tag.
            Tag = isVirtual ? "Virtual" : "";
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChangedEvent(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
