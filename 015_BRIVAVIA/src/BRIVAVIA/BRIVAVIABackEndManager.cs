/*
 * Downloads the timber catalog from a web API (property definitions, the list of table updates,
 * DXF links and the solution rows of each table) and keeps it in static lists. Each download is
 * also written as JSON into a cache folder so that properties, tables and DXF links can be
 * reloaded without a server response. Initialise must run first: it fills the catalog properties
 * that solution parsing later uses to turn columns into guids, checks server table dates against
 * local cache dates, and then loads the DXF table. Callers then use GetServerSolutions, which
 * parses each table, links solutions to DXFs, expands some with external facing solutions and
 * remembers the result per table id. A nested class compares the API's version list with this
 * assembly's version and can download a newer installer while showing a small progress window.
 */
using TalneNo.Datas;
using TalneNo.IO;
using TalneNo.Network;
using TalneNo.Quality;
using TalneNo.UI.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace BRIVAVIA
{
    /// <summary>
    /// All state lives in static fields shared by the whole process, so every caller sees the same
    /// catalog, tables and solutions after Initialise has run once.
    /// </summary>
    public class BRIVAVIABackEndManager
    {
        /// <summary>
        /// Rebuilt from scratch by RequestBRIVAVIAServerCatalog. GetServerSolutionsFromOneTableId
        /// searches it by column and table to find the guid for each row column, so it must be
        /// filled before any solution is requested.
        /// </summary>
        public static List<BRIVAVIAServerProperty> sServerCatalogProperties = new List<BRIVAVIAServerProperty>();

        /// <summary>
        /// Server table update entries, sorted newest first by RequestBRIVAVIATablesUpdates. They
        /// are compared by nom_table against sLocalTableVersions.
        /// </summary>
        public static List<BRIVAVIAServerTableUpdate> sServerTables = new List<BRIVAVIAServerTableUpdate>();

        /// <summary>
        /// One entry per cached table id, holding the time its cache file was last written. It is
        /// loaded from local_tables.txt and rewritten in full by both cache writers below.
        /// </summary>
        public static List<BRIVAVIATableLocalVersion> sLocalTableVersions = new List<BRIVAVIATableLocalVersion>();

        /// <summary>
        /// Memo of parsed solution lists keyed by table id. Only GetServerSolutionsFromOneTableId
        /// adds entries, and only after a successful build, so a table that failed is requested
        /// again on the next call. Nothing here removes entries.
        /// </summary>
        private static List<KeyValuePair<string, List<BRIVAVIAServerSolution>>> sServerSolutions = new List<KeyValuePair<string, List<BRIVAVIAServerSolution>>>();

        /// <summary>
        /// DXF rows that match a family id and a family type code to a DXF url. LoadDXFTable fills
        /// it and LinkToDXF reads it.
        /// </summary>
        public static BRIVAVIAServerDXFs sServerDXFs = new BRIVAVIAServerDXFs();

        /// <summary>
        /// The whole text of server.txt replaces the built-in base URL, with no trimming, so a
        /// trailing newline or a missing final slash would carry into every request. Callers append
        /// paths such as versions or table/… directly to the result.
        /// </summary>
        public static string GetServerUrl()
        {
            var lURL = "https://api.timber-catalog.example/api/v2/";

            var lPath = Path.Combine(EBFolders.ApplicationDataFolderPath(), "server.txt");
            if (File.Exists(lPath))
                lURL = File.ReadAllText(lPath);

            return lURL;
        }

        /// <summary>
        /// Every cache read and write builds its path from this folder. The folder is created on
        /// first use, so callers can open files in it without checking that it exists.
        /// </summary>
        public static string GetCacheFolderPath()
        {
            var lCachePath = Path.Combine(EBFolders.ApplicationDataFolderPath(), "bddcache");
            if (!Directory.Exists(lCachePath))
                Directory.CreateDirectory(lCachePath);

            return lCachePath;
        }

        /// <summary>
        /// The order matters. The table update check has to compare server dates against local
        /// dates from earlier sessions before LoadDXFTable stamps the DXF table with the current
        /// time. The catalog properties have to exist before solutions are parsed.
        /// </summary>
        public static void Initialise()
        {
            RequestBRIVAVIAServerCatalog();
            RequestBRIVAVIATablesUpdates();
            LoadDXFTable();
        }
        /// <summary>
        /// Holds the server version list and the state of one download dialog. ManageNewVersion
        /// opens the dialog. W_Loaded starts the download, the downloader callbacks update and then
        /// close the window, and MWindow_Closed acts on the result.
        /// </summary>
        public class BRIVAVIABackEndVersions
        {
            /// <summary>
            /// One entry of the server's version list. Its major, minor and revision fields are
            /// compared with a System.Version.
            /// </summary>
            public class BRIVAVIABackEndVersion
            {
                public int id { get; set; }
                public int major { get; set; }

                public int minor { get; set; }

                public int revision { get; set; }
                public string url { get; set; }
                public string up_date { get; set; }
                public string comment { get; set; }

                /// <summary>
                /// Compares major, then minor, then revision against v.Build (the third component),
                /// and ignores the fourth component of v. For example, 2.3.5 against 2.3.4 is true,
                /// 2.3.4 against 2.3.4 is false, and 1.9.9 against 2.0.0 is false because major is
                /// checked first.
                /// </summary>
                public bool IsHigher(Version v)
                {
                    if (major > v.Major)
                        return true;

                    if (major == v.Major)
                    {
                        if (minor > v.Minor)
                            return true;

                        if (minor == v.Minor)
                        {
                            if(revision > v.Build)
                                return true;
                        }
                    }

                    return false;
                }

                /// <summary>
                /// Display text built from the three numbers and the raw up_date string, which is
                /// not parsed.
                /// </summary>
                public string VersionStr
                {
                    get
                    {
                        return $"Version {major.ToString()}.{minor.ToString()}.{revision.ToString()} ({up_date})";
                    }
                }
            }
            /// <summary>
            /// Filled by the outer ManageNewVersion from the API response and then passed back into
            /// the instance ManageNewVersion.
            /// </summary>
            public BRIVAVIABackEndVersion[] data { get; set; }

            /// <summary>
            /// Created fresh in W_Loaded for each download. Its two events drive the progress bar
            /// and the closing of the window.
            /// </summary>
            EBFileDownloader mDownloader;
            /// <summary>
            /// Set only by the completion callback. MWindow_Closed reads it to tell a finished
            /// download from a window closed by the user.
            /// </summary>
            bool mDownloadIsFinished;
            /// <summary>
            /// Typed view of the stored object. The cast happens only when WPF code touches the
            /// property.
            /// </summary>
            System.Windows.Controls.ProgressBar mProgressBar { get { return (System.Windows.Controls.ProgressBar)mProgressBarObject; } set { mProgressBarObject = value; } }
            /// <summary>
            /// Same pattern as the progress bar: the Window type is only referenced when the
            /// property is used.
            /// </summary>
            Window mWindow { get { return (Window)mWindowObject; } set { mWindowObject = value; } }
            // Kept as object so that the class loads where WPF is missing (Mono).
            object mProgressBarObject;
            object mWindowObject;
            /// <summary>
            /// Scans every entry and keeps the highest one, because each match raises current so
            /// later entries must beat it rather than the installed version. For example, with
            /// current 1.0.0 and entries 1.2.0, 1.1.0, 1.3.0, the first raises current to 1.2.0,
            /// the second is skipped and 1.3.0 is chosen. The download dialog is modal, so the
            /// history cache is written only after it closes, whatever the user answered.
            /// </summary>
            public void ManageNewVersion(Version current, BRIVAVIABackEndVersion[] inServerVersions)
            {
                // With no entries there is nothing to compare, and versions.txt is left as it was.
                if (inServerVersions.Length == 0)
                    return;


                bool lHaveNewVersion = false;

                BRIVAVIABackEndVersion lNewVersion = null;
                foreach (var v in inServerVersions)
                {
                    if(v.IsHigher(current))
                    {
                        // The third component is built from revision, which is the same field
                        // IsHigher compares against Build.
                        current = new Version(v.major, v.minor, v.revision);
                        lHaveNewVersion = true;
                        lNewVersion = v;
                    }
                }

                if (lHaveNewVersion)
                {
                    // The main window owns both the question box and the download dialog, so both
                    // center on it and stay above it.
                    var lWindow = EBWindowsTool.GetMainWindow(); 
                    var lResult = System.Windows.MessageBox.Show(lWindow,
                        "Une nouvelle version du plugin catalogue-bois-construction est disponible. " +
                        "Voulez-vous la télécharger ?", 
                        "catalogue-bois-construction", MessageBoxButton.YesNo);

                    if (lResult == MessageBoxResult.Yes)
                    {
                        // The dialog is built entirely in code: a label and a progress bar in a
                        // one-row grid.
                        mWindow = new Window();

                        mWindow.Title = "Catalogue-Bois-Construction";
                        mWindow.ResizeMode = ResizeMode.NoResize;
                        mWindow.WindowStyle = WindowStyle.ToolWindow;
                        mWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                        mWindow.Owner = lWindow;
                        mWindow.SizeToContent = SizeToContent.WidthAndHeight;

                        var grid = new System.Windows.Controls.Grid();
                        grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = GridLength.Auto });
                        grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = GridLength.Auto });
                        // The third column is a fixed 4-unit gap to the right of the progress bar.
                        // The second row below is a 4-unit gap under the content.
                        grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new GridLength(4) });

                        grid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition());
                        grid.RowDefinitions.Add(new System.Windows.Controls.RowDefinition() { Height = new GridLength(4) });

                        var label = new System.Windows.Controls.Label();
                        label.Content = "Téléchargement ";
                        System.Windows.Controls.Grid.SetColumn(label, 0);
                        System.Windows.Controls.Grid.SetRow(label, 0);
                        grid.Children.Add(label);

                        // The 0–100 range is the scale on which Downloader_DownloadProgressChanged
                        // sets Value. The bar starts in indeterminate mode.
                        mProgressBar = new System.Windows.Controls.ProgressBar();
                        mProgressBar.HorizontalAlignment = HorizontalAlignment.Stretch;
                        mProgressBar.MinWidth = 200;
                        mProgressBar.Maximum = 100;
                        mProgressBar.Minimum = 0;
                        mProgressBar.IsIndeterminate = true;
                        System.Windows.Controls.Grid.SetColumn(mProgressBar, 1);
                        System.Windows.Controls.Grid.SetRow(mProgressBar, 0);
                        grid.Children.Add(mProgressBar);

                        mWindow.Content = grid;

                        // The download starts from Loaded rather than here, so the progress and
                        // completion callbacks always find a window and dispatcher that exist.
                        mWindow.Loaded += W_Loaded;
                        mWindow.Closed += MWindow_Closed;

                        // Tag carries the chosen version to W_Loaded, which reads it back from the
                        // sender instead of from a field.
                        mWindow.Tag = lNewVersion;
                        // Blocks until the window closes, either through
                        // Downloader_DownloadFileCompleted or through the user.
                        mWindow.ShowDialog();
                    }
                }

                // The full server list is written whether or not an update was found or accepted.
                // ReadHistory reads it back.
                WriteVersionsHistoryCache(inServerVersions);
            }

            /// <summary>
            /// Overwrites versions.txt (the append flag is false) with the array serialized as
            /// JSON.
            /// </summary>
            public static void WriteVersionsHistoryCache(BRIVAVIABackEndVersion[] inVersions)
            {
                using (StreamWriter outputFile = new StreamWriter(Path.Combine(GetCacheFolderPath(), "versions.txt"), false))
                {
                    var json = JsonConvert.SerializeObject(inVersions);
                    outputFile.Write(json);
                    outputFile.Close();
                }
            }

            /// <summary>
            /// Returns null when the file is missing or its content does not deserialize; the
            /// exception is logged. The false argument is the flag for detecting encoding from byte
            /// order marks, not a write mode.
            /// </summary>
            public static BRIVAVIABackEndVersion[]? ReadHistory()
            {
                try
                {
                    using (StreamReader outputFile = new StreamReader(Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), "versions.txt"), false))
                    {
                        var deserializedSolutions = JsonConvert.DeserializeObject<BRIVAVIABackEndVersion[]>(outputFile.ReadToEnd());
                        outputFile.Close();
                        return deserializedSolutions;
                    }
                }
                catch (Exception e)
                {
                    EBLog.LogException(e);
                }
                return null;
            }

            /// <summary>
            /// Acts only after a completed download. It tells the user where the installer is and
            /// opens the Downloads folder. Closing the window early does nothing here.
            /// </summary>
            private void MWindow_Closed(object sender, EventArgs e)
            {
                // Contient le fichier téléchargé ?
                if (mDownloadIsFinished)
                {
                    try
                    {
                            // ouvre le dossier contenant le fichier téléchargé
                            MessageBox.Show(EBWindowsTool.GetMainWindow(), "L'installeur a été téléchargé dans le dossier des téléchargements. Veuillez quitter toutes les applications Revit ouvertes avant d'éxécuter cet installeur", "Catalogue-Bois-Construction");
                            // UseShellExecute is true so that a folder path opens in the shell's
                            // file browser instead of being started as a program.
                            var p = new System.Diagnostics.Process
                            {
                                StartInfo = new System.Diagnostics.ProcessStartInfo
                                {
                                    UseShellExecute = true,
                                    FileName = EBKnownFolders.GetPath(EBKnownFolder.Downloads)
                                }
                            };
                        p.Start();
                    }
                    catch (System.Exception ex)
                    {
                        EBLog.LogException(ex);
                    }
                }
            }
            /// <summary>
            /// Resets the finished flag, hooks both downloader events, derives the target file name
            /// and starts an asynchronous download into the user's Downloads folder. Any failure,
            /// including a rejected name, is logged and the window stays open with the bar still
            /// indeterminate.
            /// </summary>
            private void W_Loaded(object sender, RoutedEventArgs e)
            {
                try
                {
                    BRIVAVIABackEndVersion lVersion = (sender as System.Windows.Window).Tag as BRIVAVIABackEndVersion;
                    if (lVersion == null)
                        return;

                    mDownloader = new EBFileDownloader();
                    mDownloadIsFinished = false;
                    mDownloader.DownloadProgressChanged += Downloader_DownloadProgressChanged;
                    mDownloader.DownloadFileCompleted += Downloader_DownloadFileCompleted;

                    // Takes the text after the last '/', and GetFileName then drops anything up to
                    // a backslash. For example, x/y/setup.msi gives setup.msi, and a URL ending in
                    // '/' gives an empty name.
                    var filename = Path.GetFileName(lVersion.url.Substring(lVersion.url.LastIndexOf('/')+1));
                    // Rejects empty names, the folder self and parent names, and names with
                    // invalid characters, so the Combine below always points at a file directly
                    // inside Downloads. A query such as setup.msi?v=2 is rejected because '?' is
                    // an invalid file name character on Windows.
                    if (string.IsNullOrWhiteSpace(filename) || filename == "." || filename == ".." || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        throw new InvalidDataException($"Invalid installer file name in version URL: {lVersion.url}");

                    mDownloader.DownloadFileASync(lVersion.url, Path.Combine(EBKnownFolders.GetPath(EBKnownFolder.Downloads), filename));
                }
                catch (Exception ex)
                {
                    EBLog.LogException(ex);
                }
            }
            /// <summary>
            /// The flag is set before the close so that MWindow_Closed, which runs during Close,
            /// already sees the finished state. Invoke runs the close on the window's dispatcher
            /// thread.
            /// </summary>
            private void Downloader_DownloadFileCompleted()
            {
                mDownloadIsFinished = true;
                mWindow.Dispatcher.Invoke(new Action(() => { mWindow.Close(); }));
            }

            /// <summary>
            /// Marshals the value onto the window's dispatcher, because WPF controls may only be
            /// changed from their own thread.
            /// </summary>
            private void Downloader_DownloadProgressChanged(double percentage)
            {
                mWindow.Dispatcher.Invoke(new Action(() => { mProgressBar.Value = percentage; }));
            }
        }
        /// <summary>
        /// Skips the whole check when there is no internet or the versions endpoint returns
        /// nothing. Any exception during parsing or the dialog ends the check without a message or
        /// log entry.
        /// </summary>
        public static void ManageNewVersion()
        {
            if (!EBNetworkTools.IsInternetAvailable())
                return;

            var lNewVersions = EBServerRequest.RequestTo($"{GetServerUrl()}versions");
            if (string.IsNullOrEmpty(lNewVersions))
                return;

            try
            {

                var serverVersions = new BRIVAVIABackEndVersions();
                serverVersions.data = JsonConvert.DeserializeObject<BRIVAVIABackEndVersions.BRIVAVIABackEndVersion[]>(lNewVersions);
                // A literal JSON null gives a null array, which would otherwise fail in the Length
                // check of the instance method.
                if (serverVersions.data == null)
                    return;



                // Only the first three components of this assembly's version take part in the
                // comparison done by IsHigher.
                Version currentVersion = typeof(BRIVAVIABackEndManager).Assembly.GetName().Version;
                serverVersions.ManageNewVersion(currentVersion, serverVersions.data);

            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Fills sServerTables, from tables.txt when offline or from table0 otherwise. It then
        /// sorts them newest first, loads the local cache dates and creates the
        /// BRIVAVIA_DisplayTablesUpdates.txt marker when any cached table is older than its server
        /// entry. This method only creates the marker and never deletes it.
        /// </summary>
        private static void RequestBRIVAVIATablesUpdates()
        {
            var lCachePath = GetCacheFolderPath();

            // If internet is not available use cached jsons
            if (!EBNetworkTools.IsInternetAvailable())
            {
                // LoadServerTablesFromCache returns a wrapper with null data when the file is
                // missing, hence the second check.
                var lTables = LoadServerTablesFromCache();
                if (lTables != null && lTables.data != null)
                {
                    sServerTables = lTables.data.ToList();
                }
            }
            else
            {
                using (EBWorkflow lWorkflow = new EBWorkflow("Request BRIVAVIA Tables Updates", true))
                {
                    // Cleared before the request, so any failure below leaves an empty list rather
                    // than the cached one. An empty response returns from the whole method, which
                    // skips the sort, the local read and the update check.
                    sServerTables = new List<BRIVAVIAServerTableUpdate>();
                    try
                    {
                        var tables = new BRIVAVIAServerTables();

                        var lServerTablesStr = EBServerRequest.RequestTo($"{GetServerUrl()}table/table0");

                        if (string.IsNullOrEmpty(lServerTablesStr))
                            return;

                        // Prior to March 25th, the JSON file for tables had an additional layer with the class BRIVAVIATableVersions
                        // Handle both types of file here
                        try
                        {
                            // The bare array shape is tried first. ThrowIfNull turns a literal
                            // JSON null into an exception so the wrapper shape is tried as well.
                            tables.data = JsonConvert.DeserializeObject<BRIVAVIAServerTableUpdate[]>(lServerTablesStr);
                            EBException.ThrowIfNull(tables.data, "Failed to load tables from server");
                        }
                        catch
                        {
                            // If this second shape also fails, the exception reaches the outer
                            // catch, is logged, and sServerTables stays empty.
                            tables = JsonConvert.DeserializeObject<BRIVAVIAServerTables>(lServerTablesStr);
                            EBException.ThrowIfNull(tables, "Failed to load tables from server");
                        }
                        

                        if (tables != null)
                        {
                            // The cache is always written in wrapper form, whatever shape the
                            // server sent, because LoadServerTablesFromCache reads only the
                            // wrapper.
                            sServerTables = tables.data.ToList();

                            WriteServerTablesCache(tables);
                        }

                    }
                    catch (Exception lException)
                    {
                        EBLog.LogException(lException);
                    }
                }
            }



            // Sorting tables
            try
            {
                // Orders by the ajoute text parsed with the current culture, newest first: the
                // comparer returns 1 when v1 is older, which places it after v2. Any exception,
                // such as a date that does not parse, is ignored by the empty catch.
                if (sServerTables.Count > 0)
                {
                    sServerTables.Sort(delegate (BRIVAVIAServerTableUpdate v1, BRIVAVIAServerTableUpdate v2)
                    {
                        DateTime lDate1 = DateTime.Parse(v1.ajoute);
                        DateTime lDate2 = DateTime.Parse(v2.ajoute);

                        if (lDate1 < lDate2)
                            return 1;

                        return -1;
                    });
                }
            }
            catch (Exception)
            {

            }

            // Reading local tables versions cache
            try
            {
                // This file is written by WriteServerSolutionsCache and WriteServerDxfsCache and
                // holds the date each table's cache was last refreshed.
                var lLocalTablesPath = Path.Combine(lCachePath, "local_tables.txt");
                if (File.Exists(lLocalTablesPath))
                {
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(lLocalTablesPath))
                    {
                        var deserialized = JsonConvert.DeserializeObject<BRIVAVIATableLocalVersion[]>(streamReader.ReadToEnd());
                        if (deserialized != null)
                        {
                            // Replaced only on a non-null result. Otherwise the list stays as it
                            // was, which at startup is empty.
                            sLocalTableVersions = deserialized.ToList();
                        }
                        streamReader.Close();
                    }

                }
            }
            catch (Exception lException)
            {
                EBLog.LogException(lException);
            }


            // For each cached table id, every server entry with the same nom_table is checked. For
            // example, a local date of day 10 against a server ajoute of day 12 sets the flag. The
            // break leaves only the inner loop, but once set the flag stays true. Local dates come
            // from DateTime.Now.ToString(), so they parse back only under the same culture.
            bool lNeedsAnUpdate = false;
            foreach (var localVersion in sLocalTableVersions)
            {
                foreach (var serverVersion in sServerTables)
                {
                    if (localVersion.id == serverVersion.nom_table)
                    {
                        DateTime lServerDate = DateTime.Parse(serverVersion.ajoute);
                        if (DateTime.Parse(localVersion.date) < lServerDate)
                        {
                            lNeedsAnUpdate = true;
                            break;
                        }
                    }
                }
            }

            if (lNeedsAnUpdate)
            {
                // The file is created empty and only its existence carries meaning. An existing
                // marker is left untouched.
                var filename = Path.Combine(EBFolders.ApplicationDataFolderPath(), "BRIVAVIA_DisplayTablesUpdates.txt");
                if (!File.Exists(filename))
                    File.Create(filename).Close();
            }
        }

        /// <summary>
        /// The cache is used exactly when no internet connection is detected. There is no fallback
        /// to the cache when a server request fails.
        /// </summary>
        public static bool CanLoadServerPropertiesFromCache()
        {
            return !EBNetworkTools.IsInternetAvailable();
        }

        /// <summary>
        /// Returns a wrapper with null data when properties.txt is missing, and null when the file
        /// holds a JSON null. Both cases make the caller's processing fail and end up in its logged
        /// catch.
        /// </summary>
        public static BRIVAVIAServerProperties LoadServerPropertiesFromCache()
        {
            BRIVAVIAServerProperties lProperties = new BRIVAVIAServerProperties();

            var lFilePath = Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), "properties.txt");
            if (!File.Exists(lFilePath))
                return lProperties;

            using (StreamReader streamReader = new StreamReader(lFilePath))
            {
                BRIVAVIAServerProperties deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerProperties>(streamReader.ReadToEnd());
                streamReader.Close();

                return deserialized;
            }
        }

        /// <summary>
        /// Overwrites properties.txt with the whole wrapper. Entries the filter rejected are
        /// written too, while the kept entries are written in their cleaned form because they are
        /// the same objects.
        /// </summary>
        public static void WriteServerPropertiesCache(BRIVAVIAServerProperties inProperties)
        {
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), "properties.txt"), false))
            {
                var json = JsonConvert.SerializeObject(inProperties);
                outputFile.Write(json);
                outputFile.Close();
            }
        }

        /// <summary>
        /// Same contract as the properties loader: a missing file gives an empty wrapper and a
        /// present file is returned as deserialized.
        /// </summary>
        public static BRIVAVIAServerTables LoadServerTablesFromCache()
        {
            BRIVAVIAServerTables lTables = new BRIVAVIAServerTables();

            var lFilePath = Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), "tables.txt");
            if (!File.Exists(lFilePath))
                return lTables;

            using (StreamReader streamReader = new StreamReader(lFilePath))
            {
                BRIVAVIAServerTables deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerTables>(streamReader.ReadToEnd());
                streamReader.Close();

                return deserialized;
            }
        }

        /// <summary>
        /// Overwrites tables.txt with the wrapper form that LoadServerTablesFromCache expects.
        /// </summary>
        public static void WriteServerTablesCache(BRIVAVIAServerTables inTables)
        {
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), "tables.txt"), false))
            {
                var json = JsonConvert.SerializeObject(inTables);
                outputFile.Write(json);
                outputFile.Close();
            }
        }

        /// <summary>
        /// Returns false for every id, so solutions are always requested from the server and
        /// LoadDXFTable never takes its cache-first branch.
        /// </summary>
        public static bool CanLoadServerSolutionsFromCache(string inTableId)
        {
            // On télécharge toujours les tables pour avoir la date dernare màj
            return false;
        }

        /// <summary>
        /// Reads the {table id}.txt wrapper written by WriteServerSolutionsCache and returns an
        /// empty list when it is missing. The cached form comes after the DXF filter and the floor
        /// patch but before the facing duplication.
        /// </summary>
        public static List<BRIVAVIAServerSolution> LoadServerSolutionsFromCache(string inTableId)
        {
            List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

            var lFilePath = Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), $"{inTableId}.txt");
            if (!File.Exists(lFilePath))
                return lSolutions;

            using (StreamReader streamReader = new StreamReader(lFilePath))
            {
                var deserializedSolutions = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                streamReader.Close();

                return deserializedSolutions.data.ToList();
            }
        }

        /// <summary>
        /// Unlike the other loaders, this returns null when the file is missing, which lets
        /// LoadDXFTable fall back to an empty wrapper with ??. The file name is the DXF table id,
        /// following the same naming as the solution caches.
        /// </summary>
        public static BRIVAVIAServerDXFs? LoadServerDxfsFromCache()
        {
            var lFilePath = Path.Combine(BRIVAVIABackEndManager.GetCacheFolderPath(), $"{BRIVAVIAParoisManager.sDXFTableId}.txt");
            if (!File.Exists(lFilePath))
                return null;

            using (StreamReader streamReader = new StreamReader(lFilePath))
            {
                var deserializedSolutions = JsonConvert.DeserializeObject<BRIVAVIAServerDXFs>(streamReader.ReadToEnd());
                streamReader.Close();

                return deserializedSolutions;
            }
        }
        /// <summary>
        /// Writes sServerDXFs in wrapper form, stamps the DXF table id with the current time in
        /// sLocalTableVersions and rewrites local_tables.txt in full. The cache therefore always
        /// holds the wrapper, even though the server sends a bare array.
        /// </summary>
        public static void WriteServerDxfsCache()
        {
            var lCachePath = GetCacheFolderPath();
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(lCachePath, $"{BRIVAVIAParoisManager.sDXFTableId}.txt"), false))
            {
                var json = JsonConvert.SerializeObject(sServerDXFs);
                outputFile.Write(json);
                outputFile.Close();
            }

            // An existing entry gets a new date. Otherwise one is appended, so each id appears at
            // most once through this path.
            bool lNewVersion = true;
            foreach (var localVersion in sLocalTableVersions)
            {
                if (localVersion.id == BRIVAVIAParoisManager.sDXFTableId)
                {
                    lNewVersion = false;
                    localVersion.date = DateTime.Now.ToString();
                    break;
                }
            }

            if (lNewVersion)
            {
                var lNewVer = new BRIVAVIATableLocalVersion();
                lNewVer.id = BRIVAVIAParoisManager.sDXFTableId;
                lNewVer.date = DateTime.Now.ToString();
                sLocalTableVersions.Add(lNewVer);
            }

            using (StreamWriter outputFile = new StreamWriter(Path.Combine(lCachePath, $"local_tables.txt"), false))
            {
                var json = JsonConvert.SerializeObject(sLocalTableVersions.ToArray());
                outputFile.Write(json);
                outputFile.Close();
            }
        }
        /// <summary>
        /// An empty list writes nothing and records no date, so an empty or failed build neither
        /// overwrites an earlier cache nor marks the table as current. Otherwise it saves the list,
        /// then stamps and rewrites local_tables.txt the same way as the DXF writer.
        /// </summary>
        public static void WriteServerSolutionsCache(string inTableId, List<BRIVAVIAServerSolution> inSolutions)
        {
            if (inSolutions.Count == 0)
                return;

            var lCachePath = GetCacheFolderPath();
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(lCachePath, $"{inTableId}.txt"), false))
            {
                var json = JsonConvert.SerializeObject(new BRIVAVIAServerSolutions() { data = inSolutions.ToArray() });
                outputFile.Write(json);
                outputFile.Close();
            }

            bool lNewVersion = true;
            foreach (var localVersion in sLocalTableVersions)
            {
                if (localVersion.id == inTableId)
                {
                    lNewVersion = false;
                    localVersion.date = DateTime.Now.ToString();
                    break;
                }
            }

            if (lNewVersion)
            {
                var lNewVer = new BRIVAVIATableLocalVersion();
                lNewVer.id = inTableId;
                lNewVer.date = DateTime.Now.ToString();
                sLocalTableVersions.Add(lNewVer);
            }

            using (StreamWriter outputFile = new StreamWriter(Path.Combine(lCachePath, $"local_tables.txt"), false))
            {
                var json = JsonConvert.SerializeObject(sLocalTableVersions.ToArray());
                outputFile.Write(json);
                outputFile.Close();
            }
        }

        /// <summary>
        /// Rebuilds sServerCatalogProperties from the cache when offline, or from catalogue/latest
        /// otherwise. It keeps only complete entries, normalizes them, caches the response, and
        /// then appends the fixed entries. The fixed entries are added even when loading failed, so
        /// the list is never empty after this call.
        /// </summary>
        private static List<BRIVAVIAServerProperty> RequestBRIVAVIAServerCatalog()
        {
            sServerCatalogProperties = new List<BRIVAVIAServerProperty>();

            using (EBWorkflow lWorkflow = new EBWorkflow("Request BRIVAVIA Server Catalog", true))
            {
                try
                {
                    BRIVAVIAServerProperties lServerProperties = null;
                    if (CanLoadServerPropertiesFromCache())
                    {
                        lServerProperties = LoadServerPropertiesFromCache();
                        EBException.ThrowIfNull(lServerProperties, "Deserialisation from cache failed");
                    }
                    else
                    {
                        var lServerUrl = GetServerUrl();

                        var lServerPropertiesStr = EBServerRequest.RequestTo($"{lServerUrl}table/catalogue/latest");
                        // An empty or blank response throws here. The outer catch logs it and only
                        // the fixed entries remain.
                        EBException.ThrowIfFalse(!string.IsNullOrWhiteSpace(lServerPropertiesStr), "catalog request is empty", [new("URL", lServerUrl + "catalogues")]);


                        // Prior to March 25th, the JSON file was an array of BRIVAVIAServerProperty
                        // file is now organized as a BRIVAVIAServerProperties with a value member
                        try
                        {
                            // The wrapper shape is tried first. A null result or an empty array
                            // throws, which sends control to the bare array parse. If neither
                            // shape yields a non-empty array, the outer catch logs the error.
                            lServerProperties = JsonConvert.DeserializeObject<BRIVAVIAServerProperties>(lServerPropertiesStr);
                            EBException.ThrowIfNull(lServerProperties, "Deserialisation failed", [new("Json string", lServerPropertiesStr)]);
                            EBException.ThrowIfFalse(lServerProperties.data.Length > 0, "properties array is empty", [new("Json string", lServerPropertiesStr)]);
                        }
                        catch
                        {
                            lServerProperties = new BRIVAVIAServerProperties();
                            lServerProperties.data = JsonConvert.DeserializeObject<BRIVAVIAServerProperty[]>(lServerPropertiesStr);
                            EBException.ThrowIfFalse(lServerProperties.data.Length > 0, "properties array is empty", [new("Json string", lServerPropertiesStr)]);
                        }
                    }

                    // Keep only values with a table, a column, a name and a guid
                    foreach (var lServerProperty in lServerProperties.data)
                    {
                        // Each entry has its own try, so one malformed entry is logged without
                        // dropping the others.
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(lServerProperty.table) && !string.IsNullOrWhiteSpace(lServerProperty.colonne) && !string.IsNullOrWhiteSpace(lServerProperty.nom) && !string.IsNullOrWhiteSpace(lServerProperty.guid))
                            {
                                // Normalization example: a name "Nom\tX\r\n" becomes "NomX", and a
                                // guid "{ABC-1}" becomes "ABC-1", the same braceless form as the
                                // fixed entries below. An empty revit type becomes TEXT.
                                lServerProperty.nom = lServerProperty.nom.Replace("\t", "");
                                lServerProperty.nom = lServerProperty.nom.Replace("\r", "");
                                lServerProperty.nom = lServerProperty.nom.Replace("\n", "");


                                lServerProperty.guid = lServerProperty.guid.Replace("{", "");
                                lServerProperty.guid = lServerProperty.guid.Replace("}", "");

                                if (string.IsNullOrEmpty(lServerProperty.revit))
                                {
                                    lServerProperty.revit = "TEXT";
                                }

                                sServerCatalogProperties.Add(lServerProperty);
                            }
                        }
                        catch (Exception lSubException)
                        {
                            EBLog.LogException(lSubException);
                        }
                    }

                    WriteServerPropertiesCache(lServerProperties);
                }
                catch (Exception e)
                {
                    EBLog.LogException(e);
                }
            }

            // Add a property for section thickness
            {
                // The five entries with guids starting with '#' carry only a guid and a name.
                // Because their table and column are null, the column lookup in
                // GetServerSolutionsFromOneTableId can never match them.
                var l = new BRIVAVIAServerProperty();
                l.guid = "#SECTION_DEPTH";
                l.nom = "Epaisseur de la section";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.guid = "#SECTION_WIDTH";
                l.nom = "Largeur de la section";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.guid = "#MATERIAL_NAME";
                l.nom = "Type de produit";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.guid = "#PANNEAU_NAME";
                l.nom = "Type de panneau";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.guid = "#PAROIS_THICKNESS";
                l.nom = "Epaisseur";
                sServerCatalogProperties.Add(l);
            }
            {
                // The remaining fixed entries share the TEXT type and the same definition and
                // differ only in guid and name. Two of their guids, 5447CC40-… and 7C4ADB10-…, are
                // the keys that GetSolutionId reads.
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "D6E31120-CE2F-4A39-912A-F8446E2F45E6";
                l.nom = "CBC_MOB_EXT";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "A762D0C2-CE0C-4E1C-B4D8-A8B7C96BD27C";
                l.nom = "CBCPLANCHER_BAS";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "5447CC40-5DFA-41E0-84A1-7CAE2CF1CA84";
                l.nom = "CBC_ParementExterne_Id";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "A5EB257A-1D58-4A22-B269-B6C4D10EFF22";
                l.nom = "CBCBARDAGE";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "BB0EDE90-D468-445E-A178-B5862DAE0F6F";
                l.nom = "CBCPARQUET";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "6ED8034F-F6C2-4CC1-9A1B-314148BD09D7";
                l.nom = "CBCCHAR_TRAD";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "226F76B6-9978-4953-867D-DB4026CA517B";
                l.nom = "CBC_PLATELAGE";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "40C77039-79D2-406B-87C0-31952B96335C";
                l.nom = "CBC_FOB_FEU";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "7C267A9B-2B87-4E5D-966D-08519261CF8E";
                l.nom = "CBCMOB_EXT_FEU";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "A7429A8B-8181-4521-9864-AE66C75A158B";
                l.nom = "CBCMOB_INT";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "80667ADD-446C-4356-B47C-6B544A02171B";
                l.nom = "CBCMUR_INT_CLT";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "3EB41D97-B5F1-4D4B-8892-4DA4525FB9AD";
                l.nom = "CBCPLANCHER_INT";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "4322ACE4-F899-4104-9222-F6D90DF2C6E7";
                l.nom = "CBCPLANCHER_INT_CLT";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "C0DC5B2D-8689-40B6-A609-6502EBA6D8C7";
                l.nom = "CBCTOITURE_TER";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "A6D5C9DF-DA46-4433-9614-B2494D1CC65B";
                l.nom = "CBC_ITE_INSITU";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "B28EC6D7-1BE4-4798-BA6F-64134C65B451";
                l.nom = "CBC_ITE_PREFA_FEU";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "C09FA943-C00D-4F32-9782-5CECE419C263";
                l.nom = "CBC_ITE_PREFA";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "7C4ADB10-CF83-4C4D-B637-92E2D7EF1AFB";
                l.nom = "CBC_ITEInSituExternalParement_Id";
                sServerCatalogProperties.Add(l);
            }
            {
                var l = new BRIVAVIAServerProperty();
                l.revit = "TEXT";
                l.definition = "Id de la solution Catalogue Bois Construction";
                l.guid = "B2C7E728-4A76-4323-AD74-394E7F94EE2F";
                l.nom = "CBC_FOB";
                sServerCatalogProperties.Add(l);
            }
            // Returns the same static list that was just filled. Initialise ignores the return
            // value.
            return sServerCatalogProperties;
        }

        /// <summary>
        /// True only for the four listed paroi ids. DuplicateSolutionsWithExternalParements tests
        /// each solution's ParoisId, which is the full id passed down by GetServerSolutions.
        /// </summary>
        private static bool NeedDuplicateWithExternalParements(string inParoiId)
        {
            return inParoiId == BRIVAVIAParoisManager.sExteriorWallNoFireID
                || inParoiId == BRIVAVIAParoisManager.sITEInSituID
                || inParoiId == BRIVAVIAParoisManager.sITEPrefabNoFireID
                || inParoiId == BRIVAVIAParoisManager.sFacadeWallNoFireID;
        }

        /// <summary>
        /// Keeps rows that are already loaded. Otherwise it requests the DXF table, caches a
        /// successful result and stamps its date. When the request gives nothing usable, it falls
        /// back to the cache file or to an empty wrapper. Deserialization errors are ignored.
        /// </summary>
        private static void LoadDXFTable()
        {
            if (sServerDXFs != null && sServerDXFs.data != null && sServerDXFs.data.Length > 0)
                return;

            if (CanLoadServerSolutionsFromCache(BRIVAVIAParoisManager.sDXFTableId))
            {
                sServerDXFs = LoadServerDxfsFromCache();
            }

            // No internet check is made here. An empty response skips straight to the fallback at
            // the end.
            var lServerSolutionsString = EBServerRequest.RequestTo($"{GetServerUrl()}table/{BRIVAVIAParoisManager.sDXFTableId}/latest");

            if (!string.IsNullOrEmpty(lServerSolutionsString))
            {
                try
                {
                    var dxfs = new BRIVAVIAServerDXFs();
                    // The server sends a bare array, which is wrapped here. A literal JSON null
                    // leaves the previous sServerDXFs in place.
                    dxfs.data = JsonConvert.DeserializeObject<BRIVAVIAServerDXF[]>(lServerSolutionsString);
                    if (dxfs.data != null)
                        sServerDXFs = dxfs;
                }
                catch (Exception e)
                {
                }
            }

            // Only this branch refreshes the cache and its date. The fallback branch leaves
            // local_tables.txt unchanged.
            if (sServerDXFs != null && sServerDXFs.data != null)
                WriteServerDxfsCache();
            else
                sServerDXFs = LoadServerDxfsFromCache() ?? new BRIVAVIAServerDXFs();
        }

        /// <summary>
        /// Builds the solutions of one table: from the memo, from the bundled panels file, or by
        /// parsing the server rows. It then keeps the rows with a DXF family value, patches the
        /// wooden floor table, caches, expands with external facings and memoizes.
        /// inInternalTableId is the full id from GetServerSolutions and becomes ParoisId. On any
        /// failure it logs and returns an empty list that is not memoized.
        /// </summary>
        private static List<BRIVAVIAServerSolution> GetServerSolutionsFromOneTableId(string inTableId, string inInternalTableId)
        {
            var lEmptyRes = new List<BRIVAVIAServerSolution>();

            var solIndex = sServerSolutions.FindIndex(x => x.Key == inTableId);
            if (solIndex >= 0)
            {
                return sServerSolutions.Find(x => x.Key == inTableId).Value;
            }

            if (inTableId == BRIVAVIAParoisManager.sPanelsMaterialsId)
            {
                // The panels materials come from a bundled resource file, not the server, and are
                // never written to the bddcache folder.
                List<BRIVAVIAServerSolution> lRes = TmpGetPanelsMaterialsSolutions();

                lRes = DuplicateSolutionsWithExternalParements(lRes);

                sServerSolutions.Add(new KeyValuePair<string, List<BRIVAVIAServerSolution>>(inTableId, lRes));
                return lRes;
            }

            using (EBWorkflow lWorkflow = new EBWorkflow($"Request table {inTableId}", true))
            {
                try
                {
                    var lSolutions = new List<BRIVAVIAServerSolution>();
                    
                    if (CanLoadServerSolutionsFromCache(inTableId))
                    {
                        lSolutions = LoadServerSolutionsFromCache(inTableId);
                    }
                    else
                    {
                        // Each row is a JSON object whose property names are either column letters
                        // or the meta fields id, origine, ajoute and annule. The rows are walked
                        // in property order.
                        dynamic deserialized = JsonConvert.DeserializeObject(EBServerRequest.RequestTo($"{GetServerUrl()}table/{inTableId}/latest"));

                        // Le premier élément de chaque solution est le typeId (dictionnaire)
                        if (deserialized != null)
                        {
                            // lIds maps the position of a property within a row to a guid. It is
                            // filled lazily from the first row and reused by position for later
                            // rows, so every row must list its columns in the same order. The
                            // first two positions are preset to empty keys.
                            List<string> lIds = new List<string>();
                            lIds.Add("");
                            lIds.Add(""); // The 2nd property is the parois id

                            foreach (var mat in deserialized)
                            {
                                try
                                {
                                    BRIVAVIAServerSolution lSolution = new BRIVAVIAServerSolution();
                                    lSolution.ParoisId = inInternalTableId;
                                    lSolution.Parameters = new List<KeyValuePair<string, string>>();

                                    // Example row {id, A, B, C}: position 0 (id) goes to the last
                                    // branch and is stored under the table's CBC guid. Position 1
                                    // (A) is stored under the empty key. Positions 2 and 3 (B, C)
                                    // look up the catalog property with that column and table, and
                                    // those guids are stored in lIds.
                                    int lIndex = 0;
                                    foreach (var val in mat)
                                    {
                                        string varId = val.Name;
                                        string varValue = val.Value;

                                        // Columns A, B and C set the display fields here and then
                                        // also go through the parameter mapping below, since they
                                        // are not meta names.
                                        if (varId == "A")
                                        {
                                            lSolution.Parois = varValue;
                                        }
                                        else if (varId == "B")
                                        {
                                            // For table11 the B column doubles as the name and C
                                            // is not used as a name. Every other table takes its
                                            // name from C.
                                            if (inTableId == "table11")
                                                lSolution.Name = varValue;
                                            lSolution.Famille = varValue;
                                        }
                                        else if (varId == "C")
                                        {
                                            if (inTableId != "table11")
                                                lSolution.Name = varValue;
                                        }

                                        // The meta field names are compared without regard to
                                        // case. Every other column becomes a parameter keyed by
                                        // the guid for its position.
                                        if (varId.ToLower() != "id" && varId.ToLower() != "origine" && varId.ToLower() != "ajoute" && varId.ToLower() != "annule")
                                        {
                                            if (lIndex >= lIds.Count)
                                            {
                                                BRIVAVIAServerProperty lProperty = sServerCatalogProperties.Find((BRIVAVIAServerProperty x) => x.colonne == varId && x.table == inTableId);
                                                // A column with no catalog property throws. The
                                                // row's catch logs it and skips the row, and because
                                                // the position was never added to lIds, the next row
                                                // retries the same lookup.
                                                EBException.ThrowIfNull(lProperty, "Cannot find server property referenced by server solution", new EBParameter("table id", inTableId), new EBParameter("Column", varId));
                                                lIds.Add(lProperty.guid);
                                            }

                                            lSolution.Parameters.Add(new KeyValuePair<string, string>(lIds[lIndex], varValue));
                                        }
                                        else if (varId.ToLower() == "ajoute" || varId.ToLower() == "annule") // to avoid force the first 4 params in catalog
                                        {
                                            if (lIndex >= lIds.Count)
                                                lIds.Add("");
                                        }
                                        else if (varId.ToLower() != "origine")
                                        {
                                            // The id column is stored under the table's CBC
                                            // parameter guid when one exists, and is dropped
                                            // otherwise.
                                            var lGuid = BRIVAVIAProperty.GetCBCParameterGuid(inTableId);
                                            if (!String.IsNullOrEmpty(lGuid))
                                            {
                                                lSolution.Parameters.Add(new KeyValuePair<string, string>(lGuid, varValue));
                                            }
                                        }

                                        lIndex++;
                                    }

                                    // Index is the position in the list being built. The id is
                                    // derived from parameters that are already stored.
                                    lSolution.Index = lSolutions.Count;
                                    lSolution.SolutionId = GetSolutionId(lSolution);
                                    lSolutions.Add(lSolution);
                                }
                                catch (Exception ex)
                                {
                                    EBLog.LogException(ex);
                                }
                            }
                        }
                    }

                    // Except for the two external facing tables and structural wood, only
                    // solutions with a non-empty value under key D6EC86F9-… are kept. Each is
                    // copied and linked, so sServerDXFs must already be loaded. A solution with no
                    // matching DXF row is still kept, with a null DxfURL.
                    if (inTableId != BRIVAVIAParoisManager.sExternalParoisID && inTableId != BRIVAVIAParoisManager.sITEExternalParoisID && inTableId != BRIVAVIAParoisManager.sStructuralWoodMaterialsId)
                    {
                        List<BRIVAVIAServerSolution> lSolutionsWithDXF = new List<BRIVAVIAServerSolution>();
                        foreach (var solution in lSolutions)
                        {
                            if (!String.IsNullOrEmpty(BRIVAVIASolution.GetSolutionPropertyValue(solution, "D6EC86F9-6E21-427A-BF75-1E1828EA17B1")))
                            {
                                var solCopy = solution.Copy();
                                BRIVAVIABackEndManager.LinkToDXF(solCopy);
                                lSolutionsWithDXF.Add(solCopy);
                            }
                        }

                        lSolutions = lSolutionsWithDXF;
                    }

                    // Each wooden floor solution is rebuilt with two parameter values rewritten.
                    // For example, "Pin Sylvestre" becomes "Pin sylvestre" under the first key,
                    // and any "Dalle" becomes "dalle" under the second. Index and SolutionId are
                    // then recomputed on the new objects.
                    if (inTableId == BRIVAVIAParoisManager.sWoodenFloorID)
                    {
                        List<BRIVAVIAServerSolution> lOrderedSolutions = new List<BRIVAVIAServerSolution>();

                        foreach (var l in lSolutions)
                        {
                            BRIVAVIAServerSolution ls = new BRIVAVIAServerSolution();
                            ls.ParoisId = inTableId;
                            ls.Famille = l.Famille;
                            ls.Name = l.Name;
                            ls.Parois = l.Parois;
                            ls.DxfURL = l.DxfURL;

                            ls.Parameters = new List<KeyValuePair<string, string>>();
                            foreach (var p in l.Parameters)
                            {
                                // Patch du dysfonctionnement de l'API
                                if (p.Key == "9DDD95ED-FBD8-43CC-B110-9B0DEEA2DCCF")
                                {
                                    var p2 = new KeyValuePair<string, string>(p.Key,p.Value.Replace("Sylvestre", "sylvestre"));
                                    ls.Parameters.Add(p2);
                                }
                                else if (p.Key == "4B526E41-9928-433A-80E4-420FAE02DA28")
                                {
                                    var p2 = new KeyValuePair<string, string>(p.Key, p.Value.Replace("Dalle", "dalle"));
                                    ls.Parameters.Add(p2);
                                }
                                else
                                {
                                    ls.Parameters.Add(p);
                                }
                            }

                            ls.ParoisId = l.ParoisId;
                            ls.SolutionId = GetSolutionId(ls);
                            ls.Index = lOrderedSolutions.Count;
                            lOrderedSolutions.Add(ls);
                        }

                        lSolutions = lOrderedSolutions;
                    }

                    // The cache is written before duplication, so the file holds one entry per row
                    // rather than per solution and facing pair.
                    WriteServerSolutionsCache(inTableId, lSolutions);

                    // ITE in-situ solutions are combined with the ITE external facing table. All
                    // other tables use the default facing table chosen inside
                    // DuplicateSolutionsWithExternalParements.
                    if (inTableId == BRIVAVIAParoisManager.sITEInSituID)
                    {
                        lSolutions = DuplicateSolutionsWithExternalParements(lSolutions, BRIVAVIAParoisManager.sITEExternalParoisID);
                    }
                    else
                    {
                        lSolutions = DuplicateSolutionsWithExternalParements(lSolutions);
                    }

                    // Stores the final, duplicated list under the single table id, which is the
                    // key that the memo checks in both this method and GetServerSolutions look
                    // for.
                    sServerSolutions.Add(new KeyValuePair<string, List<BRIVAVIAServerSolution>>(inTableId, lSolutions)); 
                    return lSolutions;
                }
                catch (Exception e)
                {
                    EBLog.LogException(e);
                }
            }

            return lEmptyRes;
        }

        /// <summary>
        /// Sets DxfURL from the DXF row whose FamilyId equals the value under key D6EC86F9-… and
        /// whose FamilyTypeId equals the value under key D01A30C3-…. If the URL is already set, a
        /// value is missing, the table is not loaded or no row matches, the solution is left
        /// unchanged.
        /// </summary>
        public static void LinkToDXF(BRIVAVIAServerSolution inSolution)
        {
            if (!string.IsNullOrEmpty(inSolution.DxfURL))
                return;

            // List.Find returns a default pair with a null Value when the key is absent, and the
            // IsNullOrEmpty check covers that case.
            var lParamFamilleID = inSolution.Parameters.Find(x => x.Key == "D6EC86F9-6E21-427A-BF75-1E1828EA17B1");
            if (string.IsNullOrEmpty(lParamFamilleID.Value))
                return;

            var lCodePartiOuvrage = inSolution.Parameters.Find(x => x.Key == "D01A30C3-5B7F-4C2E-A174-EEA9AD82E397"); // C'est le code Partie d'ouvrage, pas l'id !
            if (string.IsNullOrEmpty(lCodePartiOuvrage.Value))
                return;

            if (sServerDXFs == null || sServerDXFs.data == null)
                return;

            var lDXFLine = sServerDXFs.data.ToList().Find(x => x.FamilyId == lParamFamilleID.Value && x.FamilyTypeId == lCodePartiOuvrage.Value);
            if (lDXFLine == null)
                return;

            inSolution.DxfURL = lDXFLine.DxfUrl;
        }

        /// <summary>
        /// Joins the value under the CBC guid of ParoisId with the first non-empty value under key
        /// 5447CC40-… or, failing that, 7C4ADB10-…. For example, "S12" and "P3" give "S12_P3", and
        /// "S12" alone gives "S12". When ParoisId has no CBC guid, the result is an empty string.
        /// </summary>
        public static string GetSolutionId(BRIVAVIAServerSolution inSolution)
        {
            var lGuid = BRIVAVIAProperty.GetCBCParameterGuid(inSolution.ParoisId);
            string lId = "";
            if (!string.IsNullOrEmpty(lGuid))
            {
                lId += BRIVAVIASolution.GetSolutionPropertyValue(inSolution, lGuid);
                var lString = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "5447CC40-5DFA-41E0-84A1-7CAE2CF1CA84"); 
                if (!string.IsNullOrEmpty(lString))
                {
                    lId += "_";
                    lId += lString;
                }
                else
                {
                    lString = BRIVAVIASolution.GetSolutionPropertyValue(inSolution, "7C4ADB10-CF83-4C4D-B637-92E2D7EF1AFB");
                    if (!string.IsNullOrEmpty(lString))
                    {
                        lId += "_";
                        lId += lString;
                    }
                }
            }
            return lId;
        }

        /// <summary>
        /// Converts the bundled panels file, an array of BRIVAVIASolution, into server solutions
        /// tagged with the panels materials id. Index is left at 0 because the caller's duplication
        /// step assigns it.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetPanelsMaterialsSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetPanelsMaterialsSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd", "brivavia_panels_materials.txt")))
                {
                    BRIVAVIASolution[]? deserialized = JsonConvert.DeserializeObject<BRIVAVIASolution[]>(streamReader.ReadToEnd());

                    foreach (var lSolution in deserialized)
                    {
                        BRIVAVIAServerSolution l = new BRIVAVIAServerSolution();
                        l.Famille = lSolution.Famille;
                        l.Name = lSolution.Name;
                        // The properties are copied into a new list, so later edits to the
                        // solution do not touch the deserialized object.
                        l.Parameters = lSolution.Properties.ToList();
                        l.Parois = lSolution.Parois;
                        l.ParoisId = BRIVAVIAParoisManager.sPanelsMaterialsId;
                        l.SolutionId = GetSolutionId(l);
                        lSolutions.Add(l);
                    }

                    streamReader.Close();
                }

                return lSolutions;
            }
        }

        /// <summary>
        /// Same conversion as the panels reader, from a different bundled file and tagged with the
        /// structural wood id. The result is not memoized here.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetStructuralWoodMaterialsSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetStructuralWoodMaterialsSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\brivavia_structural_wood_materials.txt")))
                {
                    BRIVAVIASolution[]? deserialized = JsonConvert.DeserializeObject<BRIVAVIASolution[]>(streamReader.ReadToEnd());

                    foreach (var lSolution in deserialized)
                    {
                        BRIVAVIAServerSolution l = new BRIVAVIAServerSolution();
                        l.Famille = lSolution.Famille;
                        l.Name = lSolution.Name;
                        l.Parameters = lSolution.Properties.ToList();
                        l.Parois = lSolution.Parois;
                        l.ParoisId = BRIVAVIAParoisManager.sStructuralWoodMaterialsId;
                        l.SolutionId = GetSolutionId(l);
                        lSolutions.Add(l);
                    }

                    streamReader.Close();
                }

                return lSolutions;
            }
        }

        /// <summary>
        /// Unlike the two readers above, this file already holds server solutions in the data
        /// wrapper. They are returned as stored, with ids and indexes taken from the file.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetITEPrefabNoFireSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetITEPrefabNoFireSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\tmp_ite_prefabnofire.txt")))
                {
                    BRIVAVIAServerSolutions? deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                    streamReader.Close();

                    return deserialized.data.ToList();
                }
            }
        }

        /// <summary>
        /// Reads the bundled FOB file in wrapper form and returns its solutions without conversion
        /// or id computation.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetFOBNoFireSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetFOBNoFireSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\tmp_fob_nofire.txt")))
                {
                    BRIVAVIAServerSolutions? deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                    streamReader.Close();

                    return deserialized.data.ToList();
                }
            }
        }

        /// <summary>
        /// Reads the bundled fire-rated ITE prefab file in wrapper form and returns its solutions
        /// exactly as stored.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetITEPrefabFireSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetITEPrefabFireSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\tmp_ite_prefabfire.txt")))
                {
                    BRIVAVIAServerSolutions? deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                    streamReader.Close();

                    return deserialized.data.ToList();
                }
            }
        }

        /// <summary>
        /// Reads the bundled ITE in-situ file in wrapper form. No DXF link, facing duplication or
        /// memo applies to this path.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetITEInSituSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetITEInSituSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\tmp_ite_insitu.txt")))
                {
                    BRIVAVIAServerSolutions? deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                    streamReader.Close();

                    return deserialized.data.ToList();
                }
            }
        }
        /// <summary>
        /// Reads the bundled ITE in-situ external facings file in wrapper form and returns its
        /// entries unchanged.
        /// </summary>
        public static List<BRIVAVIAServerSolution> TmpGetITEExternalParementsInSituSolutions()
        {
            using (EBWorkflow lWorkflow = new EBWorkflow($"TmpGetITEExternalParementsInSituSolutions", true))
            {
                List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(System.IO.Path.Combine(EBFolders.ApplicationResourcesFolderPath(), "bdd\\tmp_ite_insitu_external_parements.txt")))
                {
                    BRIVAVIAServerSolutions? deserialized = JsonConvert.DeserializeObject<BRIVAVIAServerSolutions>(streamReader.ReadToEnd());
                    streamReader.Close();

                    return deserialized.data.ToList();
                }
            }
        }

        /// <summary>
        /// A dotted id is split and each part is built in turn and concatenated. For example,
        /// "table3.table5" returns the table3 solutions followed by the table5 ones, each with
        /// ParoisId "table3.table5", and Index restarting in each part. The memo is checked with
        /// the full id but filled per part, so the combined list itself is not stored.
        /// </summary>
        public static List<BRIVAVIAServerSolution> GetServerSolutions(string inTablesId)
        {
            List<BRIVAVIAServerSolution> lSolutions = new List<BRIVAVIAServerSolution>();

            var solIndex = sServerSolutions.FindIndex(x => x.Key == inTablesId);
            if (solIndex >= 0)
            {
                return sServerSolutions.Find(x => x.Key == inTablesId).Value;
            }

            string[] lTables = inTablesId.Split('.');
            foreach (var lTableId in lTables)
            {
                lSolutions.AddRange(GetServerSolutionsFromOneTableId(lTableId, inTablesId));
            }

            return lSolutions;
        }

        /// <summary>
        /// Solutions whose ParoisId needs a facing are replaced by one copy per allowed facing, and
        /// all others are kept as they are. Every result gets Index set to its final position. A
        /// solution that allows none of the facings is left out of the result. An empty paroi id
        /// selects the default external facing table.
        /// </summary>
        private static List<BRIVAVIAServerSolution> DuplicateSolutionsWithExternalParements(List<BRIVAVIAServerSolution> inInitialSolutions, string inParoiId = "")
        {
            List<BRIVAVIAServerSolution> lRes = new List<BRIVAVIAServerSolution>();
            if (inInitialSolutions.Count == 0)
                return lRes;

            if (string.IsNullOrEmpty(inParoiId))
                inParoiId = BRIVAVIAParoisManager.sExternalParoisID;

            foreach (var solution in inInitialSolutions)
            {
                if (NeedDuplicateWithExternalParements(solution.ParoisId))
                {
                    // The facing table is built through GetServerSolutions and memoized after the
                    // first successful call, so later solutions reuse the same list.
                    var lExtParements = GetServerSolutions(inParoiId);
                    foreach (var parement in lExtParements)
                    {
                        var lParoisIds = BRIVAVIASolution.GetSolutionPropertyValue(solution, "3555F01F-6D2B-4C37-97CD-CF3A657A17B9");
                        // An empty value under key 3555F01F-… allows every facing. Otherwise it is
                        // a ';'-separated list of facing names, so "P1;P3" against facings P1, P2
                        // and P3 yields two copies.
                        if (string.IsNullOrEmpty(lParoisIds) || lParoisIds.Split(';').ToList().Find(x => x == parement.Name) != null)
                        {
                            // Copie de la solution sans le parement
                            var lCopy = solution.Copy();
                            
                            // On ajoute les proprietes de la solution parement
                            foreach (var param in parement.Parameters)
                            {
                                // Facing keys missing from the copy are appended. Existing keys
                                // are overwritten only by non-empty facing values, so an empty
                                // facing value never erases data from the solution.
                                var lIndex = lCopy.Parameters.FindIndex(x => x.Key == param.Key);
                                if (lIndex < 0)
                                {
                                    lCopy.Parameters.Add(new KeyValuePair<string, string>(param.Key, param.Value));
                                }
                                else if (!string.IsNullOrEmpty(param.Value))
                                {
                                    lCopy.Parameters[lIndex] = new KeyValuePair<string, string>(param.Key, param.Value);
                                }
                            }

                            lCopy.Index = lRes.Count;
                            // The id is recomputed after the merge, so it includes the facing
                            // value under key 5447CC40-… or 7C4ADB10-… when present.
                            lCopy.SolutionId = GetSolutionId(lCopy);
                            lRes.Add(lCopy);
                        }
                    }

                }
                else
                {
                    solution.Index = lRes.Count;
                    lRes.Add(solution);
                }

            }

            return lRes;
        }

        /// <summary>
        /// One entry of the table0 response. ajoute is a date string parsed with DateTime.Parse for
        /// sorting and the update check, and nom_table is matched against local cache ids.
        /// </summary>
        public class BRIVAVIAServerTableUpdate
        {
            public int id { get; set; }
            public string ajoute { get; set; }
            
            public string nom_table { get; set; }
            public string commentaire { get; set; }

            /// <summary>
            /// Returns the raw ajoute text as received, without parsing or formatting.
            /// </summary>
            public string DateStr
            {
                get
                {
                    return ajoute;
                }
            }
        }

        /// <summary>
        /// Wrapper form of the table list. It is both an accepted server shape and the only shape
        /// stored in tables.txt.
        /// </summary>
        public class BRIVAVIAServerTables
        {
            public BRIVAVIAServerTableUpdate[] data { get; set; }
        }

        /// <summary>
        /// id is a table id and date is the DateTime.Now.ToString() text written when that table's
        /// cache was last saved.
        /// </summary>
        public class BRIVAVIATableLocalVersion
        {
            public string id { get; set; }
            public string date { get; set; }
        }

        //  Obsolete properties file format
        public class BRIVAVIAServerPropertyV1
        {

            public int Id { get; set; }

            public string Guid { get; set; }

            public string Name { get; set; }

            public class CaoParameterData
            {
                public string ParameterType { get; set; }
            }

            public CaoParameterData CAOData { get; set; }

            public string UnitString { get; set; }

            public string Description { get; set; }


            // Sert à chercher les properties et solutions intégrées dans la boite. Obsolete, a remplacer par Table et Column
            public string Table { get; set; }

            public string Column { get; set; }
        }

        // New format
        public class BRIVAVIAServerProperty
        {
            public int id { get; set; }

            /// <summary>
            /// The key under which a solution stores this column's value in its Parameters list.
            /// </summary>
            public string guid { get; set; }

            public string nom { get; set; }

            /// <summary>
            /// Defaults to TEXT when the server leaves it empty.
            /// </summary>
            public string revit { get; set; }

            public string unit_string { get; set; }

            public string definition { get; set; }


            // Sert à chercher les properties et solutions intégrées dans la boite. Obsolete, a remplacer par Table et Column
            public string table { get; set; }

            /// <summary>
            /// The column letter matched against row property names, together with table, when
            /// parsing solutions.
            /// </summary>
            public string colonne { get; set; }
        }

        /// <summary>
        /// Wrapper shape of the catalog response and the format stored in properties.txt.
        /// </summary>
        public class BRIVAVIAServerProperties
        {
            public BRIVAVIAServerProperty[] data { get; set; }
        }

        /// <summary>
        /// The JsonProperty attributes map column B to FamilyId, A to FamilyTypeId and C to DxfUrl.
        /// Serialization uses the same letters, so the cache file reads back into the same fields.
        /// </summary>
        public class BRIVAVIAServerDXF
        {
            public int id { get; set; }
            [JsonProperty("B")]
            public string FamilyId { get; set; }
            [JsonProperty("A")]
            public string FamilyTypeId { get; set; }
            [JsonProperty("C")]
            public string DxfUrl { get; set; }
        }

        /// <summary>
        /// The server sends a bare array, while the cache file stores this wrapper. LoadDXFTable
        /// wraps the array before caching it.
        /// </summary>
        public class BRIVAVIAServerDXFs
        {
            public BRIVAVIAServerDXF[] data { get; set; }
        }

        /// <summary>
        /// ParoisId is the id the solution was requested under, which may be dotted. Parameters is
        /// an ordered list of guid and value pairs in which keys may be empty strings for the
        /// leading columns.
        /// </summary>
        public class BRIVAVIAServerSolution
        {
            public string ParoisId { get; set; }
            public string Parois;
            public string Famille;
            public string Name;
            public string DxfURL { get; set; }

            public List<KeyValuePair<string, string>> Parameters;
            public string SolutionId { get; set; }
            /// <summary>
            /// Position within the list that last placed the solution. It is reassigned after
            /// filtering and duplication.
            /// </summary>
            public int Index;

            /// <summary>
            /// Parameters gets a new list holding the same pairs, so adding or replacing entries on
            /// the copy leaves the original untouched. Index is not copied and starts at 0.
            /// </summary>
            public BRIVAVIAServerSolution Copy()
            {
                return new BRIVAVIAServerSolution()
                {
                    Famille = Famille,
                    Name = Name,
                    Parois = Parois,
                    Parameters = Parameters.ToArray().ToList(),
                    ParoisId = ParoisId,
                    SolutionId = SolutionId,
                    DxfURL = DxfURL
                };
            }

        }

        /// <summary>
        /// Wrapper format of the per-table cache files and of the bundled ITE and FOB resource
        /// files.
        /// </summary>
        public class BRIVAVIAServerSolutions
        {
            public BRIVAVIAServerSolution[] data { get; set; }
        }

    }
}
