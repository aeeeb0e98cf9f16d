/*
 * Code-behind for a user control that only loads its XAML layout and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace BRIVAVIA.Dialogs.Controls.SpecificControls
{
    /// <summary>
    /// Interaction logic for BRIVAVIAPlatelagesThickness.xaml
    /// </summary>
    public partial class BRIVAVIAPlatelagesThickness : UserControl
    {
        public BRIVAVIAPlatelagesThickness()
        {
            InitializeComponent();
        }
    }

}
