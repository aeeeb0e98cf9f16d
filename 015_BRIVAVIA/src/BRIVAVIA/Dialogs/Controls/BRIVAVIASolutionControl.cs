/*
 * A WPF row in a solution list, built in one of two ways: MakeHeader creates a header row of bold,
 * clickable column titles, and SetData creates a data row showing one solution's values. Both
 * build cells from the same selected-column list and add a DXF cell after the first column, so
 * header and data columns line up. GetMeasuredSizes and SetForcedSizes let a caller copy label
 * widths between rows. Clicking a data row opens or closes an animated panel with more detail.
 * Apply, DXF download and DXF import actions from the row, its DXF button or that panel are passed
 * on to the container as events.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using static BRIVAVIA.BRIVAVIABackEndManager;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// Interaction logic for BRIVAVIASolutionControl.xaml
    /// </summary>
    public partial class BRIVAVIASolutionControl : UserControl
    {
      public delegate void SortSolutionsEvent(BRIVAVIASolutionControl inSolution, int inColumnIndex);
      public delegate void ImportSolutionEvent(BRIVAVIAServerSolution inSolution);
      public delegate void ImportSolutionCheckedEvent(BRIVAVIASolutionControl inSolution);
      public delegate void ImportSolutionDXFEvent(BRIVAVIAServerSolution inSolution);
      public delegate void DownloadSolutionDXFEvent(BRIVAVIAServerSolution inSolution);

      /// <summary>
      /// Each of these is raised only when it has a subscriber; the three forwarding handlers below
      /// pass on what the advanced panel reports.
      /// </summary>
      public event ImportSolutionEvent ImportSolution;
      public event ImportSolutionDXFEvent ImportSolutionDXF;
      public event DownloadSolutionDXFEvent DownloadSolutionDXF;
      public event ImportSolutionCheckedEvent ImportSolutionChecked;
      public event SortSolutionsEvent SortSolutions;

      /// <summary>
      /// Mirrors CBApplySolution and is refreshed each time CBApplySolution_Checked runs, even
      /// while UnCheck suppresses the event.
      /// </summary>
      public bool IsChecked;

      public const string sUpSymbol = "▲";
      public const string sDownSymbol = "▼";

      /// <summary>
      /// Only MakeHeader sets mDxfLabel and only SetData sets mDxfButton; each stays null when the
      /// row's column list has fewer than two entries or the row is a material row.
      /// </summary>
      public TextBlock mDxfLabel;
      public Button mDxfButton;
      public BRIVAVIAServerSolution mSolution;

      public BRIVAVIA_Configurator2 mParentWindow;

      /// <summary>
      /// Created once per row and kept after it collapses, so the content passed to it by SetData
      /// survives repeated open and close toggles.
      /// </summary>
      private BRIVAVIAAdvancedSolutionControl mAdvancedSolutionGrid;
      private bool mAdvancedSolutionShowed;

      private bool mIsHeader;
      /// <summary>
      /// Holds only the value labels, in selected-column order, and never the DXF cell, so an index
      /// here equals a column number used for sorting and sizing.
      /// </summary>
      private List<TextBlock> mAllLabels;

      /// <summary>
      /// True only while UnCheck changes the checkbox, so the change does not report back to the
      /// container.
      /// </summary>
      private bool mBlockUI;

      //--------------------------------------------------------------------
      public BRIVAVIASolutionControl()
      {
         InitializeComponent();
         mAllLabels = new List<TextBlock>();
         mIsHeader = false;

         mAdvancedSolutionShowed = false;
         // The name must be registered in this control's name scope (see RegisterName below) so
         // that Storyboard.SetTargetName can resolve it when the row expands.
         mAdvancedSolutionGrid = new BRIVAVIAAdvancedSolutionControl();
         mAdvancedSolutionGrid.Name = "GridAdvancedSolution";
         mAdvancedSolutionGrid.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));

         mAdvancedSolutionGrid.SolutionApplied += MAdvancedSolutionGrid_SolutionApplied;
         mAdvancedSolutionGrid.SolutionDXFDownloaded += MAdvancedSolutionGrid_SolutionDXFDownloaded;
         mAdvancedSolutionGrid.SolutionDXFImported += MAdvancedSolutionGrid_SolutionDXFImported;

         // Without this registration, lStoryboard.Begin(this) could not find the target named
         // "GridAdvancedSolution" and the expand animation would fail.
         RegisterName(mAdvancedSolutionGrid.Name, mAdvancedSolutionGrid);
      }
      //--------------------------------------------------------------------
      private void MAdvancedSolutionGrid_SolutionDXFImported(BRIVAVIAServerSolution inSolution)
      {
         if (ImportSolutionDXF != null)
            ImportSolutionDXF(inSolution);
      }

      //--------------------------------------------------------------------
      private void MAdvancedSolutionGrid_SolutionDXFDownloaded(BRIVAVIAServerSolution inSolution)
      {
         if (DownloadSolutionDXF != null)
            DownloadSolutionDXF(inSolution);
      }

      //--------------------------------------------------------------------
      private void MAdvancedSolutionGrid_SolutionApplied(BRIVAVIAServerSolution inSolution)
      {
         if (ImportSolution != null)
            ImportSolution(inSolution);
      }
      //--------------------------------------------------------------------
      public static BRIVAVIASolutionControl MakeHeader(string inParoisID, BRIVAVIAServerSolution inTemplateSolution, bool isMaterial = false)
      {
         // The returned control acts as a header: mIsHeader is set, clicking the row does not open
         // the advanced panel, and clicking a title raises SortSolutions.
         BRIVAVIASolutionControl lRet = new BRIVAVIASolutionControl();

         lRet.mSolution = inTemplateSolution;

         List<BRIVAVIAColumnsMgr.BRIVAVIAColumn> lCols = null;

         // A template solution takes priority; the paroi id is used only when no template is
         // given.
         if (inTemplateSolution != null)
         {
            lCols = BRIVAVIAColumnsMgr.GetSelectedColumns(inTemplateSolution);
         }
         else
         {
            lCols = BRIVAVIAColumnsMgr.GetSelectedColumns(inParoisID);
         }

         // lColIndex is the grid column and starts at 1; lColNum is the position in lCols and
         // becomes the label Tag used for sorting.
         int lColIndex = 1;
         int lColNum = 0;

         foreach (BRIVAVIAColumnsMgr.BRIVAVIAColumn lCol in lCols)
         {
            // Checked at the start of the second iteration, so the DXF label takes grid column 2
            // and pushes the rest right. For columns A, B and C: A goes to column 1 with Tag 0,
            // DXF to column 2, B to column 3 with Tag 1, C to column 4 with Tag 2.
            if (lColIndex == 2 && !isMaterial)
            {
               lRet.mDxfLabel = new TextBlock();
               lRet.mDxfLabel.FontSize = 12;
               lRet.mDxfLabel.Text = "DXF";
               lRet.mDxfLabel.TextWrapping = TextWrapping.Wrap;
               lRet.mDxfLabel.TextAlignment = TextAlignment.Center;
               lRet.mDxfLabel.Tag = lColIndex - 1;
               lRet.mDxfLabel.FontWeight = FontWeights.Bold;
               lRet.mDxfLabel.Width = 30;
               lRet.mDxfLabel.Foreground = new SolidColorBrush(Color.FromRgb(80, 80, 100));
               Grid.SetColumn(lRet.mDxfLabel, lColIndex);

               // A fixed 40-pixel column, the same width that SetData gives the DXF button column,
               // so header and rows stay aligned.
               lRet.SimpleSolutionGridItem.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(40) });
               lRet.SimpleSolutionGridItem.Children.Add(lRet.mDxfLabel);

               lColIndex += 1;
            }

            TextBlock lValueLabel = new TextBlock();
            lValueLabel.FontSize = 12;
            lValueLabel.Text = lCol.mName;
            lValueLabel.TextWrapping = TextWrapping.Wrap;
            lValueLabel.TextAlignment = TextAlignment.Center;
            lValueLabel.Tag = lColNum;
            lValueLabel.FontWeight = FontWeights.Bold;
            lValueLabel.MaxWidth = 120;
            // Only value titles get this handler; the DXF title is not sortable.
            lValueLabel.MouseLeftButtonUp += lRet.Label_MouseLeftButtonUp;
            lValueLabel.Foreground = new SolidColorBrush(Color.FromRgb(80, 80, 100));
            lValueLabel.Margin = new Thickness(4, 0, 4, 0);
            Grid.SetColumn(lValueLabel, lColIndex);

            lRet.SimpleSolutionGridItem.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            lRet.SimpleSolutionGridItem.Children.Add(lValueLabel);

            lRet.mAllLabels.Add(lValueLabel);

            lColIndex += 1;
            lColNum += 1;
         }

         // A final star column takes the remaining width, so the auto-sized columns stay packed to
         // the left.
         ColumnDefinition lAlignToLeft = new ColumnDefinition();
         lAlignToLeft.Width = new GridLength(1, GridUnitType.Star);
         lRet.SimpleSolutionGridItem.ColumnDefinitions.Add(lAlignToLeft);

         lRet.mIsHeader = true;
         // Material headers also hide the apply checkbox, matching SetData, which hides it for the
         // two material paroi ids.
         if (isMaterial)
         {
            lRet.CBApplySolution.Visibility = Visibility.Hidden;
         }
         return lRet;
      }
      //--------------------------------------------------------------------
      public void UpdateHeaderLabels(int inColumnIndex, int inSens)
      {
         // Indexes beyond the label list are ignored. Only the given label is changed; titles
         // highlighted earlier keep their arrow and colour until rebuilt.
         if (inColumnIndex < mAllLabels.Count)
         {
            // A negative inSens shows the down arrow, and zero or positive shows the up arrow; for
            // column 0 titled "Prix" with inSens -1 the title becomes "Prix ▼".
            string lSens = inSens < 0 ? sDownSymbol : sUpSymbol;
            // Titles are read again from the column list for mSolution, so this relies on that
            // list matching the one used to build the labels.
            var lCols = BRIVAVIAColumnsMgr.GetSelectedColumns(mSolution);

            mAllLabels[inColumnIndex].Text = lCols[inColumnIndex].mName + " " + lSens;
            mAllLabels[inColumnIndex].Background = new SolidColorBrush(Color.FromRgb(235, 235, 250));
            mAllLabels[inColumnIndex].Foreground = Brushes.Black;
            mAllLabels[inColumnIndex].FontWeight = FontWeights.Bold;
         }
      }

      //--------------------------------------------------------------------
      private void Label_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
      {
         TextBlock lLabelClicked = sender as TextBlock;
         // The Tag holds the column number set in MakeHeader, not the grid column, so the DXF cell
         // does not shift it.
         int lColIndex = (int)lLabelClicked.Tag;
         SortSolutions(this, lColIndex);
      }
      //--------------------------------------------------------------------
      public List<System.Windows.Size> GetMeasuredSizes()
      {
         List<System.Windows.Size> lRet = new List<System.Windows.Size>();

         int lIndex = 0;
         foreach (TextBlock lLabel in mAllLabels)
         {
            // Measuring against infinite space gives each label its natural unwrapped size, not
            // the size limited by its current MaxWidth.
            lLabel.Measure(new System.Windows.Size(System.Double.PositiveInfinity, System.Double.PositiveInfinity));
            // Adds 10 pixels of width; a label 50 pixels wide is reported as 60.
            lRet.Add(new System.Windows.Size(lLabel.DesiredSize.Width + 10, lLabel.DesiredSize.Height));

            lIndex++;
         }

         return lRet;
      }
      //--------------------------------------------------------------------
      public void SetForcedSizes(List<System.Windows.Size> inSizes)
      {
         // Sizes are applied by position; extra sizes are ignored, and labels without a matching
         // size keep their current limits.
         for (int lIndexSizes = 0; lIndexSizes < inSizes.Count; lIndexSizes++)
         {
            if (lIndexSizes < mAllLabels.Count)
            {
               // Setting MinWidth and MaxWidth to the same value pins the width; a reported 60
               // becomes exactly 64 pixels, overriding the header's 120 MaxWidth.
               mAllLabels[lIndexSizes].MinWidth = inSizes[lIndexSizes].Width + 4;
               mAllLabels[lIndexSizes].MaxWidth = inSizes[lIndexSizes].Width + 4;
            }
         }


      }
      //--------------------------------------------------------------------
      public void SetData(BRIVAVIAServerSolution inSolution, bool isImpair, bool isExistingInProject, BRIVAVIA_Configurator2 inParentWindow)
      {
         mSolution = inSolution;

         // Columns and labels are added to the grid's existing ones, following the same layout as
         // MakeHeader.
         List<BRIVAVIAColumnsMgr.BRIVAVIAColumn> lCols = BRIVAVIAColumnsMgr.GetSelectedColumns(mSolution);

         int lColIndex = 1;
         foreach (BRIVAVIAColumnsMgr.BRIVAVIAColumn lCol in lCols)
         {
            // For material paroi ids no DXF cell is added, so every value stays one grid column
            // further left, as in a material header.
            if (lColIndex == 2 && inSolution.ParoisId != BRIVAVIAParoisManager.sStructuralWoodMaterialsId && inSolution.ParoisId != BRIVAVIAParoisManager.sPanelsMaterialsId)
            {
               mDxfButton = new Button();
               Grid.SetColumn(mDxfButton, lColIndex);
               SimpleSolutionGridItem.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(40) });
               SimpleSolutionGridItem.Children.Add(mDxfButton);

               
               // Both icons are loaded from the application resources folder, whichever is shown,
               // and the right one is picked below from DxfURL.
               string lDxfIconFilePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
               lDxfIconFilePath = System.IO.Path.Combine(lDxfIconFilePath, @"img\brivavia_dxf_icon.png");
               BitmapImage lDxfIconImage = new BitmapImage();
               lDxfIconImage.BeginInit();
               lDxfIconImage.UriSource = new Uri(lDxfIconFilePath);
               lDxfIconImage.EndInit();


               lDxfIconFilePath = TalneNo.IO.EBFolders.ApplicationResourcesFolderPath();
               lDxfIconFilePath = System.IO.Path.Combine(lDxfIconFilePath, @"img\brivavia_dxf_icon_disabled.png");
               BitmapImage lDxfIconDisabledImage = new BitmapImage();
               lDxfIconDisabledImage.BeginInit();
               lDxfIconDisabledImage.UriSource = new Uri(lDxfIconFilePath);
               lDxfIconDisabledImage.EndInit();

               mDxfButton.MaxWidth = 30;
               mDxfButton.BorderThickness = new Thickness(0);
               mDxfButton.Background = System.Windows.Media.Brushes.Transparent;
               mDxfButton.Click += DxfButton_Click;
               // A solution with a null or empty DxfURL gets the disabled icon and a disabled
               // button, so DxfButton_Click can only run when a URL is present.
               if (!String.IsNullOrEmpty(inSolution.DxfURL))
               {
                  mDxfButton.Content = new Image { Source = lDxfIconImage };
                  mDxfButton.ToolTip = "Importer ou Télécharger le document dxf associé à cette solution";
               }
               else
               {
                  mDxfButton.Content = new Image { Source = lDxfIconDisabledImage };
                  mDxfButton.IsEnabled = false;
               }

               lColIndex += 1;
            }

            TextBlock lValueLabel = new TextBlock();
            lValueLabel.FontSize = 9;
            // The text comes from the solution property named by the column key, so cell order
            // follows the selected columns just like the header titles.
            lValueLabel.Text = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, lCol.mKey);
            lValueLabel.FontSize = 12;
            lValueLabel.TextAlignment = TextAlignment.Center;
            lValueLabel.Margin = new Thickness(4, 0, 4, 0);
            Grid.SetColumn(lValueLabel, lColIndex);

            SimpleSolutionGridItem.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            SimpleSolutionGridItem.Children.Add(lValueLabel);

            mAllLabels.Add(lValueLabel);

            lColIndex += 1;
         }

         ColumnDefinition lAlignToLeft = new ColumnDefinition();
         lAlignToLeft.Width = new GridLength(1, GridUnitType.Star);
         SimpleSolutionGridItem.ColumnDefinitions.Add(lAlignToLeft);

         // Combines isImpair and isExistingInProject into one of four tags for
         // brivavia_solution_grid; for example isImpair false with an existing solution gives
         // "pairexisting".
         if (isImpair)
         {
            if (isExistingInProject)
            {
               brivavia_solution_grid.Tag = "impairexisting";
            }
            else
            {
               brivavia_solution_grid.Tag = "impairnotexisting";
            }
         }
         else
         {
            if (isExistingInProject)
            {
               brivavia_solution_grid.Tag = "pairexisting";
            }
            else
            {
               brivavia_solution_grid.Tag = "pairnotexisting";
            }
         }

         // Passes the row's isImpair flag to the advanced panel along with the solution, so the
         // panel receives the same row information.
         mAdvancedSolutionGrid.SetData(mSolution, isImpair);

         // A solution already in the project can still be checked only for the six paroi ids
         // listed here; for any other paroi the checkbox is disabled.
         if (isExistingInProject && inSolution.ParoisId != BRIVAVIAParoisManager.sITEInSituID
             && inSolution.ParoisId != BRIVAVIAParoisManager.sITEPrefabFireID
             && inSolution.ParoisId != BRIVAVIAParoisManager.sITEPrefabNoFireID
             && inSolution.ParoisId != BRIVAVIAParoisManager.sWoodSidingID
             && inSolution.ParoisId != BRIVAVIAParoisManager.sWoodenFloorID
             && inSolution.ParoisId != BRIVAVIAParoisManager.sPlatelagesId)
         {
            CBApplySolution.IsEnabled = false;
         }

         // Material rows have no apply checkbox, matching MakeHeader with isMaterial.
         if (inSolution.ParoisId == BRIVAVIAParoisManager.sStructuralWoodMaterialsId || inSolution.ParoisId == BRIVAVIAParoisManager.sPanelsMaterialsId)
         {
             CBApplySolution.Visibility = Visibility.Hidden;
         }
      }

      //--------------------------------------------------------------------
      private void DxfButton_Click(object sender, RoutedEventArgs e)
      {
         // The box is modal, so ClickedButtonIndex is read only after the user closes it.
         EBMessageBox lBox = new EBMessageBox();
         lBox.Owner = this.mParentWindow;
         lBox.Title = "Catalogue Bois Construction";
         Type lType = this.GetType();
         String lAssemblyLocation = TalneNo.IO.EBFolders.AssemblyPath(lType);
         BitmapImage lTopLogoSource = new BitmapImage(new Uri(System.IO.Path.Combine(TalneNo.IO.EBFolders.ApplicationResourcesFolderPath(), @"img\goto_catalogue-bois-constructions-logo.png")));
         lBox.Icon = lTopLogoSource;
         lBox.ShowDialog();
         var lClickedBox = lBox.ClickedButtonIndex;
         // The index arrives as a string: "0" downloads the DXF and "1" imports it, both through
         // the same handlers the advanced panel uses; any other value does nothing.
         if (lClickedBox == "0")
         {
            MAdvancedSolutionGrid_SolutionDXFDownloaded(this.mSolution);
         }
         else if (lClickedBox == "1")
         {
            MAdvancedSolutionGrid_SolutionDXFImported(this.mSolution);
         }
      }

      //--------------------------------------------------------------------
      private void brivavia_solution_grid_MouseDown(object sender, MouseButtonEventArgs e)
      {
         // Header rows and material rows have no advanced panel to toggle.
         if (mIsHeader == true)
            return;

         if (mSolution.ParoisId == BRIVAVIAParoisManager.sStructuralWoodMaterialsId || mSolution.ParoisId == BRIVAVIAParoisManager.sPanelsMaterialsId)
            return;

         double lStartHeight = 0;
         double lTargetHeight = 200;
         // Opening adds the panel in grid row 1 before animating from 0 to 200; the Contains check
         // avoids adding it twice when it is reopened before a collapse has finished.
         if (mAdvancedSolutionShowed == false)
         {
            mAdvancedSolutionGrid.OpenAdvancedSolution();

            Grid.SetRow(mAdvancedSolutionGrid, 1);
            if (!BRIVAVIASolutionGrid.Children.Contains(mAdvancedSolutionGrid))
               BRIVAVIASolutionGrid.Children.Add(mAdvancedSolutionGrid);
            brivavia_solutions_border.Tag = "advanced";
            mAdvancedSolutionShowed = true;
         }
         else
         {
            // Collapsing runs the same animation from 200 to 0 and removes the panel only once the
            // animation has finished.
            lStartHeight = 200;
            lTargetHeight = 0;
            mAdvancedSolutionShowed = false;
            brivavia_solutions_border.Tag = "simple";
         }

         DoubleAnimation lExpandSolutionAnim = new DoubleAnimation(lStartHeight, lTargetHeight, new Duration(TimeSpan.FromMilliseconds(150)));
         // The target is found by name in the scope registered in the constructor, which is why
         // Begin is called on this control.
         Storyboard.SetTargetName(lExpandSolutionAnim, mAdvancedSolutionGrid.Name);
         Storyboard.SetTargetProperty(lExpandSolutionAnim, new PropertyPath(Grid.HeightProperty));

         Storyboard lStoryboard = new Storyboard();
         lStoryboard.Children.Add(lExpandSolutionAnim);
         lExpandSolutionAnim.Completed += (sender2, arg) =>
         {
            // The flag is read when the animation ends, so if the row was reopened during the 150
            // ms collapse the panel stays in the grid.
            if (mAdvancedSolutionShowed == false)
            {
               BRIVAVIASolutionGrid.Children.Remove(mAdvancedSolutionGrid);
            }
         };

         lStoryboard.Begin(this);
      }

      //--------------------------------------------------------------------
      private void CBApplySolution_Checked(object sender, RoutedEventArgs e)
      {
         // A null (indeterminate) state counts as unchecked.
         IsChecked = CBApplySolution.IsChecked.GetValueOrDefault();
         // The event is suppressed while mBlockUI is set by UnCheck, so only user changes reach
         // the container.
         if(ImportSolutionChecked != null && !mBlockUI)
            ImportSolutionChecked(this);
      }

      //--------------------------------------------------------------------
      public void UnCheck()
      {
         // mBlockUI is raised around the change so a programmatic clear does not raise
         // ImportSolutionChecked.
         mBlockUI = true;
         CBApplySolution.IsChecked = false;
         mBlockUI = false;
      }
    }
}
