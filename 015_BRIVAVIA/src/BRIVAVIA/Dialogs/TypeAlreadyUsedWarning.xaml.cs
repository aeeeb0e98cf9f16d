/*
 * Modal prompt that shows a message and records which of three choices the user clicked in
 * ActionChoosed before closing. If the window is closed without a button, ActionChoosed keeps its
 * default, kCancel, the enum's first member.
 */
using System.Windows;
using System.Windows.Controls;

namespace BRIVAVIA.Dialogs
{
    /// <summary>
    /// Logique d'interaction pour TypeAlreadyUsedWarning.xaml
    /// </summary>
    public partial class TypeAlreadyUsedWarning : Window
    {
        public enum eActionType
        {
            kCancel,
            kDuplicate,
            kKeep
        }
        /// <summary>
        /// Must be set before the window loads, because it is copied into the label only once in
        /// Window_Loaded.
        /// </summary>
        public string mMessage { get; set; }

        /// <summary>
        /// Read this after the dialog closes to learn the choice.
        /// </summary>
        public eActionType ActionChoosed { get; internal set; }
        public TypeAlreadyUsedWarning()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            mLabel.Content = mMessage;
        }

        private void mDuplicateType_Click(object sender, RoutedEventArgs e)
        {
            ActionChoosed = eActionType.kDuplicate;
            Close();
        }

        private void mKeepType_Click(object sender, RoutedEventArgs e)
        {
            ActionChoosed = eActionType.kKeep;
            Close();
        }

        private void mCancel_Click(object sender, RoutedEventArgs e)
        {
            ActionChoosed = eActionType.kCancel;
            Close();
        }
    }
}
