/*
 * Lists the server solutions of one paroi kind, lets the user filter, sort and page them, and
 * imports solutions or their DXF drawings into the active Revit document. SetCurrentParois is the
 * entry point: it fetches the solutions, builds one option item and one filter control per
 * parameter group, and calls UpdateSolutions. UpdateSolutions rebuilds the header and up to 25
 * rows of the current page. Filter changes, paging, sorting and column choices each rewrite
 * mCurrentSolutions or the page index, then call UpdateSolutions again. Imports are queued as
 * tasks on the Revit task processor, and DXF files are fetched behind a modal progress window
 * whose Loaded handler starts the download and whose completion handler closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Input;
using System.Diagnostics;

using System.Net.Http;

using Autodesk.Revit.DB;

using TalneNo;
using TalneNo.Maths;
using TalneNo.UI.Tools;
using TalneNo.IO;

using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Grid = System.Windows.Controls.Grid;

using static BRIVAVIA.BRIVAVIABackEndManager;
using BRIVAVIA.Dialogs.Controls;
using System.Net.Http.Headers;
using RevitUtilities;
using RevitUtilities.App;
using Autodesk.Revit.UI;
using TalneNo.Maths;
using TalneNo.Network;
using TalneNo.UI.Tools;

namespace BRIVAVIA.Dialogs
{
    /// <summary>
    /// Logique d'interaction pour Brivavia_configurator.xaml
    /// </summary>
    public partial class BRIVAVIA_Configurator2 : System.Windows.Window
    {
        /// <summary>
        /// Holds the last unfiltered list fetched for the current paroi kind. SetCurrentParois and
        /// OptionsParametersControl_ValueChanged both overwrite it before any filter is applied,
        /// and being static it is shared by every instance of the window.
        /// </summary>
        public static List<BRIVAVIABackEndManager.BRIVAVIAServerSolution> mAllServerTableSolutions = new List<BRIVAVIABackEndManager.BRIVAVIAServerSolution>();

        /// <summary>
        /// When true indicate CLT component has been initialized
        /// </summary>
        private bool mCltInitialization = false;

        /// <summary>
        /// Also holds the target path for the DXF import flow, where it points into the user's
        /// Downloads folder. The Closed and completion handlers read it after the asynchronous
        /// download ends.
        /// </summary>
        private string mDxfDownloader = "";                     // Path of the dxf when downloaded
        /// <summary>
        /// File name taken from the DXF URL without its extension, possibly with "_copie" appended.
        /// It names both the downloaded file and the view passed to the import task.
        /// </summary>
        private string mDxfViewName = "";
        /// <summary>
        /// Replaced by each Loaded handler, so only the most recently started download is
        /// referenced here.
        /// </summary>
        private EBFileDownloader mDownloader;
        /// <summary>
        /// Set to false when a download starts and to true in the completion handler before the
        /// progress window closes. MProgressWindowDownload_Closed uses it to tell a finished
        /// download from a window closed early.
        /// </summary>
        private bool mDownloadIsFinished = false;
        /// <summary>
        /// The progress bar and the modal window are shared by the download and import flows. Each
        /// flow creates new ones, and the downloader callbacks update or close whichever is
        /// current.
        /// </summary>
        private ProgressBar mProgressBar;
        private Window mProgressWindow;

        /// <summary>
        /// Parameter groups of the current paroi kind. Index i here matches control i in
        /// CurrentParameterGroupControls and choice item i in ListBoxParameterOptions, because
        /// SetCurrentParois creates all three in one loop, and the click and filter handlers rely
        /// on that order.
        /// </summary>
        private List<BRIVAVIAConfiguration.BRIVAVIAParameterGroup> CurrentParameterGroups;
        /// <summary>
        /// Filter controls, one per group, kept in the same order as CurrentParameterGroups.
        /// </summary>
        private List<BRIVAVIAParameterGroupControl> CurrentParameterGroupControls;
        /// <summary>
        /// Distinct solution ids, as built by GetSolutionId, of matching elements already placed in
        /// the active Revit document. They are used to flag rows and for the existing-only display.
        /// </summary>
        private List<string> CurrentExistingsSolutions = new List<string>();

        /// <summary>
        /// Rows shown per page. Both the page count and the slice of mCurrentSolutions that is
        /// displayed are derived from it.
        /// </summary>
        private const int mMaxSolutionsItemsPerPage = 25;
        /// <summary>
        /// Zero-based page index. It is reset to 0 when the paroi kind changes and clamped to the
        /// last page in UpdateSolutions.
        /// </summary>
        private int mCurrentSolutionsPageIndex = 0;
        /// <summary>
        /// Solutions after filtering, and possibly sorting, that UpdateSolutions pages through.
        /// </summary>
        private List<BRIVAVIAServerSolution> mCurrentSolutions;

        /// <summary>
        /// Solution display header item
        /// </summary>
        private BRIVAVIASolutionControl mCurrentSolutionsHeader;

        /// <summary>
        /// Sort selected properties, width smaller, width higher
        /// </summary>
        private int mCurrentSortSens = -1;

        /// <summary>
        /// Id of the current paroi kind selected for Click after view is activated
        /// Useful to start an BRIVAVIA Command in a selected paroi kind
        /// </summary>
        public static string mCurrentParoisId = null;

        /// <summary>
        /// Constructor of the main brivavia window, main window to access BRIVAVIA Solutions
        /// </summary>
        public BRIVAVIA_Configurator2()
        {
            InitializeComponent();

            // The window is its own DataContext, so the XAML bindings resolve against its
            // properties.
            DataContext = this;

            // The page navigator reports relative moves through Navigate and direct jumps through
            // SetPageIndex. Both handlers change mCurrentSolutionsPageIndex and rebuild the page.
            PagesNavigator.Navigate += PagesNavigator_Navigate;
            PagesNavigator.SetPageIndex += PagesNavigator_SetPageIndex;
        }

        /// <summary>
        /// Sets both the minimum and maximum width of mainGrid's first column to zero so that
        /// column takes no space, then loads the given paroi kind. The CLT and structural-wood
        /// radio handlers use it to switch between variants.
        /// </summary>
        public void ForceParoisKind(string inParoisId)
        {
            mainGrid.ColumnDefinitions[0].MinWidth = 0;
            mainGrid.ColumnDefinitions[0].MaxWidth = 0;
            SetCurrentParois(inParoisId);
        }

        /// <summary>
        /// Set current Paroi Kind 
        /// </summary>
        /// <param name="inParoisId"></param>
        private void SetCurrentParois(string inParoisId)
        {
            // Stored in the static field first, since the fetch, header and radio-button logic
            // below all read mCurrentParoisId rather than the parameter.
            mCurrentParoisId = inParoisId;

            // Clears the checked-column list kept by BRIVAVIAColumnsMgr before this paroi kind's
            // solutions are shown.
            BRIVAVIAColumnsMgr.ClearCheckedColumns();
            MainContentGrid.IsEnabled = true;

            // The existing-solutions check box is hidden for the two material kinds.
            // UpdateSolutions and ManageImportSolutionsBtnVisibilityAndLabel also set these kinds
            // apart, with a special header and no import button.
            if (inParoisId == BRIVAVIAParoisManager.sStructuralWoodMaterialsId || inParoisId == BRIVAVIAParoisManager.sPanelsMaterialsId)
            {
                CBDisplayExistingSolutions.Visibility = Visibility.Hidden;
            }
            else
            {
                CBDisplayExistingSolutions.Visibility = Visibility.Visible;
            }

            // The fetched full list is also stored in the static mAllServerTableSolutions. Filter
            // state of the previous kind is dropped, since new controls are built below.
            mCurrentSolutions = BRIVAVIABackEndManager.GetServerSolutions(mCurrentParoisId);
            mAllServerTableSolutions = mCurrentSolutions;

            string lResourcesDirPath = EBFolders.ApplicationResourcesFolderPath();
            
            // Clear of current parameters
            if (CurrentParameterGroupControls != null)
            {
                // Closing each old control removes it from grid_parameters_options and unselects
                // the option items, so no control of the previous kind stays on screen.
                foreach (var c in CurrentParameterGroupControls)
                    OptionsParametersControl_ControlClosed(c);
            }

            ListBoxParameterOptions.Children.Clear();
            grid_parameters_options.Tag = "";
            // The page index is reset so a newly chosen kind always opens on its first page.
            mCurrentSolutionsPageIndex = 0;

            // The list was cleared just above, so this block runs on each call.
            if (ListBoxParameterOptions.Children.Count == 0)
            {
                CurrentParameterGroups = BRIVAVIAConfiguration.Get().GetParametersGroup(inParoisId);
                CurrentParameterGroupControls = new List<BRIVAVIAParameterGroupControl>();

                if (CurrentParameterGroups.Count > 0)
                {
                    ListBoxParameterOptions.Children.Clear();
                    // One choice item and one filter control are built per group in the same pass,
                    // which keeps the group, item and control lists index-aligned.
                    foreach (var group in CurrentParameterGroups)
                    {
                        BRIVAVIAParameterOptionsChoiceItem item = new BRIVAVIAParameterOptionsChoiceItem();
                        // Icon paths are combined with the application resources folder.
                        item.SetData(this, System.IO.Path.Combine(lResourcesDirPath, group.Icon), System.IO.Path.Combine(lResourcesDirPath, group.ActiveFiltersIcon), group.Name);
                        item.ItemClicked += Item_ParameterOptionClicked;

                        ListBoxParameterOptions.Children.Add(item);

                        BRIVAVIAParameterGroupControl operandControl = new BRIVAVIAParameterGroupControl();
                        operandControl.ValueChanged += OptionsParametersControl_ValueChanged;
                        operandControl.ControlClosed += OptionsParametersControl_ControlClosed;
                        operandControl.SetData(group, true);

                        // A group MinWidth of 0 or less leaves the control's default minimum
                        // width.
                        if (group.MinWidth > 0)
                        {
                            operandControl.MinWidth = group.MinWidth;
                        }

                        CurrentParameterGroupControls.Add(operandControl);
                    }
                }
            }

            GridSolutionNavigation.Visibility = Visibility.Visible;

            // The first page is built, then the column popup is filled from the first solution's
            // columns.
            UpdateSolutions();           
            ColumnPopupInitialize();

            // Raised so that setting IsChecked on the radio buttons below is ignored by
            // CLTRadioButtonChecked and StructuralWoodRadioButtonChecked, which return early while
            // it is true. It is lowered at the end of the method.
            mCltInitialization = true;

            // The selector is collapsed by default and shown only for the four ids handled below:
            // the two intermediate-floor variants and the two interior-wall variants.
            CLTSelector.Visibility = Visibility.Collapsed;

            // Each kind checks its own radio button and makes its label semi-bold. Labels and
            // images are the same for both kinds of a pair, so switching variants changes only
            // which button is checked.
            if (mCurrentParoisId == BRIVAVIAParoisManager.sIntermediateFloorID)
            {
                CLTSelector.Visibility = Visibility.Visible;
                CLT_RadioButton.IsChecked = false;
                CLT_RadioButton.FontWeight = FontWeights.Normal;
                StructuralWood_RadioButton.IsChecked = true;
                CLT_RadioButton.Content = "Planchers CLT";
                StructuralWood_RadioButton.Content = "Planchers solivés";
                StructuralWood_RadioButton.FontWeight = FontWeights.SemiBold;

                StructuralWood_Image.Source = GetImageSource( @"\img\brivavia_intermediar_floor_f1.png");
                CLT_Image.Source = GetImageSource(@"\img\brivavia_intermediar_floor_f4.png");
            }

            if (mCurrentParoisId == BRIVAVIAParoisManager.sPlanchersCLT)
            {
                CLTSelector.Visibility = Visibility.Visible;
                CLT_RadioButton.IsChecked = true;
                CLT_RadioButton.FontWeight = FontWeights.SemiBold;
                StructuralWood_RadioButton.IsChecked = false;
                StructuralWood_RadioButton.FontWeight = FontWeights.Normal;
                CLT_RadioButton.Content = "Planchers CLT";
                StructuralWood_RadioButton.Content = "Planchers solivés";
             
                StructuralWood_Image.Source = GetImageSource(@"\img\brivavia_intermediar_floor_f1.png");
                CLT_Image.Source = GetImageSource(@"\img\brivavia_intermediar_floor_f4.png");
            }

            if (mCurrentParoisId == BRIVAVIAParoisManager.sInteriorWallID)
            {
                CLTSelector.Visibility = Visibility.Visible;
                CLT_RadioButton.IsChecked = false;
                CLT_RadioButton.FontWeight = FontWeights.Normal;
                StructuralWood_RadioButton.IsChecked = true;
                StructuralWood_RadioButton.FontWeight = FontWeights.SemiBold;
                CLT_RadioButton.Content = "CLT";
                StructuralWood_RadioButton.Content = "Ossature bois";

                StructuralWood_Image.Source = GetImageSource(@"\img\brivavia_interior_wall_w1.png");
                CLT_Image.Source = GetImageSource(@"\img\brivavia_interior_wall_MI05.png");
            }

            if (mCurrentParoisId == BRIVAVIAParoisManager.sMursInterieurCLT)
            {
                CLTSelector.Visibility = Visibility.Visible;
                CLT_RadioButton.IsChecked = true;
                CLT_RadioButton.FontWeight = FontWeights.SemiBold;
                StructuralWood_RadioButton.IsChecked = false;
                StructuralWood_RadioButton.FontWeight = FontWeights.Normal;
                CLT_RadioButton.Content = "CLT";
                StructuralWood_RadioButton.Content = "Ossature bois";

                StructuralWood_Image.Source = GetImageSource(@"\img\brivavia_interior_wall_w1.png");
                CLT_Image.Source = GetImageSource(@"\img\brivavia_interior_wall_MI05.png");
            }

            mCltInitialization = false;
        }
        /// <summary>
        /// The full path is built by plain concatenation, so inImagePath must start with a
        /// backslash, as the callers' "\img\..." paths do. The file is loaded as a
        /// System.Drawing.Bitmap and converted into an image source for WPF.
        /// </summary>
        public static ImageSource GetImageSource(string inImagePath)
        {
            return EBBitmapToImageSourceConverter.BitmapToBitmapSource(new System.Drawing.Bitmap(EBFolders.ApplicationResourcesFolderPath() + inImagePath));
        }

        void Item_ParoisKindClicked(BRIVAVIAParoisKindListBoxItem inParoiKindItem)
        {
            // Each child is cast to BRIVAVIAParoisKindListBoxItem. All are deselected so that only
            // the clicked one ends up selected.
            foreach (var item in ListBoxParoisKinds.Children)
            {
                ((BRIVAVIAParoisKindListBoxItem)item).Select(false);
            }
            inParoiKindItem.Select(true);
            SetCurrentParois(inParoiKindItem.Id);

        }

        /// <summary>
        /// Get the solution of a Revit element
        /// </summary>
        /// <param name="inParoisId"></param>
        /// <param name="inRvtElement"></param>
        /// <returns></returns>
        public string GetSolutionId(string inParoisId, Element inRvtElement)
        {
            // The id is the product value read from the paroi-kind shared parameter. It is
            // followed by "_" and the value of the first of two fixed-GUID parameters that has a
            // value, which must match BRIVAVIAServerSolution.SolutionId. If the paroi kind has no
            // parameter GUID, the result is empty and the element is ignored by callers.
            string lSolutionIdSharedParameter = BRIVAVIAProperty.GetCBCParameterGuid(inParoisId);
            // Worked example: product "P12" with first-GUID value "C3" gives "P12_C3". If the
            // first GUID has no value, the second is used. If the product value is missing but a
            // code exists, the result is "_C3".
            string lSolutionIdProductName = "";
            if (!String.IsNullOrEmpty(lSolutionIdSharedParameter))
            {
                // product 
                Parameter lSolutionIdPtr = inRvtElement.get_Parameter(new Guid(lSolutionIdSharedParameter));
                if (lSolutionIdPtr != null && lSolutionIdPtr.HasValue)
                {
                    lSolutionIdProductName += lSolutionIdPtr.AsString();
                }

                // company code
                lSolutionIdPtr = inRvtElement.get_Parameter(new Guid("5447CC40-5DFA-41E0-84A1-7CAE2CF1CA84"));
                if (lSolutionIdPtr != null && lSolutionIdPtr.HasValue)
                {
                    lSolutionIdProductName += "_";
                    lSolutionIdProductName += lSolutionIdPtr.AsString();
                }
                else
                {
                    lSolutionIdPtr = inRvtElement.get_Parameter(new Guid("7C4ADB10-CF83-4C4D-B637-92E2D7EF1AFB"));

                    if (lSolutionIdPtr != null && lSolutionIdPtr.HasValue)
                    {
                        lSolutionIdProductName += "_";
                        lSolutionIdProductName += lSolutionIdPtr.AsString();
                    }
                }
            }
            return lSolutionIdProductName;
        }

        public void UpdateSolutions()
        {
            // Upadte list of existing solutions
            BRIVAVIADocument lBrivaviaDoc = new BRIVAVIADocument(EBRevitApplication.sRevitApplication.mRvtUIApplication.ActiveUIDocument.Document);

            // The Revit configuration (category and element check) comes from the first solution
            // only, so every solution in the list is treated as one paroi kind. With an empty
            // list, or no configuration, the existing-solution ids keep their previous value.
            if (mCurrentSolutions.Count > 0)
            {
                BRIVAVIASolution.RevitConfiguration lRevitConfig = BRIVAVIASolution.GetRevitConfiguration(mCurrentSolutions[0].ParoisId, mCurrentSolutions[0].Name, mCurrentSolutions[0]);

                if (lRevitConfig != null)
                {
                    var elements = lBrivaviaDoc.FindAllElements<Element>(lRevitConfig.BuiltInCategory);

                    CurrentExistingsSolutions = new List<string>();
                    // Each element of the category that passes CheckElement contributes its id
                    // once, and empty ids are skipped.
                    foreach (var item in elements)
                    {
                        if (lRevitConfig.CheckElement(item))
                        {
                            string lProductName = GetSolutionId(mCurrentSolutions[0].ParoisId, item);
                            if (!String.IsNullOrEmpty(lProductName) && !CurrentExistingsSolutions.Contains(lProductName))
                            {
                                CurrentExistingsSolutions.Add(lProductName);
                            }
                        }
                    }
                }
            }

            ManageImportSolutionsBtnVisibilityAndLabel();

            Grid_SolutionItems.Children.Clear();
            Grid_SolutionItemsHeader.Children.Clear();
            // Worked example: 60 solutions give 60 / 25 + 1 = 3 pages. A page index of 5 is
            // clamped to 2, the page starts at 50 and holds Math.Min(25, 60 - 50) = 10 rows. In
            // existing-only mode the count of existing ids drives these numbers instead.
            int lPageCount = mCurrentSolutions.Count / mMaxSolutionsItemsPerPage + 1;
            if (CBDisplayExistingSolutions.IsChecked == true)
            {
                lPageCount = CurrentExistingsSolutions.Count / mMaxSolutionsItemsPerPage + 1;
            }

            if (mCurrentSolutionsPageIndex > lPageCount - 1)
            {
                mCurrentSolutionsPageIndex = lPageCount - 1;
            }

            int lFirstOfPage = mCurrentSolutionsPageIndex * mMaxSolutionsItemsPerPage;
            int lCountForCurrentPage = Math.Min(mMaxSolutionsItemsPerPage, mCurrentSolutions.Count - lFirstOfPage);
            if (CBDisplayExistingSolutions.IsChecked == true)
            {
                lCountForCurrentPage = Math.Min(mMaxSolutionsItemsPerPage, CurrentExistingsSolutions.Count - lFirstOfPage);
            }

            for (int i = 0; i < lCountForCurrentPage; ++i)
            {
                // One auto-height row is added per displayed solution, so each control sizes its
                // own row.
                Grid_SolutionItems.RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto });
            }

            // A new header is built on every call, so anything that must touch the header
            // afterwards, such as the sort labels, has to run after this method. The last argument
            // is true for the two material kinds.
            mCurrentSolutionsHeader = BRIVAVIASolutionControl.MakeHeader(mCurrentParoisId, mCurrentSolutions.Count > 0 ? mCurrentSolutions[0] : null, mCurrentParoisId == BRIVAVIAParoisManager.sStructuralWoodMaterialsId || mCurrentParoisId == BRIVAVIAParoisManager.sPanelsMaterialsId);
            mCurrentSolutionsHeader.SortSolutions += Header_SortSolutions;
            Grid.SetRow(mCurrentSolutionsHeader, 0);
            Grid_SolutionItemsHeader.Children.Add(mCurrentSolutionsHeader);

            // Check if sizes regarding all items are bigger than current header sizes
            List<Size> lHeaderSizes = mCurrentSolutionsHeader.GetMeasuredSizes();

            int lRowIndex = 0;
            // The loop walks mCurrentSolutions from the page start and stops once 25 rows are
            // added. In existing-only mode it skips solutions not in the document without using a
            // row, so it can read further than 25 entries to fill the page.
            for (int i = lFirstOfPage; i < mCurrentSolutions.Count && lRowIndex < mMaxSolutionsItemsPerPage; ++i)
            {
                BRIVAVIASolutionControl lMainGridSolution = new BRIVAVIASolutionControl();
                string lSolutionId = mCurrentSolutions[i].SolutionId;
                bool lIsExistingSolution = CurrentExistingsSolutions.Contains(lSolutionId);

                if (CBDisplayExistingSolutions.IsChecked != true || lIsExistingSolution == true)
                {
                    // The second argument is true for odd positions in mCurrentSolutions, not for
                    // odd row numbers.
                    lMainGridSolution.SetData(mCurrentSolutions[i], i % 2 == 1, lIsExistingSolution, this);
                    lMainGridSolution.ImportSolution += SolutionControl_ImportSolution;
                    lMainGridSolution.ImportSolutionChecked += SolutionControl_ImportSolutionChecked;
                    lMainGridSolution.ImportSolutionDXF += SolutionControl_ImportSolutionDXF;
                    lMainGridSolution.DownloadSolutionDXF += SolutionControl_DownloadSolutionDXF;

                    Grid.SetRow(lMainGridSolution, lRowIndex);
                    Grid_SolutionItems.Children.Add(lMainGridSolution);
                    ++lRowIndex;

                    // Each column of the row is compared with the running header size, widening
                    // and heightening it separately. After the loop, lHeaderSizes holds for each
                    // column the largest width and height seen among the header and the displayed
                    // rows.
                    var lSolutionSizes = lMainGridSolution.GetMeasuredSizes();
                    for (int k = 0; k < lSolutionSizes.Count; ++k)
                    {
                        if (EBDouble.IsHigher(lSolutionSizes[k].Width, lHeaderSizes[k].Width))
                        {
                            lHeaderSizes[k] = new Size(lSolutionSizes[k].Width, lHeaderSizes[k].Height);
                        }

                        if (EBDouble.IsHigher(lSolutionSizes[k].Height, lHeaderSizes[k].Height))
                        {
                            lHeaderSizes[k] = new Size(lHeaderSizes[k].Width, lSolutionSizes[k].Height);
                        }
                    }
                }

            }
            // The same sizes are forced on the header and on every row so their columns line up.
            mCurrentSolutionsHeader.SetForcedSizes(lHeaderSizes);



            foreach (BRIVAVIASolutionControl s in Grid_SolutionItems.Children)
            {
                s.SetForcedSizes(lHeaderSizes);
            }

            // Update MinSize with computed sizes, in order to view scrollbar when max width is reached
            double currentMeasuredWidth = 0;
            // Example: three columns 100 wide give 3 × (100 + 8) = 324. This is set as MinWidth on
            // both grids so the scroll viewer shows a horizontal bar instead of squeezing the
            // columns.
            foreach (Size lSize in lHeaderSizes)
            {
                const double lMarginForBorderMargin = 8;
                currentMeasuredWidth += lSize.Width + lMarginForBorderMargin;
            }

            Grid_SolutionItems.MinWidth = currentMeasuredWidth;
            Grid_SolutionItemsHeader.MinWidth = currentMeasuredWidth;
            // The navigator receives the page count, the current index and the total number of
            // solutions in mCurrentSolutions.
            PagesNavigator.SetData(lPageCount, mCurrentSolutionsPageIndex, mCurrentSolutions.Count);
        }

        /// <summary>
        /// Lets the user pick a folder and downloads the solution's DXF there behind a modal
        /// progress window. A solution with no DXF URL does nothing.
        /// </summary>
        private void SolutionControl_DownloadSolutionDXF(BRIVAVIAServerSolution inSolution)
        {
            if (inSolution.DxfURL == null)
                return;

            System.Windows.Forms.FolderBrowserDialog lDialog = new System.Windows.Forms.FolderBrowserDialog();

            if (lDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // The progress window is owned by the main window, so it opens centred on it and
                // stays above it.
                Window lMainWindow = EBWindowsTool.GetMainWindow();

                mProgressWindow = new Window();
                mProgressWindow.Title = "Catalogue-Bois-Construction";
                mProgressWindow.ResizeMode = ResizeMode.NoResize;
                mProgressWindow.WindowStyle = WindowStyle.ToolWindow;
                mProgressWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                mProgressWindow.Owner = lMainWindow;
                mProgressWindow.SizeToContent = SizeToContent.WidthAndHeight;

                // The label sits in column 0 and the bar in column 1. The fixed 4-unit third
                // column and second row act as right and bottom padding.
                Grid lSubGrid = new Grid();
                lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(4) });
                lSubGrid.RowDefinitions.Add(new RowDefinition());
                lSubGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(4) });

                Label lProgressLabel = new Label { Content = "Téléchargement " };
                Grid.SetColumn(lProgressLabel, 0);
                Grid.SetRow(lProgressLabel, 0);
                lSubGrid.Children.Add(lProgressLabel);

                mProgressBar = new ProgressBar();
                mProgressBar.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                mProgressBar.MinWidth = 200;
                mProgressBar.Maximum = 100;
                mProgressBar.Minimum = 0;

                Grid.SetColumn(mProgressBar, 1);
                Grid.SetRow(mProgressBar, 0);
                lSubGrid.Children.Add(mProgressBar);

                mProgressBar.IsIndeterminate = true;

                mProgressWindow.Content = lSubGrid;
                mProgressWindow.Loaded += MProgressWindowDownload_Loaded;
                mProgressWindow.Closed += MProgressWindowDownload_Closed;
                // The Tag passes the chosen folder and the solution to
                // MProgressWindowDownload_Loaded, which starts the download only once the window
                // is shown.
                mProgressWindow.Tag = new KeyValuePair<string, BRIVAVIAServerSolution>(lDialog.SelectedPath, inSolution);


                // ShowDialog blocks here until Downloader_DownloadFileCompleted or the user closes
                // the window.
                mProgressWindow.ShowDialog();
            }
        }

        private void MProgressWindowDownload_Closed(object sender, EventArgs e)
        {
            // The folder is opened only when the download completed and the file is on disk.
            // Closing the window early leaves the flag false. Example: "D:\out\p1.dxf" is cut at
            // the last backslash to "D:\out", which the shell opens.
            if (mDownloadIsFinished && File.Exists(mDxfDownloader))
            {
                string lPath = mDxfDownloader.Substring(0, mDxfDownloader.LastIndexOf('\\'));
                Process.Start(new ProcessStartInfo() { FileName = lPath, UseShellExecute = true });
            }
        }


        private void MProgressWindowDownload_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh downloader is created per window, so handlers attached for an earlier
            // download are not reused.
            mDownloader = new EBFileDownloader();
            mDownloadIsFinished = false;

            KeyValuePair<string, BRIVAVIAServerSolution> lPair = (KeyValuePair<string, BRIVAVIAServerSolution>)mProgressWindow.Tag;
            string lDirPath = lPair.Key;
            BRIVAVIAServerSolution lSolution = lPair.Value;


            // The file name is the URL's last segment. A URL ending in "/files/p1.dxf" is saved as
            // "p1.dxf" in the chosen folder.
            string lFileName = lSolution.DxfURL.Substring(lSolution.DxfURL.LastIndexOf('/') + 1);
            mDxfDownloader = Path.Combine(lDirPath, lFileName);

            mDownloader.DownloadProgressChanged += MDownloader_DownloadProgressChanged;
            mDownloader.DownloadFileCompleted += Downloader_DownloadFileCompleted;
            // The download starts asynchronously, so the Loaded handler returns and the dialog
            // stays responsive while the file downloads.
            mDownloader.DownloadFileASync(lSolution.DxfURL, mDxfDownloader);
        }

       
        private void Downloader_DownloadFileCompleted()
        {
            // The flag is set before Close, so MProgressWindowDownload_Closed, which runs as the
            // window closes, sees the finished state.
            mDownloadIsFinished = true;
            // Dispatcher.Invoke runs the close on the window's own thread, whichever thread raises
            // the completion event.
            mProgressWindow.Dispatcher.Invoke(new Action(
            delegate ()
            {
                mProgressWindow.Close();
            }));

        }

        private void MDownloader_DownloadProgressChanged(double percentage)
        {
            mProgressWindow.Dispatcher.Invoke(new Action(
             delegate ()
             {
                 // The percentage is on the bar's 0 to 100 scale.
                 mProgressBar.Value = percentage;
             }));
        }

        private void MProgressWindowImport_Closed(object sender, EventArgs e)
        {
        }

        private void Downloader_ImportFileCompleted()
        {
            // The import task is queued only when the file exists. It runs later through the Revit
            // task processor, using the file path and the view name chosen in
            // SolutionControl_ImportSolutionDXF.
            if(File.Exists(mDxfDownloader))
            {
                BRIVAVIADxfMgr.BRIVAVIADxfImportTask lDxfTask = new BRIVAVIADxfMgr.BRIVAVIADxfImportTask(mDxfDownloader, mDxfViewName);
                EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(lDxfTask);
            }

            // The flag is set and the window closed whether or not a task was queued.
            mDownloadIsFinished = true;
            mProgressWindow.Dispatcher.Invoke(new Action(
            delegate ()
            {
                mProgressWindow.Close();
            }));
        }

        private void SolutionControl_ImportSolutionDXF(BRIVAVIAServerSolution inSolution)
        {
            mDownloader = new EBFileDownloader();

            mDxfViewName = inSolution.DxfURL;
            if (string.IsNullOrWhiteSpace(mDxfViewName))
                return;

            // Example: a URL ending in "/files/p1.dxf" first becomes "p1.dxf", then the view name
            // "p1".
            mDxfViewName       = mDxfViewName.Substring(mDxfViewName.LastIndexOf('/') + 1);
            mDxfViewName       = mDxfViewName.Substring(0, mDxfViewName.LastIndexOf('.'));

            // When a DXF with this name is already imported, the user chooses. Button "0" keeps
            // the name, button "1" imports under "p1_copie", and any other answer returns before
            // anything is downloaded.
            if (BRIVAVIADxfMgr.IsDXFImported(EBRevitApplication.sRevitApplication.mRvtUIApplication.ActiveUIDocument.Document, mDxfViewName))
            {
                EBMessageBox lMessage = new EBMessageBox();
                lMessage.SetPanelOverideDuplicateCancel();
                lMessage.ShowDialog();

                if (lMessage.ClickedButtonIndex == "0")
                {
                    // Nothing to do
                }
                else
                {
                    if (lMessage.ClickedButtonIndex == "1")
                        mDxfViewName += "_copie";
                    else
                        return;
                }
            }

            Window lMainWindow = EBWindowsTool.GetMainWindow();

            mProgressWindow = new Window();
            mProgressWindow.Title = "Catalogue-Bois-Construction";
            mProgressWindow.ResizeMode = ResizeMode.NoResize;
            mProgressWindow.WindowStyle = WindowStyle.ToolWindow;
            mProgressWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            mProgressWindow.Owner = lMainWindow;
            mProgressWindow.SizeToContent = SizeToContent.WidthAndHeight;

            Grid lSubGrid = new Grid();
            lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            lSubGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(4) });
            lSubGrid.RowDefinitions.Add(new RowDefinition());
            lSubGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(4) });

            Label lProgressLabel = new Label { Content = "Téléchargement " };
            Grid.SetColumn(lProgressLabel, 0);
            Grid.SetRow(lProgressLabel, 0);
            lSubGrid.Children.Add(lProgressLabel);

            mProgressBar = new ProgressBar();
            mProgressBar.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            mProgressBar.MinWidth = 200;
            mProgressBar.Maximum = 100;
            mProgressBar.Minimum = 0;

            Grid.SetColumn(mProgressBar, 1);
            Grid.SetRow(mProgressBar, 0);
            lSubGrid.Children.Add(mProgressBar);

            mProgressBar.IsIndeterminate = true;

            mProgressWindow.Content = lSubGrid;
            mProgressWindow.Loaded += MProgressWindowImport_Loaded;
            mProgressWindow.Closed += MProgressWindowImport_Closed;
            // The Tag carries the solution to MProgressWindowImport_Loaded.
            mProgressWindow.Tag = inSolution;


            mProgressWindow.ShowDialog();
        }

        private void MProgressWindowImport_Loaded(object sender, RoutedEventArgs e)
        {
            mDownloader = new EBFileDownloader();
            mDownloadIsFinished = false;

            BRIVAVIAServerSolution lSolution = mProgressWindow.Tag as BRIVAVIAServerSolution;


            // The file is saved in the user's Downloads folder under the view name, not the URL's
            // file name; for example "p1_copie.dxf" when a copy was chosen.
            mDxfDownloader = EBKnownFolders.GetPath(EBKnownFolder.Downloads);
            mDxfDownloader = Path.Combine(mDxfDownloader, mDxfViewName + ".dxf");

            mDownloader.DownloadProgressChanged += MDownloader_DownloadProgressChanged;
            // Completion goes to Downloader_ImportFileCompleted, which queues the Revit import and
            // closes this window.
            mDownloader.DownloadFileCompleted += Downloader_ImportFileCompleted;
            mDownloader.DownloadFileASync(lSolution.DxfURL, mDxfDownloader);
        }

        private void ButtonImportSolutions_Click(object sender, RoutedEventArgs e)
        {
            List<BRIVAVIAServerSolution> lSolutionToImport = new List<BRIVAVIAServerSolution>();
            // Grid_SolutionItems holds only rows of the current page, so checks made on other
            // pages are not collected.
            foreach (BRIVAVIASolutionControl item in Grid_SolutionItems.Children)
            {
                if (item.IsChecked)
                {
                    lSolutionToImport.Add(item.mSolution);
                }
            }
            ImportSolutions(lSolutionToImport);
        }

        /// <summary>
        /// Manage The import solutions button visibility and label
        /// </summary>
        private void ManageImportSolutionsBtnVisibilityAndLabel()
        {
            // The material kinds have no import, so the button is hidden and left unlabelled.
            if (mCurrentParoisId == BRIVAVIAParoisManager.sStructuralWoodMaterialsId || mCurrentParoisId == BRIVAVIAParoisManager.sPanelsMaterialsId)
            {
                ButtonImportSolutions.Visibility = Visibility.Hidden;
            }
            else
            {
                ButtonImportSolutions.Visibility = Visibility.Visible;

                bool lIsChecked = false;
                int lCheckedCount = 0;

                // Counting stops once more than two rows are checked, since the label only needs
                // to know whether fewer than two are checked.
                foreach (BRIVAVIASolutionControl lSolution in Grid_SolutionItems.Children)
                {
                    if (lSolution.IsChecked)
                    {
                        lIsChecked = true;
                        ++lCheckedCount;
                        if (lCheckedCount > 2) break;
                    }
                }

                string lButtonLabel = "";
                // Example: one checked row gives the singular label, and two or more give the
                // plural. With none checked the label stays singular but the button is disabled.
                if (lCheckedCount < 2)
                    lButtonLabel = "Importer la solution dans le projet courant";
                else
                    lButtonLabel = "Importer les solutions dans le projet courant";


                ButtonImportSolutions.Content = lButtonLabel;
                ButtonImportSolutions.ToolTip = lButtonLabel;
                ButtonImportSolutions.IsEnabled = lIsChecked;
            }
        }

        private void SolutionControl_ImportSolutionChecked(BRIVAVIASolutionControl inSolution)
        {
            // If solution is a planchers, then import one solution at a time
            if (inSolution.mSolution.ParoisId == BRIVAVIAParoisManager.sWoodenFloorID ||
                inSolution.mSolution.ParoisId == BRIVAVIAParoisManager.sWoodSidingID)
            {
                // Rows are told apart by solution Index, so every other checked row on the current
                // page is unchecked, leaving only the clicked one.
                foreach (BRIVAVIASolutionControl lSolutionControl in Grid_SolutionItems.Children)
                {
                    if (lSolutionControl.IsChecked && lSolutionControl.mSolution.Index != inSolution.mSolution.Index)
                        lSolutionControl.UnCheck();
                }
            }

            ManageImportSolutionsBtnVisibilityAndLabel();
        }

        private void SolutionControl_ImportSolution(BRIVAVIAServerSolution inSolution)
        {
            // One task is queued for this single solution, then ImportSolutions queues a second
            // task for a list holding it; the task processor drops that one, a task with its id
            // being already queued, so the solution is applied once.
            TaskApplySolution lTaskApplySolution = new TaskApplySolution(inSolution);
            EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(lTaskApplySolution);
            List<BRIVAVIAServerSolution> lAllSolutions = new List<BRIVAVIAServerSolution>();
            lAllSolutions.Add(inSolution);
            ImportSolutions(lAllSolutions);

        }

        /// <summary>
        /// Queues one TaskApplySolution for the whole list. The solutions are applied when the
        /// Revit task processor runs it, not during this call.
        /// </summary>
        private void ImportSolutions(List<BRIVAVIAServerSolution> inSolutions)
        {
            TaskApplySolution lTaskApplySolution = new TaskApplySolution(inSolutions);
            EBRevitApplication.sRevitApplication.mRevitTaskProcessor.AddTask(lTaskApplySolution);
        }

        private void Header_SortSolutions(BRIVAVIASolutionControl inSolution, int inColumnIndex)
        {
            // The sign flips on each header click, starting from -1, so the first click sorts with
            // 1.
            mCurrentSortSens *= -1;
            // With the sign at 1, a smaller number compares as greater and sorts after a larger
            // one, so numbers come highest first; -1 reverses this. Null solutions or null values
            // return the sign itself, which places them last with 1 and first with -1.
            mCurrentSolutions.Sort((BRIVAVIAServerSolution s1, BRIVAVIAServerSolution s2) =>
            {
                if (s1 == null)
                    return mCurrentSortSens;
                if (s2 == null)
                    return -1 * mCurrentSortSens;

                // The sorted column is looked up by position among s1's selected columns, so
                // inColumnIndex counts only the columns shown.
                BRIVAVIAColumnsMgr.BRIVAVIAColumn lColumn = BRIVAVIAColumnsMgr.GetSelectedColumns(s1)[inColumnIndex];

                string lValue1 = BRIVAVIASolution.GetSolutionPropertyValue(s1, lColumn.mKey);
                string lValue2 = BRIVAVIASolution.GetSolutionPropertyValue(s2, lColumn.mKey);

                if (lValue1 == null)
                    return mCurrentSortSens;
                if (lValue2 == null)
                    return -1 * mCurrentSortSens;

                double lDoubleValue1 = 0;
                double lDoubleValue2 = 0;

                // Values are compared numerically only when both parse as numbers. Otherwise the
                // strings are compared with CompareTo, scaled by the sign.
                if (Double.TryParse(lValue1, out lDoubleValue1) && Double.TryParse(lValue2, out lDoubleValue2))
                {
                    if (lDoubleValue1 < lDoubleValue2)
                        return mCurrentSortSens;
                    if (lDoubleValue1 > lDoubleValue2)
                        return -1 * mCurrentSortSens;

                    return 0;
                }

                return mCurrentSortSens * lValue1.CompareTo(lValue2);
            });
            // The page is rebuilt first because UpdateSolutions creates a new header. The sort
            // labels are then set on that new header.
            UpdateSolutions();

            mCurrentSolutionsHeader.UpdateHeaderLabels(inColumnIndex, mCurrentSortSens);
        }

        private void UnselectAllOptionsChoiceItems()
        {
            // Clears the selection of every choice item. Callers then select at most one.
            foreach (BRIVAVIAParameterOptionsChoiceItem item in ListBoxParameterOptions.Children)
            {
                if (item != null && item.IsSelected == true)
                {
                    item.Select(false);
                }
            }
        }

        void Item_ParameterOptionClicked(BRIVAVIAParameterOptionsChoiceItem item)
        {
            bool lNewState = !item.IsSelected;
            if (item.IsSelected == false)
            {
                // Display(or hide) options associed to the selected item
                if (CurrentParameterGroups != null)
                {
                    // Only one group control is shown at a time. The panel is cleared, and the
                    // control whose group name matches the item is added, found by its position in
                    // the aligned lists; with duplicate names the first match wins.
                    grid_parameters_options.Children.Clear();

                    int lIndex = 0;
                    foreach (var option in CurrentParameterGroups)
                    {
                        if (option.Name == item.GroupName)
                        {
                            Grid.SetRow(CurrentParameterGroupControls[lIndex], 0);
                            grid_parameters_options.Children.Add(CurrentParameterGroupControls[lIndex]);
                            break;
                        }
                        ++lIndex;
                    }
                }
            }
            else
            {
                // Clicking an item that is already selected closes its control instead.
                int lIndex = 0;
                foreach (var option in CurrentParameterGroups)
                {
                    if (option.Name == item.GroupName)
                    {
                        OptionsParametersControl_ControlClosed(CurrentParameterGroupControls[lIndex]);
                        break;
                    }
                    ++lIndex;
                }
            }

            // All items are unselected and only the clicked one gets its new state, so at most one
            // option item is selected. Example: clicking an unselected item shows its control and
            // selects it; clicking it again removes the control and leaves none selected.
            UnselectAllOptionsChoiceItems();
            item.Select(lNewState);
        }

        private void OptionsParametersControl_ControlClosed(BRIVAVIAParameterGroupControl inGroupControl)
        {
            // Also called directly from SetCurrentParois and Item_ParameterOptionClicked, not only
            // from the control's own close event.
            grid_parameters_options.Children.Remove(inGroupControl);

            UnselectAllOptionsChoiceItems();
        }

        private void PagesNavigator_SetPageIndex(int index)
        {
            // The index is taken as given; UpdateSolutions clamps it to the last page.
            mCurrentSolutionsPageIndex = index;
            UpdateSolutions();
        }

        private void PagesNavigator_Navigate(int sens)
        {
            // sens is added as is, for example -1 or 1, then the page is rebuilt.
            mCurrentSolutionsPageIndex += sens;
            UpdateSolutions();
        }

        private void OptionsParametersControl_ValueChanged()
        {
            //Give to BackEnd Manager the total solutions table list, then apply all the filters from the BRIVAVIAParameterGroupControl
            mCurrentSolutions = BRIVAVIABackEndManager.GetServerSolutions(mCurrentParoisId);
            // Filtering restarts from the full list, so any earlier sort order is lost whenever a
            // filter changes.
            mAllServerTableSolutions = mCurrentSolutions;
            int index = 0;
            foreach(BRIVAVIAParameterGroupControl control in CurrentParameterGroupControls)
            {
                // Relies on ListBoxParameterOptions child i belonging to control i. Each choice
                // item shows its active-filters icon when its control reports a change.
                BRIVAVIAParameterOptionsChoiceItem item = ListBoxParameterOptions.Children[index] as BRIVAVIAParameterOptionsChoiceItem;
                if(item != null)
                {
                    item.SetFilterActives(control.IsModified());
                }
                // Filters chain: each control receives the previous control's output, so a
                // solution must pass every group to remain.
                mCurrentSolutions = control.ApplyParameters(mCurrentSolutions);
                index++;
            }


            // Cas particulier coté Rev. Si la case "Afficher uniquement les solutions existantes" est cochée
            // alors on récupère la liste des mCurrentSolutions et on va supprimer les solutions dont l'id n'est pas dans
            // la liste CurrentExistingsSolutions
            if (CBDisplayExistingSolutions.IsChecked == true && mCurrentSolutions.Count > 0)
            {
                BRIVAVIADocument lBrivaviaDoc = new BRIVAVIADocument(EBRevitApplication.sRevitApplication.mRvtUIApplication.ActiveUIDocument.Document);

                // The existing ids are recomputed from the active document with the same rule as
                // UpdateSolutions before the filtered list is narrowed to them.
                BRIVAVIASolution.RevitConfiguration lRevitConfig = BRIVAVIASolution.GetRevitConfiguration(mCurrentSolutions[0].ParoisId, mCurrentSolutions[0].Name, mCurrentSolutions[0]);

                if (lRevitConfig != null)
                {
                    var elements = lBrivaviaDoc.FindAllElements<Element>(lRevitConfig.BuiltInCategory);

                    CurrentExistingsSolutions = new List<string>();
                    foreach (var item in elements)
                    {
                        if (lRevitConfig.CheckElement(item))
                        {
                            string lProductName = GetSolutionId(mCurrentSolutions[0].ParoisId, item);
                            if (!String.IsNullOrEmpty(lProductName) && !CurrentExistingsSolutions.Contains(lProductName))
                            {
                                CurrentExistingsSolutions.Add(lProductName);
                            }
                        }
                    }
                }

                // The kept solutions follow the order of CurrentExistingsSolutions, not the server
                // order. An id with no filtered solution is skipped, and Find keeps only the first
                // solution for each id.
                List<BRIVAVIAServerSolution> lCleanSolutions = new List<BRIVAVIAServerSolution>();
                foreach (string lSolutionId in CurrentExistingsSolutions)
                {
                    BRIVAVIAServerSolution tmp = mCurrentSolutions.Find(x => x.SolutionId == lSolutionId);
                    if (tmp != null)
                    {
                        lCleanSolutions.Add(tmp);
                    }
                }

                mCurrentSolutions = lCleanSolutions;
            }

            UpdateSolutions();
        }

        private void GridSolutions_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Each 40 units of wheel delta scroll one line. A standard notch of 120 scrolls three
            // lines, and a delta under 40 scrolls none.
            for (int i = 0; i < Math.Abs(e.Delta) / 40; ++i)
            {
                if (e.Delta < 0)
                    ScrollViewerSolutions.LineDown();
                else
                    ScrollViewerSolutions.LineUp();
            }

            // The event is marked handled so the scroll viewer does not also apply its own wheel
            // scrolling.
            e.Handled = true;
        }

        private void ScrollViewerSolutions_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // The header lives in its own scroll viewer. Copying the horizontal offset keeps the
            // header columns above the row columns.
            mScrollHeader.ScrollToHorizontalOffset(e.HorizontalOffset);
        }

        private void ButtonManageColumns_Click(object sender, RoutedEventArgs e)
        {
            // Columns are listed from the first solution, so nothing can be managed with an empty
            // list.
            if (mCurrentSolutions == null || mCurrentSolutions.Count == 0)
            {
                return;
            }
            Window lWin = new Window();
            lWin.SizeToContent = SizeToContent.WidthAndHeight;
            Grid lMainGrid = new Grid();

            var lColumns = BRIVAVIAColumnsMgr.GetAllColumns(mCurrentSolutions[0]);
            int i = 0;
            foreach (BRIVAVIAColumnsMgr.BRIVAVIAColumn column in lColumns)
            {
                lMainGrid.RowDefinitions.Add(new RowDefinition());
                CheckBox lCheckBox = new CheckBox();
                lCheckBox.Content = column.mName;
                lCheckBox.Tag = column.mKey;
                lCheckBox.IsChecked = column.mIsChecked;
                lCheckBox.IsEnabled = !column.mForcedChecked;

                Grid.SetRow(lCheckBox, i);
                lMainGrid.Children.Add(lCheckBox);
                ++i;
            }

            lWin.Content = lMainGrid;
            // Modal: the check box states are read only after this window is closed.
            lWin.ShowDialog();

            BRIVAVIAColumnsMgr.ClearCheckedColumns();
            i = 0;
            // Every child is a check box added in column order, so child index i matches
            // lColumns[i].
            foreach (var item in lMainGrid.Children)
            {
                if (item is CheckBox)
                {
                    if ((item as CheckBox).IsChecked == true)
                    {
                        lColumns[i].mIsChecked = true;
                        BRIVAVIAColumnsMgr.AddCheckedColumn(lColumns[i]);
                    }
                    else
                    {
                        lColumns[i].mIsChecked = false;
                    }
                }
                ++i;
            }
            // The selection is saved for this paroi kind, then the page is rebuilt with the chosen
            // columns.
            BRIVAVIAColumnsMgr.WriteSelectedColumns(mCurrentSolutions[0].ParoisId);
            UpdateSolutions();
        }

        private void CBDisplayExistingSolutions_CheckChanged(object sender, RoutedEventArgs e)
        {
            // Refilters and rebuilds, so ticking the box narrows mCurrentSolutions to solutions
            // already in the document.
            OptionsParametersControl_ValueChanged();
            UpdateSolutions();
        }

        private void ColumnPopupInitialize()
        {
            // With no solutions, the popup keeps whatever content it had before.
            if (mCurrentSolutions.Count > 0)
            {
                var lColums = BRIVAVIAColumnsMgr.GetAllColumns(mCurrentSolutions[0]);
                int i = 0;
                // One auto-height row is added per column. The check boxes are then rebuilt with
                // their Checked and Unchecked events, so each toggle applies at once through
                // ColumnCheckChanged.
                ColumnPopupMainGrid.RowDefinitions.Clear();
                foreach (BRIVAVIAColumnsMgr.BRIVAVIAColumn column in lColums)
                {
                    RowDefinition WTF = new RowDefinition();
                    WTF.Height = GridLength.Auto;
                    ColumnPopupMainGrid.RowDefinitions.Add(WTF);
                }

                ColumnPopupMainGrid.Children.Clear();
                foreach (BRIVAVIAColumnsMgr.BRIVAVIAColumn column in lColums)
                {
                    CheckBox lCheckBox = new CheckBox();
                    lCheckBox.Content = column.mName;
                    lCheckBox.Tag = column.mKey;
                    lCheckBox.IsChecked = column.mIsChecked;
                    lCheckBox.IsEnabled = !column.mForcedChecked;
                    lCheckBox.Checked += ColumnCheckChanged;
                    lCheckBox.Unchecked += ColumnCheckChanged;

                    Grid.SetRow(lCheckBox, i);
                    ColumnPopupMainGrid.Children.Add(lCheckBox);
                    ++i;
                }
            }
        }

        private void ColumnCheckChanged(object sender, RoutedEventArgs e)
        {
            if (mCurrentSolutions.Count == 0)
            {
                return;
            }
            // Same as the manage-columns dialog, but on every toggle. The checked list is rebuilt
            // from all check boxes, with child i matching lColums[i], then saved for the paroi
            // kind, and the page is rebuilt.
            var lColums = BRIVAVIAColumnsMgr.GetAllColumns(mCurrentSolutions[0]);
            BRIVAVIAColumnsMgr.ClearCheckedColumns();
            int i = 0;
            foreach (var item in ColumnPopupMainGrid.Children)
            {
                if (item is CheckBox)
                {
                    if ((item as CheckBox).IsChecked == true)
                    {
                        lColums[i].mIsChecked = true;
                        BRIVAVIAColumnsMgr.AddCheckedColumn(lColums[i]);
                    }
                    else
                    {
                        lColums[i].mIsChecked = false;
                    }
                }
                ++i;
            }
            BRIVAVIAColumnsMgr.WriteSelectedColumns(mCurrentSolutions[0].ParoisId);
            UpdateSolutions();
        }

        /// <summary>
        /// Force the Paroi Type to its CLT variant
        /// </summary>
        private void CLTRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            // Returns while SetCurrentParois is setting the buttons, so those changes are not
            // taken as a user choice.
            if (mCltInitialization)
                return;

            if (mCurrentParoisId == BRIVAVIAParoisManager.sIntermediateFloorID)
            {
                // ForceParoisKind reloads everything for the CLT id, so mCurrentParoisId already
                // holds it when the property manager is updated, and the interior-wall test below
                // no longer matches.
                ForceParoisKind(BRIVAVIAParoisManager.sPlanchersCLT);
                BRIVAVIAPropertyManager.Get().Update(mCurrentParoisId);
                this.Title = Properties.Resources.BRIVAVIA_CmdName_StartIntermediarCLTFloorConfigurator;
            }

            if (mCurrentParoisId == BRIVAVIAParoisManager.sInteriorWallID)
            {
                ForceParoisKind(BRIVAVIAParoisManager.sMursInterieurCLT);
                BRIVAVIAPropertyManager.Get().Update(mCurrentParoisId);
                this.Title = Properties.Resources.BRIVAVIA_CmdName_StartIntWallCLTConfigurator;
            }
        }

        /// <summary>
        /// Force the Paroi Type to its structural wood variant
        /// </summary>
        private void StructuralWoodRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            if (mCltInitialization)
                return;


            // Mirror of CLTRadioButtonChecked: each CLT kind goes back to its structural-wood
            // kind, with the property manager and title updated for the new id.
            if (mCurrentParoisId == BRIVAVIAParoisManager.sMursInterieurCLT)
            {
                ForceParoisKind(BRIVAVIAParoisManager.sInteriorWallID);
                BRIVAVIAPropertyManager.Get().Update(mCurrentParoisId);
                this.Title = Properties.Resources.BRIVAVIA_CmdName_StartIntWallConfigurator;
            }

            if (mCurrentParoisId == BRIVAVIAParoisManager.sPlanchersCLT)
            {
                ForceParoisKind(BRIVAVIAParoisManager.sIntermediateFloorID);
                BRIVAVIAPropertyManager.Get().Update(mCurrentParoisId);
                this.Title = Properties.Resources.BRIVAVIA_CmdName_StartIntermediarFloorConfigurator;
            }
        }
    }
}
