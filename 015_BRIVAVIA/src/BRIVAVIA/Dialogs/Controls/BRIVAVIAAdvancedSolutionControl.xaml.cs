
/*
 * Shows one server solution as a list of labelled parameters with a lazily generated preview
 * image, and passes button clicks out to listeners as events. SetData must be called first: it
 * stores the solution that OpenAdvancedSolution, the mouse-move tooltip and all three button
 * handlers later use. Each parameter is matched to a catalog property by guid to get its display
 * name and unit. One specific property is shown as a clickable link when its value is an http or
 * https address. The preview is built on the first OpenAdvancedSolution call and then reused.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;

using System.Windows.Input;
using TalneNo.Quality;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// Logique d'interaction pour BRIVAVIAAdvancedSolutionControl.xaml
    /// </summary>
    public partial class BRIVAVIAAdvancedSolutionControl : UserControl
    {
        public delegate void SolutionAppliedEvent(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution);
        public delegate void SolutionDXFImportedEvent(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution);
        public delegate void SolutionDXFDownloadedEvent(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution);

        public event SolutionAppliedEvent SolutionApplied;
        public event SolutionDXFImportedEvent SolutionDXFImported;
        public event SolutionDXFImportedEvent SolutionDXFDownloaded;
        private BRIVAVIABackEndManager.BRIVAVIAServerSolution mSolution;
        private ImageSource mPreview;

        public BRIVAVIAAdvancedSolutionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the parameter list from scratch, so calling it again for another solution
        /// leaves no rows from the previous one. The cached preview is dropped so that
        /// OpenAdvancedSolution builds a new one.
        /// </summary>
        public void SetData(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution, bool isImpair)
        {
            mSolution = inSolution;
            mPreview = null;
            Img_Solution.Source = null;

            StackPanel_Parameters.Children.Clear();

            foreach (var iProperty in inSolution.Parameters)
            {
                // Parameters with an empty value get no row.
                if (string.IsNullOrEmpty(iProperty.Value))
                    continue;

                var lProperty = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == iProperty.Key);
                // Parameters whose guid is not in the server catalog are skipped.
                if (lProperty != null)
                {
                    Grid lItemGrid = new Grid();
                    ColumnDefinition lFirstColumn = new ColumnDefinition { Width = GridLength.Auto };
                    ColumnDefinition lSecondColumn = new ColumnDefinition { Width = GridLength.Auto };
                    lItemGrid.ColumnDefinitions.Add(lFirstColumn);
                    lItemGrid.ColumnDefinitions.Add(lSecondColumn);

                    Label lLabel = new Label();
                    lLabel.Content = lProperty.nom + ": ";
                    lLabel.FontWeight = FontWeights.SemiBold;
                    Grid.SetColumn(lLabel, 0);
                    lItemGrid.Children.Add(lLabel);

                    // Only this one catalog property gets link handling. Every other property
                    // takes the plain label-and-unit path below.
                    if (lProperty.guid == "BCA32353-C3FB-442E-A40C-71CC4D13CE49" && !string.IsNullOrEmpty(iProperty.Value))
                    {
                        TextBlock lValue = null;
                        try
                        {
                            // The Uri constructor throws for text that is not an absolute URI. The
                            // catch below then shows the raw text instead.
                            Uri lUri = new Uri(iProperty.Value);
                            // Only http and https addresses become hyperlinks. Other absolute
                            // URIs, such as file paths, are shown as plain text.
                            if (IsWebUri(lUri))
                            {
                                Hyperlink lHyperLink = new Hyperlink(new Run(iProperty.Value))
                                {
                                    NavigateUri = lUri
                                };
                                lHyperLink.RequestNavigate += Hyperlink_RequestNavigate;
                                lValue = new TextBlock(lHyperLink);
                            }
                            else
                            {
                                lValue = new TextBlock();
                                lValue.Text = iProperty.Value;
                            }
                        }
                        catch (Exception e)
                        {
                            EBLog.LogException(e);
                            lValue = new TextBlock();
                            if (!string.IsNullOrEmpty(iProperty.Value))
                                lValue.Text = iProperty.Value;
                        }
                        if (lValue != null)
                        {
                            lValue.Margin = new Thickness(0, 5, 0, 0);
                            // The value is inserted at index 0 of the children, but because it is
                            // assigned to column 1 it still appears to the right of the label.
                            Grid.SetColumn(lValue, 1);
                            lItemGrid.Children.Insert(0, lValue);
                        }
                    }
                    else
                    {
                        lLabel = new Label();
                        string lText = iProperty.Value;
                        if (!string.IsNullOrEmpty(lProperty.unit_string))
                        {
                            // Appends the unit after a space. For example, a value of 45 with unit
                            // "mm" displays as "45 mm".
                            lText += " " + lProperty.unit_string;
                        }
                        lLabel.Content = lText;
                        Grid.SetColumn(lLabel, 1);
                        lItemGrid.Children.Add(lLabel);
                    }

                    StackPanel_Parameters.Children.Add(lItemGrid);
                }
            }
        }

        private static bool IsWebUri(Uri inUri)
        {
            // Relative URIs are rejected before Scheme is read.
            return inUri != null && inUri.IsAbsoluteUri
                && (inUri.Scheme == Uri.UriSchemeHttp || inUri.Scheme == Uri.UriSchemeHttps);
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Marking the event handled without launching anything means no navigation happens for
            // non-web addresses.
            if (!IsWebUri(e.Uri))
            {
                e.Handled = true;
                return;
            }
            ProcessStartInfo psi = new ProcessStartInfo(e.Uri.AbsoluteUri);
            // Shell execution opens the address in the system's default browser.
            psi.UseShellExecute = true;
            Process.Start(psi);
            e.Handled = true;
        }

        public void OpenAdvancedSolution()
        {
            // If GeneratePreview returns null, mPreview stays null, so the next call tries again.
            if (mPreview == null)
            {
                mPreview = BRIVAVIASolutionPreviewManager.GeneratePreview(mSolution);
                //On ne veut pas de délai pour le tooltip
                System.Windows.Controls.ToolTipService.SetBetweenShowDelay(Img_Solution, 0);
                System.Windows.Controls.ToolTipService.SetInitialShowDelay(Img_Solution, 0);
            }
            
            if (mPreview != null)
            {
                Img_Solution.Source = mPreview;
                // A height of NaN lets the preview element size itself to the image instead of
                // keeping a fixed height.
                PreviewColumn.Height = double.NaN;
            }

        }

        private void ButtonImportSolution_Click(object sender, RoutedEventArgs e)
        {
            if (SolutionApplied != null)
            {
                SolutionApplied.Invoke(mSolution);
            }
        }

        private void Img_Solution_MouseMove(object sender, MouseEventArgs e)
        {
            var lMousePos = System.Windows.Input.Mouse.GetPosition(Img_Solution);
            // The tooltip is chosen by the pointer's relative height on the image. For example, Y
            // = 50 on a 200-pixel-high image passes 0.25.
            var lNewTooltip = BRIVAVIASolutionPreviewManager.GetTooltip(lMousePos.Y / Img_Solution.ActualHeight, mSolution);
            // While the tooltip is open, it is replaced only when the text actually changes.
            if(ToolTipService.GetIsOpen(Img_Solution))
            {
                var lTooltip = this.Img_Solution.ToolTip as string;
                if (lTooltip != lNewTooltip)
                    ToolTipService.SetToolTip(Img_Solution, lNewTooltip);
            }
            else
                ToolTipService.SetToolTip(Img_Solution, lNewTooltip);
        }

        private void ButtonImportDXF_Click(object sender, RoutedEventArgs e)
        {
            if (SolutionDXFImported != null)
            {
                SolutionDXFImported.Invoke(mSolution);
            }
        }

        private void ButtonDownloadDXF_Click(object sender, RoutedEventArgs e)
        {
            if (SolutionDXFDownloaded != null)
            {
                SolutionDXFDownloaded.Invoke(mSolution);
            }
        }
    }
}
