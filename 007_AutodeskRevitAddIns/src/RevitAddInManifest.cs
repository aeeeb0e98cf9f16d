/*
 * Reads an add-in manifest XML file into three lists of items and writes those lists back as XML.
 * Load reads each AddIn element's type-specific values, then the values all items share, and adds
 * the item to its list. Save writes the lists through writeItem and writeValue, and it leaves out
 * values equal to what Load assumes when an element is missing, so a load and save round trip
 * keeps their meaning. Load appends to the lists without clearing them, and IsInternalAddIn must
 * be set before Load for the items to take it. Both Save and Load refuse a manifest that holds no
 * item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// This class presents a Revit add-in manifest (.addin) file with its applications,
    /// external commands and database applications.
    /// </summary>
    public class RevitAddInManifest
    {
        #region private member variables
        /// <summary>
        /// The full path of the manifest file.
        /// </summary>
        private string m_FullName;

        /// <summary>
        /// Load appends to this list and the property returns the list itself, so callers can add
        /// or remove items and Save writes them in list order.
        /// </summary>
        private List<RevitAddInApplication> m_AddInApplications = new List<RevitAddInApplication>();

        private List<RevitAddInCommand> m_AddInCommands = new List<RevitAddInCommand>();

        private List<RevitAddInDBApplication> m_AddInDBApplications = new List<RevitAddInDBApplication>();

        /// <summary>
        /// Load copies this flag onto every item it reads; it has no effect on items that are
        /// already loaded.
        /// </summary>
        private bool m_isInternalAddIn;
        #endregion

        #region public members
        /// <summary>
        /// Initializes a new empty manifest; give it a file with SaveAs.
        /// </summary>
        public RevitAddInManifest()
        {
        }

        /// <summary>
        /// Initializes a new manifest for the given file; the file is not read until Load.
        /// </summary>
        /// <param name="fullName">The path of the .addin file.</param>
        public RevitAddInManifest(string fullName)
        {
            // The path is kept as given; only SaveAs turns it into a full path.
            m_FullName = fullName;
        }

        /// <summary>
        /// Gets the file name of the manifest.
        /// </summary>
        public string Name
        {
            // Path.GetFileName returns null for a null path, so a manifest made with the
            // parameterless constructor has a null name until SaveAs.
            get { return Path.GetFileName(m_FullName); }
        }

        /// <summary>
        /// Gets the full path of the manifest.
        /// </summary>
        public string FullName
        {
            get { return m_FullName; }
        }

        /// <summary>
        /// Gets the applications of the manifest.
        /// </summary>
        public List<RevitAddInApplication> AddInApplications
        {
            get { return m_AddInApplications; }
        }

        /// <summary>
        /// Gets the external commands of the manifest.
        /// </summary>
        public List<RevitAddInCommand> AddInCommands
        {
            get { return m_AddInCommands; }
        }

        /// <summary>
        /// Gets the database applications of the manifest.
        /// </summary>
        public List<RevitAddInDBApplication> AddInDBApplications
        {
            get { return m_AddInDBApplications; }
        }

        /// <summary>
        /// Writes the manifest to its file.
        /// </summary>
        /// <exception cref="InvalidOperationException">The manifest holds no item.</exception>
        public void Save()
        {
            // Load refuses the same empty case, so an empty manifest file is never written and
            // never read.
            if (m_AddInApplications.Count + m_AddInCommands.Count + m_AddInDBApplications.Count == 0)
            {
                throw new InvalidOperationException(RevitAddInConstants.EMPTY_ADDIN_Save);
            }

            // Items are grouped by kind: all applications, then all commands, then all database
            // applications. A file that mixed the kinds comes back out of Load and Save in this
            // grouped order.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(RevitAddInConstants.ROOT_NODE);
            doc.AppendChild(root);
            foreach (RevitAddInApplication app in m_AddInApplications)
            {
                // writeItem appends the shared values first, so in the saved node they come before
                // the type-specific ones written next.
                XmlElement node = writeItem(root, app, RevitAddInConstants.APPLICATION_NODE);
                writeValue(node, RevitAddInConstants.NAME_NODE, app.Name);
            }
            foreach (RevitAddInCommand cmd in m_AddInCommands)
            {
                XmlElement node = writeItem(root, cmd, RevitAddInConstants.COMMAND_NODE);
                writeValue(node, RevitAddInConstants.TEXT_NODE, cmd.Text);
                writeValue(node, RevitAddInConstants.DESCRIPTION, cmd.Description);
                writeValue(node, RevitAddInConstants.LARGEIMAGE, cmd.LargeImage);
                writeValue(node, RevitAddInConstants.LONGDESCRIPTION, cmd.LongDescription);
                writeValue(node, RevitAddInConstants.TOOLTIPIMAGE, cmd.TooltipImage);
                // The default is left out because readEnum returns that same default when the
                // element is missing.
                if (cmd.VisibilityMode != default(VisibilityMode))
                {
                    writeValue(node, RevitAddInConstants.VISIBILITYMODE, cmd.VisibilityMode.ToString());
                }
                if (cmd.Discipline != default(Discipline))
                {
                    writeValue(node, RevitAddInConstants.DISCIPLINE, cmd.Discipline.ToString());
                }
                writeValue(node, RevitAddInConstants.AVAILABILITYCLASSNAME, cmd.AvailabilityClassName);
                // The language is compared as a string, so a language that Load kept as unparsed
                // text is still written back as written.
                if (cmd.LanguageTypeString != LanguageType.Unknown.ToString())
                {
                    writeValue(node, RevitAddInConstants.LANGUAGETYPE_NODE, cmd.LanguageTypeString);
                }
            }
            foreach (RevitAddInDBApplication dbApp in m_AddInDBApplications)
            {
                XmlElement node = writeItem(root, dbApp, RevitAddInConstants.DBAPPLICATION_NODE);
                writeValue(node, RevitAddInConstants.NAME_NODE, dbApp.Name);
                // Only true is written, because Load treats a missing element as false.
                if (dbApp.LoadInRevitWorker)
                {
                    writeValue(node, RevitAddInConstants.LOADINREVITWORKER, bool.TrueString);
                }
            }
            doc.Save(m_FullName);
        }

        /// <summary>
        /// Writes the manifest to another file, which becomes its file.
        /// </summary>
        /// <param name="fileName">The path of the .addin file.</param>
        public void SaveAs(string fileName)
        {
            // FileInfo resolves a relative name against the current directory, so a later Load
            // resolves assembly paths from the folder of this full path.
            m_FullName = new FileInfo(fileName).FullName;
            Save();
        }
        #endregion

        #region internal members
        /// <summary>
        /// Gets or sets whether the manifest is an internal one; its items take this flag on Load.
        /// </summary>
        internal bool IsInternalAddIn
        {
            get { return m_isInternalAddIn; }
            set { m_isInternalAddIn = value; }
        }

        /// <summary>
        /// Reads the items of the manifest file.
        /// </summary>
        /// <exception cref="FormatException">The file is not a valid Revit add-in manifest.</exception>
        internal void Load()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                // Only XML syntax errors become FormatException; errors such as a missing file
                // reach the caller unchanged.
                doc.Load(m_FullName);
            }
            catch (XmlException ex)
            {
                throw new FormatException(ex.Message, ex);
            }

            XmlElement root = doc.DocumentElement;
            // Two root names are accepted on reading, but Save always writes ROOT_NODE.
            if (root.Name != RevitAddInConstants.ROOT_NODE && root.Name != RevitAddInConstants.ROOT_NODE_SINGLE)
            {
                throw new FormatException(string.Format(
                  RevitAddInConstants.INCORRECT_ROOT_TAG, root.Name, RevitAddInConstants.ROOT_NODE));
            }

            // The assembly path may be relative to the manifest's folder.
            string folder = Path.GetDirectoryName(m_FullName);
            // Comments, whitespace and text under the root are skipped by the cast to XmlElement
            // below.
            foreach (XmlNode child in root.ChildNodes)
            {
                XmlElement node = child as XmlElement;
                if (node == null)
                {
                    continue;
                }
                if (node.Name != RevitAddInConstants.ADDIN_NODE)
                {
                    throw new FormatException(string.Format(
                      RevitAddInConstants.INCORRECT_ADDIN_TAG, node.Name, RevitAddInConstants.ADDIN_NODE));
                }

                // GetAttribute returns an empty string for a missing type attribute, so such a
                // node falls to the final else branch and throws.
                string type = node.GetAttribute(RevitAddInConstants.TYPE_ATTRIBUTE);
                RevitAddInItem item;
                if (type == RevitAddInConstants.APPLICATION_NODE)
                {
                    RevitAddInApplication app = new RevitAddInApplication();
                    app.Name = readValue(node, RevitAddInConstants.NAME_NODE);
                    m_AddInApplications.Add(app);
                    item = app;
                }
                else if (type == RevitAddInConstants.COMMAND_NODE)
                {
                    RevitAddInCommand cmd = new RevitAddInCommand();
                    cmd.Text = readValue(node, RevitAddInConstants.TEXT_NODE);
                    cmd.Description = readValue(node, RevitAddInConstants.DESCRIPTION);
                    cmd.LargeImage = readValue(node, RevitAddInConstants.LARGEIMAGE);
                    cmd.LongDescription = readValue(node, RevitAddInConstants.LONGDESCRIPTION);
                    cmd.TooltipImage = readValue(node, RevitAddInConstants.TOOLTIPIMAGE);
                    cmd.VisibilityMode = readEnum(node, RevitAddInConstants.VISIBILITYMODE,
                      default(VisibilityMode), RevitAddInConstants.UNKNOW_VISIBILITYMODE);
                    cmd.Discipline = readEnum(node, RevitAddInConstants.DISCIPLINE,
                      default(Discipline), RevitAddInConstants.UNKNOW_DISCIPLINE);
                    cmd.AvailabilityClassName = readValue(node, RevitAddInConstants.AVAILABILITYCLASSNAME);
                    string language = readValue(node, RevitAddInConstants.LANGUAGETYPE_NODE);
                    LanguageType languageType;
                    // TryParse returns false for null, so a missing language element leaves the
                    // command's language as it was.
                    if (Enum.TryParse(language, out languageType))
                    {
                        cmd.LanguageType = languageType;
                    }
                    else if (language != null)
                    {
                        // Languages without a member are kept as written.
                        cmd.LanguageTypeString = language;
                    }
                    m_AddInCommands.Add(cmd);
                    item = cmd;
                }
                else if (type == RevitAddInConstants.DBAPPLICATION_NODE)
                {
                    RevitAddInDBApplication dbApp = new RevitAddInDBApplication();
                    dbApp.Name = readValue(node, RevitAddInConstants.NAME_NODE);
                    string worker = readValue(node, RevitAddInConstants.LOADINREVITWORKER);
                    // bool.Parse accepts "true" or "false" in any case and with surrounding
                    // spaces; any other text throws FormatException.
                    dbApp.LoadInRevitWorker = worker != null && bool.Parse(worker);
                    m_AddInDBApplications.Add(dbApp);
                    item = dbApp;
                }
                else
                {
                    throw new FormatException(string.Format(
                      RevitAddInConstants.INCORRECT_COMMAND_TAG, type, RevitAddInConstants.APPLICATION_NODE,
                      RevitAddInConstants.COMMAND_NODE, RevitAddInConstants.DBAPPLICATION_NODE));
                }

                item.Assembly = readValue(node, RevitAddInConstants.ASSEMBLY);
                // AddInId wins over ClientId when both are present, and Save writes only AddInId,
                // so a ClientId turns into an AddInId after a round trip.
                string id = readValue(node, RevitAddInConstants.ADDINID)
                  ?? readValue(node, RevitAddInConstants.CLIENTID);
                // A missing id becomes Guid.Empty, which Save leaves out; malformed text makes the
                // Guid constructor throw FormatException.
                item.AddInId = id == null ? Guid.Empty : new Guid(id);
                item.FullClassName = readValue(node, RevitAddInConstants.FULLCLASSNAME);
                item.VendorId = readValue(node, RevitAddInConstants.VENDORID);
                item.VendorDescription = readValue(node, RevitAddInConstants.VENDORDESCRIPTION);
                item.SuppressedWarning = readEnum(node, RevitAddInConstants.SUPPRESSEDWARNING,
                  WarningType.None, RevitAddInConstants.UNKNOW_WARNINGTYPE);
                item.ProductImage = readValue(node, RevitAddInConstants.PRODUCTIMAGE);
                item.ProductDescription = readValue(node, RevitAddInConstants.PRODUCTDESCRIPTION);
                item.ProductVersion = readValue(node, RevitAddInConstants.PRODUCTVERSION);
                string allow = readValue(node, RevitAddInConstants.ALLOWLOADINGINTOEXISTINGSESSION);
                // A missing element means loading is allowed, and this matches writeItem, which
                // writes only false.
                item.AllowLoadingIntoExistingSession = allow == null || bool.Parse(allow);
                item.IsInternalAddIn = m_isInternalAddIn;
                if (!string.IsNullOrEmpty(item.Assembly))
                {
                    // Path.Combine returns Assembly unchanged when it is rooted. A relative path
                    // is joined to the manifest's folder: "Lib\A.dll" in folder "C:\AddIns" gives
                    // "C:\AddIns\Lib\A.dll".
                    item.AbsoluteAssemblyPath = Path.Combine(folder, item.Assembly);
                }
            }

            // The check runs after the loop and counts items from any earlier Load too, so it
            // fails only if the lists are still empty.
            if (m_AddInApplications.Count + m_AddInCommands.Count + m_AddInDBApplications.Count == 0)
            {
                throw new FormatException(RevitAddInConstants.EMPTY_ADDIN);
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Returns the trimmed text of the named child element, or null when it is missing.
        /// </summary>
        private static string readValue(XmlElement node, string name)
        {
            // The indexer returns the first child element with that name. An element that is
            // present but empty gives "" rather than null, so readEnum then throws, and writeValue
            // later drops the value.
            XmlElement child = node[name];
            return child == null ? null : child.InnerText.Trim();
        }

        /// <summary>
        /// Returns the enum value of the named child element, the default when it is missing.
        /// </summary>
        private static T readEnum<T>(XmlElement node, string name, T defaultValue, string error)
          where T : struct
        {
            string text = readValue(node, name);
            if (text == null)
            {
                return defaultValue;
            }
            T value;
            // TryParse also accepts numeric text, so IsDefined is needed to reject a number with
            // no member. For example, "3" parses for VisibilityMode but is not defined, so
            // FormatException is thrown.
            if (!Enum.TryParse(text, out value) || !Enum.IsDefined(typeof(T), value))
            {
                throw new FormatException(error);
            }
            return value;
        }

        /// <summary>
        /// Adds an AddIn node of the given type with the values all items share.
        /// </summary>
        private static XmlElement writeItem(XmlElement root, RevitAddInItem item, string type)
        {
            // The node is attached to the root before its children are added, so items appear in
            // the file in the order they are written.
            XmlElement node = root.OwnerDocument.CreateElement(RevitAddInConstants.ADDIN_NODE);
            node.SetAttribute(RevitAddInConstants.TYPE_ATTRIBUTE, type);
            root.AppendChild(node);
            writeValue(node, RevitAddInConstants.ASSEMBLY, item.Assembly);
            // An empty id is left out, which Load reads back as Guid.Empty.
            if (item.AddInId != Guid.Empty)
            {
                writeValue(node, RevitAddInConstants.ADDINID, item.AddInId.ToString());
            }
            writeValue(node, RevitAddInConstants.FULLCLASSNAME, item.FullClassName);
            writeValue(node, RevitAddInConstants.VENDORID, item.VendorId);
            writeValue(node, RevitAddInConstants.VENDORDESCRIPTION, item.VendorDescription);
            if (item.SuppressedWarning != WarningType.None)
            {
                writeValue(node, RevitAddInConstants.SUPPRESSEDWARNING, item.SuppressedWarning.ToString());
            }
            writeValue(node, RevitAddInConstants.PRODUCTIMAGE, item.ProductImage);
            writeValue(node, RevitAddInConstants.PRODUCTDESCRIPTION, item.ProductDescription);
            writeValue(node, RevitAddInConstants.PRODUCTVERSION, item.ProductVersion);
            if (!item.AllowLoadingIntoExistingSession)
            {
                writeValue(node, RevitAddInConstants.ALLOWLOADINGINTOEXISTINGSESSION, bool.FalseString);
            }
            return node;
        }

        /// <summary>
        /// Adds a child element with the value; nothing is written for a null or empty value.
        /// </summary>
        private static void writeValue(XmlElement node, string name, string value)
        {
            // Dropping empty strings means a value Load read as "" is not saved, and a later Load
            // reads it as null.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            XmlElement child = node.OwnerDocument.CreateElement(name);
            child.InnerText = value;
            node.AppendChild(child);
        }
        #endregion
    }
}
