/*
 * Modal warning window; its button sets DialogResult to true, which closes it and lets the caller
 * go on.
 */
using System.Windows;

namespace SELMEMEX.AlignSlopedPipeHeight
{
    /// <summary>
    /// Interaction logic for AlignSlopedPipeHeighWarning.xaml
    /// </summary>
    public partial class AlignSlopedPipeHeighWarning : Window
    {
        public AlignSlopedPipeHeighWarning()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
