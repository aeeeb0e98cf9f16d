/*
 * Displays one list entry with an image, a label and an Id. It reports clicks through ItemClicked,
 * passing itself, and marks selection by setting the rectangle's Tag to "Selected" or to an empty
 * string.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// Interaction logic for BRIVAVIAParoisKindListBoxItem.xaml
    /// </summary>
    public partial class BRIVAVIAParoisKindListBoxItem : UserControl
    {
        private BRIVAVIA_Configurator2 ParentWindow;
        public string Id { get; set; }

        public BRIVAVIAParoisKindListBoxItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// inImgPath must form an absolute URI for new Uri(string). Passing false for inIsEnabled
        /// disables the whole item, because IsEnabled applies to the entire control.
        /// </summary>
        public void SetData( BRIVAVIA_Configurator2 inMainWindow, string inImgPath, string inLabel, string inId, bool inIsEnabled = true )
        {
            BitmapImage bmp = new BitmapImage(new Uri(inImgPath));
            thumbnail.Source = bmp;
            label.Content = inLabel;
            Id = inId;
            ParentWindow = inMainWindow;
            this.IsEnabled = inIsEnabled;
        }

        public void Select( bool inValue )
        {
            rectangle.Tag = inValue ? "Selected" : "";
        }

        public delegate void ItemClickedHandler(BRIVAVIAParoisKindListBoxItem item);
        public event ItemClickedHandler ItemClicked;
        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ItemClicked?.Invoke( this );
        }
    }
}
