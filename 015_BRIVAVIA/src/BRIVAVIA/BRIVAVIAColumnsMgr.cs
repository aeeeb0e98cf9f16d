/*
 * Keeps one shared list of checked table columns, sCheckedColumns, which caches a single paroi id
 * at a time, read from the ParoisId of its first entry. When the list is empty or a request names
 * another id, GetSelectedColumns reloads it. It first tries the user's saved XML in the Config
 * folder, then falls back to the default columns in the resources XML for that id. It then moves
 * two special keys to the end and orders the rest by the solution's parameter order. GetAllColumns
 * merges the defaults with the solution's own parameters and ticks each by membership in the
 * shared list, and WriteSelectedColumns saves the list back to the user file.
 */
using Autodesk.Revit.DB;
using TalneNo.Datas;
using TalneNo.IO;
using TalneNo.Quality;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using static BRIVAVIA.BRIVAVIABackEndManager;
using static BRIVAVIA.BRIVAVIAColumnsMgr;

namespace BRIVAVIA
{
    public class BRIVAVIAColumnsMgr
    {
        /// <summary>
        /// One selectable table column: mKey is a catalogue property guid or "#GLOBAL_THICKNESS",
        /// mName its display label, and ParoisId the paroi it belongs to.
        /// </summary>
        public class BRIVAVIAColumn
        {
            public BRIVAVIAColumn(string inKey, string inName, bool isChecked, string inParoisId, bool isForcedCheked = false)
            {
                ParoisId = inParoisId;
                mName = inName;
                mKey = inKey;
                // A forced column is always created checked: isChecked false with isForcedCheked
                // true gives mIsChecked true and mForcedChecked true.
                mIsChecked = isChecked || isForcedCheked;
                mForcedChecked = isForcedCheked;
            }

            public string ParoisId;
            public string mName;
            public string mKey;
            public bool mIsChecked;
            public bool mForcedChecked;
        }

        /// <summary>
        /// Shared by every caller and replaced, not just cleared, on reload. GetSelectedColumns
        /// hands out this same instance, so a caller's changes to it show in later calls and in
        /// WriteSelectedColumns.
        /// </summary>
        private static List<BRIVAVIAColumn> sCheckedColumns = new List<BRIVAVIAColumn>();

        public static void ClearCheckedColumns()
        {
            sCheckedColumns.Clear();
        }

        public static void AddCheckedColumn(BRIVAVIAColumn column)
        {
            sCheckedColumns.Add(column);
        }

        public static List<BRIVAVIAColumn> GetSelectedColumns(string inParoisId)
        {
            // The key question is should i attempt to read from the xml again or trust what's in sCheckedColumns
            if (sCheckedColumns.Count == 0 || sCheckedColumns[0].ParoisId != inParoisId)
            {
                // If we have no checked columns or changed the architecture type,
                // then we should clear the checked columns and set it based on default
                sCheckedColumns = GetDefaultSelectedColumns(inParoisId);
            }
            return sCheckedColumns;
        }

        public static List<BRIVAVIAColumn> GetSelectedColumns(BRIVAVIAServerSolution inSolution)
        {
            // The key question is should i attempt to read from the xml again or trust what's in sCheckedColumns
            if (sCheckedColumns.Count == 0 || sCheckedColumns[0].ParoisId != inSolution.ParoisId)
            {
                // A saved file wins whenever it exists and parses; only a missing or unreadable
                // file leads to the defaults.
                if (!TryLoadUserSelectedColumns(inSolution))
                {
                    // If we have no checked columns or changed the architecture type,
                    // then we should clear the checked columns and set it based on default
                    sCheckedColumns = GetDefaultSelectedColumns(inSolution.ParoisId);
                }

                // Prevent the display of material quantity for the displaying of the table.
                // Reorder column for orderly display
                List<BRIVAVIAColumn> tmpList = new List<BRIVAVIAColumn>();
                foreach (BRIVAVIAColumn checkedColumn in sCheckedColumns)
                {
                    if (checkedColumn.mKey != "#GLOBAL_THICKNESS" && checkedColumn.mKey != "A74FF848-C51B-4039-9A05-36EAB685D4BB")
                    {
                        tmpList.Add(checkedColumn);
                    }
                }
                // Sorts by each key's position in inSolution.Parameters. For example, parameters
                // P1, P2, P3 and columns P3, X, P1, with X absent, give indexes 2, -1, 0, so the
                // order becomes X, P1, P3 and absent keys sort first.
                tmpList.Sort((BRIVAVIAColumn a, BRIVAVIAColumn b) =>
                {
                    int aindex = inSolution.Parameters.FindIndex(x => x.Key == a.mKey);
                    int bindex = inSolution.Parameters.FindIndex(x => x.Key == b.mKey);

                    if (aindex < bindex) return -1;
                    return 1;
                });

                // The two keys left out above are appended after the sorted columns, in the order
                // they had in the loaded list.
                foreach(BRIVAVIAColumn checkedColumn in sCheckedColumns)
                {
                    if (checkedColumn.mKey == "#GLOBAL_THICKNESS" || checkedColumn.mKey == "A74FF848-C51B-4039-9A05-36EAB685D4BB")
                    {
                        tmpList.Add(checkedColumn);
                    }
                }

                sCheckedColumns = tmpList;
                return sCheckedColumns;
            }
            // A cache hit returns the list as it is, with no reload and no re-sort.
            return sCheckedColumns;
        }

