/*
 * Shows one filter category as a clickable tile with a thumbnail and a name. SetData loads two
 * thumbnails, one for when the category has active filters and one for when it has none, and
 * SetFilterActives swaps between them. Hovering bolds the name and animates the thumbnail's
 * margin. Select keeps that look after the mouse leaves, and clicks are reported through
 * ItemClicked.
 */
using TalneNo.IO;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace BRIVAVIA.Dialogs.Controls
{
    using static BRIVAVIA.BRIVAVIABackEndManager;

    /// <summary>
    /// Interaction logic for BRIVAVIAParameterOptionsChoiceItem.xaml
    /// </summary>
    public partial class BRIVAVIAParameterOptionsChoiceItem : UserControl
    {
        public string GroupName { get; set; }
        private BitmapSource mFilterActiveImage;
        private BitmapSource mFilterNoActiveImage;

        private BRIVAVIA_Configurator2 ParentWindow;

        public BRIVAVIAParameterOptionsChoiceItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both icon strings must form absolute URIs, since new Uri(string) rejects relative ones.
        /// The tile starts on the no-filter image whatever AreFiltersActive holds.
        /// </summary>
        public void SetData(BRIVAVIA_Configurator2 inMainWindow, string inIcon, string inIconActive, string inGroupName)
        {
            ParentWindow = inMainWindow;
            GroupName = inGroupName;

            //set image non filtré
            BitmapImage bmp = new BitmapImage(new Uri(inIcon));
            thumbnail.Source = bmp;
            mFilterNoActiveImage = bmp;

            //set image filtré
            BitmapImage bmpActive = new BitmapImage(new Uri(inIconActive));
            mFilterActiveImage = bmpActive;

            //set text displayed
            LabelOptionName.Text = inGroupName;
        }


        public delegate void ItemClickedHandler(BRIVAVIAParameterOptionsChoiceItem item);
        public event ItemClickedHandler ItemClicked;
        private void Grid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if(ItemClicked != null)
            {
                ItemClicked(this);
            }
        }

        private void Grid_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            LabelOptionName.FontWeight = FontWeights.Bold;
            AnimateGrid(true);
        }

        private void Grid_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // A selected tile keeps its bold name and shifted thumbnail when the mouse leaves.
            if (IsSelected)
                return;
            this.LabelOptionName.FontWeight = FontWeights.SemiBold;
            AnimateGrid(false);
        }

        /// <summary>
        /// Animates the thumbnail margin over 170 ms, to (0,8,0,0) on enter and back to (0,4,0,4)
        /// on leave; the tuple swap below picks the leave target. Begin(this) resolves the
        /// thumbnail's name within this control.
        /// </summary>
        private void AnimateGrid(bool inEnterMode)
        {
            var startThick_low = new Thickness(0, 4, 0, 4);
            var startThick_high = new Thickness(0, 8, 0, 0);
            int firstIndex = 1;
            int secondIndex = 3;

            if( AreFiltersActive )
            {
                ++firstIndex;
                ++secondIndex;
            }

            if (!inEnterMode)
            {
                (startThick_low, startThick_high) = (startThick_high, startThick_low);
                (firstIndex, secondIndex) = (secondIndex, firstIndex);
            }

            ThicknessAnimation animMargin = new ThicknessAnimation(startThick_high, new Duration(TimeSpan.FromMilliseconds(170)));
            Storyboard.SetTargetName(animMargin, thumbnail.Name);
            Storyboard.SetTargetProperty(animMargin, new PropertyPath(MarginProperty));

            Storyboard sb = new Storyboard();
            sb.Children.Add(animMargin);
            sb.Begin( this);

        }
        /// <summary>
        /// Selecting only bolds the name; deselecting restores the semibold name and animates the
        /// thumbnail back.
        /// </summary>
        public void Select(bool inValue)
        {
            IsSelected = inValue;
            if(inValue)
            {
                LabelOptionName.FontWeight = FontWeights.Bold;
            }
            else
            {
                LabelOptionName.FontWeight = FontWeights.SemiBold;
                AnimateGrid(false);
            }
        }
        public bool IsSelected { get; set; }

        /// <summary>
        /// Records the state and shows the matching thumbnail that SetData loaded.
        /// </summary>
        public void SetFilterActives(bool inValue)
        {
            AreFiltersActive = inValue;
            if (inValue)
            {
                thumbnail.Source = mFilterActiveImage;
            }
            else
            {
                thumbnail.Source = mFilterNoActiveImage;
            }
        }
        public bool AreFiltersActive { get; set; }
    }
}
