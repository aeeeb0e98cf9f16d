/*
 * Holds the two lists that the About window binds to: plugin version history and database table
 * update history. Both are ObservableCollections that are created once in the constructor and then
 * changed in place. The Add and Clear methods therefore update bound views through
 * collection-change notifications. PropertyChanged is raised only when a whole collection is
 * replaced through a setter.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BRIVAVIA.Dialogs
{
    public class PluginHistoryListModel : INotifyPropertyChanged
    {
        #region Events
        //When a property of this class change we need to tell it to change the view value
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Variables membres
        private ObservableCollection<BRIVAVIABackEndManager.BRIVAVIABackEndVersions.BRIVAVIABackEndVersion> mPluginHistoryItems;
        private ObservableCollection<BRIVAVIABackEndManager.BRIVAVIAServerTableUpdate> mBddItems;
        #endregion

        #region Propriétés
        public ObservableCollection<BRIVAVIABackEndManager.BRIVAVIABackEndVersions.BRIVAVIABackEndVersion> PluginHistoryItems
        {
            get
            {
                return mPluginHistoryItems;
            }
            set
            {
                mPluginHistoryItems = value;
                // Each setter raises notification under both the property name and the backing
                // field name.
                NotifiyPropertyChanged("PluginHistoryItems");
                NotifiyPropertyChanged("mPluginHistoryItems");
            }
        }

        public ObservableCollection<BRIVAVIABackEndManager.BRIVAVIAServerTableUpdate> BddHistoryItems
        {
            get
            {
                return mBddItems;
            }
            set
            {
                mBddItems = value;
                NotifiyPropertyChanged("BddHistoryItems");
                NotifiyPropertyChanged("mBddItems");
            }
        }
#endregion

        #region Constructeurs

        /// <summary>
        /// Both collections start empty and non-null, so the Add and Clear methods can be called at
        /// once.
        /// </summary>
        public PluginHistoryListModel()
        {
            mPluginHistoryItems = new ObservableCollection<BRIVAVIABackEndManager.BRIVAVIABackEndVersions.BRIVAVIABackEndVersion>();
            mBddItems = new ObservableCollection<BRIVAVIABackEndManager.BRIVAVIAServerTableUpdate>();
        }

#endregion

        #region Methodes privées
        private void NotifiyPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion

        #region Méthodes publiques
        /// <summary>
        /// Clearing in place keeps the same collection instance, so existing bindings stay
        /// attached.
        /// </summary>
        public void ClearPluginHistory()
        {
            mPluginHistoryItems.Clear();
        }

        public void AddPluginHistoryItem(BRIVAVIABackEndManager.BRIVAVIABackEndVersions.BRIVAVIABackEndVersion inItem)
        {
            mPluginHistoryItems.Add(inItem);
        }


        public void ClearBddHistory()
        {
            mBddItems.Clear();
        }

        public void AddBddHistoryItem(BRIVAVIABackEndManager.BRIVAVIAServerTableUpdate inItem)
        {
            mBddItems.Add(inItem);
        }

        #endregion
    }
}
