namespace TalneNo.UI.Xaml {
    
    
    /// <summary>
    /// Navigation menu that EB2DRenderer opens under its "Navigation" button: one button returns to
    /// the whole scene, the other starts the set-view mode, where a dragged box becomes the new
    /// view. The renderer does the view changes itself; this control only raises the events.
    /// </summary>
    public class EBRendererNavigationControl : System.Windows.Controls.UserControl {
        
        public delegate void FitToContentEvent();
        
        public delegate void SetViewEvent();
        
        public EBRendererNavigationControl() {
            System.Windows.Controls.Button lFitButton = new System.Windows.Controls.Button();
            lFitButton.Content = "Fit to content";
            lFitButton.Click += new System.Windows.RoutedEventHandler(this.ButtonFitToContent_Click);
            System.Windows.Controls.Button lSetViewButton = new System.Windows.Controls.Button();
            lSetViewButton.Content = "Set view";
            lSetViewButton.Click += new System.Windows.RoutedEventHandler(this.ButtonSetView_Click);
            System.Windows.Controls.StackPanel lPanel = new System.Windows.Controls.StackPanel();
            lPanel.Children.Add(lFitButton);
            lPanel.Children.Add(lSetViewButton);
            this.Content = lPanel;
        }
        
        public event FitToContentEvent FitToContent;
        
        public event SetViewEvent SetView;
        
        private void ButtonFitToContent_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((this.FitToContent != null)) {
                this.FitToContent();
            }
        }
        
        private void ButtonSetView_Click(object sender, System.Windows.RoutedEventArgs e) {
            if ((this.SetView != null)) {
                this.SetView();
            }
        }
    }
}