        /// <summary>
        /// Besides building the path, this creates the data and Config folders when they are
        /// missing and consumes a force flag. For id W1, if Config/force_update_columns_tableW1.txt
        /// exists, it and Config/columns_W1.xml are both deleted, so the next load uses the
        /// defaults. WriteSelectedColumns calls this too, so a write can also consume the flag.
        /// </summary>
        private static string GetUserSelectedColumnsPath(string inParoiId)
        {
            string appDataPath = EBFolders.ApplicationDataFolderPath();
            EBFolders.CreateDirectoryIfNotExists(appDataPath);

            string configFolderPath = Path.Combine(appDataPath, "Config" );
            EBFolders.CreateDirectoryIfNotExists(configFolderPath);

            string columnsFilePath = Path.Combine(configFolderPath, "columns_" + inParoiId + ".xml");

            string forceClearFilePath = Path.Combine(configFolderPath, "force_update_columns_table" + inParoiId + ".txt");
            if (File.Exists(forceClearFilePath))
            {
                File.Delete(forceClearFilePath);
                if (File.Exists(columnsFilePath))
                {
                    File.Delete(columnsFilePath);
                }
            }

            return columnsFilePath;
        }

        private static bool TryLoadUserSelectedColumns(BRIVAVIAServerSolution inSolution)
        {
            string columnsFilePath = GetUserSelectedColumnsPath(inSolution.ParoisId);
            try
            {
                // The candidate columns are built before the shared list is cleared below, so
                // their tick flags follow the list's content as it stood before this load.
                List<BRIVAVIAColumn> allColumns = GetAllColumns(inSolution);
                if (File.Exists(columnsFilePath))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.Load(columnsFilePath);
                    ClearCheckedColumns();

                    // The Column nodes are read from the root element, so an XML declaration
                    // before it is skipped.
                    foreach (XmlNode node in xmlDocument.DocumentElement.ChildNodes)
                    {
                        // Only Column elements directly under the root count, and a key missing
                        // from the solution's columns is dropped. A file whose keys all miss still
                        // returns true and leaves the list empty, so the defaults are skipped and
                        // the next GetSelectedColumns call reloads.
                        if (node.Name == "Column")
                        {
                            string guid = node.InnerText;
                            BRIVAVIAColumn column = allColumns.Find(x => x.mKey == guid);
                            if (column != null)
                            {
                                AddCheckedColumn(column);
                            }
                        }
                    }
                    return true;
                }
            } catch (Exception exception)
            {
                // Malformed XML and IO errors are logged and reported as false, so the caller
                // falls back to the defaults.
                EBLog.LogException(exception);
            }
            return false; 
        }

        public static void WriteSelectedColumns(string inParoiId)
        {
            try 
            { 
                // Saves only when the cached list belongs to inParoiId and is not empty; otherwise
                // nothing is written and any older file stays. The file holds a Columns root with
                // one Column element per key, in the list's current order, which
                // TryLoadUserSelectedColumns reads back.
                if (sCheckedColumns.Count > 0 && sCheckedColumns[0].ParoisId == inParoiId)
                {
                    string columnsFilePath = GetUserSelectedColumnsPath(inParoiId);
                    XmlDocument xmlDocument = new XmlDocument();
                    XmlElement columnsElem = xmlDocument.CreateElement("Columns");
                    foreach (BRIVAVIAColumn column in sCheckedColumns)
                    {
                        XmlElement columnElement = xmlDocument.CreateElement("Column");
                        columnElement.InnerText = column.mKey;
                        columnsElem.AppendChild(columnElement);
                    }
                    xmlDocument.AppendChild(columnsElem);

                    xmlDocument.Save(columnsFilePath);
                }
            } 
            catch (Exception exception)
            {
                EBLog.LogException(exception);
            }
        }

