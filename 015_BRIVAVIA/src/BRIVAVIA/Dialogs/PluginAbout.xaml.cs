/*
 * Shows the About window: the plugin's version, its release history, and the update history of one
 * selected database table at a time. Both histories are held in a PluginHistoryListModel that is
 * the window's DataContext, so filling its collections is what updates the bound lists. On load,
 * the window fills a combo box with table names. Changing the selection then refills the table
 * history from the server's table updates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

using BRIVAVIA.Dialogs;

namespace BRIVAVIA.Dialogs
{
    /// <summary>
    /// Interaction logic for PluginAbout.xaml
    /// </summary>
    public partial class PluginAbout : Window
    {

        #region Classes internes

        /// <summary>
        /// Combo box entry that displays the table's user name while keeping its id for matching
        /// against server tables.
        /// </summary>
        public class BRIVAVIABddTypesItem
        {
            public string Text
            {
                get; set;
            }
            public string Id
            {
                get; set;
            }

            /// <summary>
            /// Returning Text makes the combo box show the user name.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }
        #endregion

        #region Variables membres

        private PluginHistoryListModel mPluginHistoryModel;
        /// <summary>
        /// Set by SetStartAtTablePage. It is read only in Window_Loaded, so the call has to come
        /// before the window loads.
        /// </summary>
        private bool mStartAtTablePages;

        #endregion

        #region Constructeur
        public PluginAbout()
        {
            InitializeComponent();
            mPluginHistoryModel = new PluginHistoryListModel();
            this.DataContext = mPluginHistoryModel;
        }

        #endregion

        #region Methodes publiques
        public void SetStartAtTablePage()
        {
            mStartAtTablePages = true;
        }
        #endregion

        #region Gestion des évenements
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The version is read from the assembly that contains BRIVAVIABackEndManager.
            Version lVersion = typeof(BRIVAVIABackEndManager).Assembly.GetName().Version;
            mPluginTitleTextBlock.Text = "Catalogue-Bois-Construction";
            mPluginVersionTextBlock.Text = "Version " + lVersion.ToString();

            var lPluginVersionHistory = BRIVAVIABackEndManager.BRIVAVIABackEndVersions.ReadHistory();
            // A null history leaves the plugin history list empty.
            if (lPluginVersionHistory != null)
            {
                foreach (var iPluginItem in lPluginVersionHistory)
                {
                    mPluginHistoryModel.AddPluginHistoryItem(iPluginItem);
                }
            }

            // An id with no user name becomes a Separator that groups the list. The selection
            // handler ignores separators because they are not BRIVAVIABddTypesItem.
            foreach (var iTableId in BRIVAVIAParoisManager.sAllSolutionsIds)
            {
                var lTableName = BRIVAVIAParoisManager.GetUserName(iTableId);
                if (!string.IsNullOrEmpty(lTableName))
                {
                    mBddDataTypesCB.Items.Add(new BRIVAVIABddTypesItem()
                    {
                        Text = lTableName,
                        Id = iTableId,
                    });
                }
                else
                {
                    mBddDataTypesCB.Items.Add(new Separator());
                }
            }

            // Selecting the first entry fires SelectionChanged, which fills the table history on
            // load. This does nothing if the first entry is a separator.
            mBddDataTypesCB.SelectedIndex = 0;
            if (mStartAtTablePages)
            {
                // Index 1 is the second tab of mTableControl.
                mTableControl.SelectedIndex = 1;
            }
        }


        private void mBddDataTypesCB_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Separators and an empty selection give null here and leave the current table history
            // unchanged.
            var item = (sender as System.Windows.Controls.ComboBox).SelectedItem as BRIVAVIABddTypesItem;
            if (item != null)
            {
                mPluginHistoryModel.ClearBddHistory();
                // Every update whose nom_table equals the selected id is added, so one table can
                // show several history rows.
                foreach (var iTable in BRIVAVIABackEndManager.sServerTables)
                {
                    if(iTable.nom_table == item.Id)
                    {
                        mPluginHistoryModel.AddBddHistoryItem(iTable);
                    }
                }
            }
        }

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mailto:catalogue-support@plugin.example?subject=Plugin Revit BRIVAVIA");
            psi.UseShellExecute = true;
            // The event is not marked handled.
            Process.Start(psi);
        }
        #endregion
    }
}