        private static List<BRIVAVIAColumn> GetDefaultSelectedColumns(string inParoiId)
        {
            // Reads resources/xml/<id>.xml and returns a new list of checked columns from its
            // DefaultColumns/Column elements.
            List<BRIVAVIAColumn> result = new List<BRIVAVIAColumn>();

            string resourcesFolderPath = EBFolders.ApplicationResourcesFolderPath();
            resourcesFolderPath = Path.Combine(resourcesFolderPath, "xml");
            resourcesFolderPath = Path.Combine(resourcesFolderPath, inParoiId + ".xml");
            if (File.Exists(resourcesFolderPath))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(resourcesFolderPath);

                foreach (XmlNode rootNode in xmlDocument.DocumentElement.ChildNodes)
                {
                    if (rootNode.Name == "DefaultColumns")
                    {
                        foreach (XmlNode node in rootNode.ChildNodes)
                        {
                            if (node.Name == "Column")
                            {
                                string guid = "";
                                bool isForcedChecked = false;
                                foreach (XmlAttribute att in node.Attributes)
                                {
                                    if (att.Name == "GUID")
                                    {
                                        guid = att.InnerText;
                                    }
                                    else if (att.Name == "IsForcedChecked")
                                    {
                                        // Only the exact text "true" forces the column, so "True"
                                        // counts as false.
                                        isForcedChecked = att.InnerText == "true";
                                    }
                                }
                                // A Column element without a GUID attribute is skipped.
                                if (!string.IsNullOrEmpty(guid))
                                {
                                    // Thickness is a weird one ...
                                    if (guid == "#GLOBAL_THICKNESS")
                                    {
                                        // "#GLOBAL_THICKNESS" has no catalogue property, so it
                                        // gets a fixed label; any other guid needs a match in
                                        // sServerCatalogProperties, or the column is dropped.
                                        result.Add(new BRIVAVIAColumn(guid, "Epaisseur globale", true, inParoiId, isForcedChecked));
                                    }
                                    else
                                    {
                                        BRIVAVIAServerProperty prop = sServerCatalogProperties.Find(x => x.guid == guid);
                                        if (prop != null)
                                        {
                                            result.Add(new BRIVAVIAColumn(guid, prop.nom, true, inParoiId, isForcedChecked));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A missing description file is logged, and the method returns an empty list.
                EBLog.LogError("Cannot find xml parois description file", new EBParameter("file path", resourcesFolderPath));
            }

            return result;
        }

        // This function returns all the columns defined for the given solutions
        // as well as the ones checked by the user. This means that fields
        // which are mandatory per the xml will be added to the checked columns
        public static List<BRIVAVIAColumn> GetAllColumns(BRIVAVIAServerSolution inSolution)
        {
            List<BRIVAVIAColumn> result = new List<BRIVAVIAColumn>();

            // Get the default columns present in the xml definition
            // These are not user-unticklable and must be always present
            result.AddRange(GetDefaultSelectedColumns(inSolution.ParoisId));

            // Get the extra columns present in the exploded solution
            foreach (KeyValuePair<string, string> prop in inSolution.Parameters)
            {
                // Parameters without a catalogue definition are skipped, and a key already among
                // the defaults is not added twice; the extra columns start unchecked.
                BRIVAVIAServerProperty propDefinition = sServerCatalogProperties.Find(x => x.guid == prop.Key);
                if (propDefinition != null)
                {
                    if (result.Find(x => x.mKey == propDefinition.guid) == null)
                    {
                        result.Add(new BRIVAVIAColumn(propDefinition.guid, propDefinition.nom, false, inSolution.ParoisId));
                    }
                }
            }

            // Now is the user tick mark time. Iterate over the combined list and tick the ones that were
            // previously checked by the user
            foreach (BRIVAVIAColumn column in result)
            {
                // Overwrites every flag, including the true set on defaults and on forced columns:
                // a column ends up ticked exactly when its key is in the shared list. For example,
                // default D and extra E with a shared list holding only E give D unchecked and E
                // checked, while mForcedChecked keeps its built value.
                if (sCheckedColumns.Find(x => x.mKey == column.mKey) != null)
                {
                    column.mIsChecked = true;
                }
                else
                {
                    column.mIsChecked = false;
                }
            }

            return result;
        }
    }
}
