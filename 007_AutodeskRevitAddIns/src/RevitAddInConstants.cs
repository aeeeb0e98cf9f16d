/*
 * Holds the fixed strings the add-in manifest code shares: XML element and attribute names for
 * .addin files, error message texts, the manifest extension and search pattern, registry value
 * names, and per-product uninstall codes. Every member is const, so its value is compiled into
 * each place that uses it.
 */
using System;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// Every member is internal const, so no instance is needed; the class only groups the names.
    /// </summary>
    internal class RevitAddInConstants
    {
        #region constants
        #region a xml document node

        /// <summary>
        /// ROOT_NODE and ROOT_NODE_SINGLE differ only by the final s, so an exact match against one
        /// never accepts the other.
        /// </summary>
        internal const string ROOT_NODE = "RevitAddIns";
        internal const string ROOT_NODE_SINGLE = "RevitAddIn";
        internal const string ADDIN_NODE = "AddIn";
        internal const string APPLICATION_NODE = "Application";
        internal const string COMMAND_NODE = "Command";
        internal const string DBAPPLICATION_NODE = "DBApplication";
        internal const string TYPE_ATTRIBUTE = "Type";
        /// <summary>
        /// Composite format strings for string.Format: {0} is the tag found and {1} the one to use
        /// instead, so at least two arguments are needed or string.Format throws FormatException.
        /// </summary>
        internal const string INCORRECT_ROOT_TAG
          = "The '{0}' root tag is incorrect, should be replaced with '{1}'.";
        internal const string INCORRECT_ADDIN_TAG
          = "The '{0}' tag is incorrect, should be replaced with '{1}'.";
        /// <summary>
        /// Takes four arguments: the wrong value in {0} and three allowed alternatives in {1} to
        /// {3}.
        /// </summary>
        internal const string INCORRECT_COMMAND_TAG
          = "The '{0}' attribute is incorrect, should be replaced with '{1}', '{2}' or '{3}'.";
        internal const string EMPTY_ADDIN = "Empty addin file!";
        internal const string EMPTY_ADDIN_Save = "Cannot save a manifest file when there are no external commands or applications to write to it.";
        internal const string ASSEMBLY = "Assembly";
        internal const string CLIENTID = "ClientId";
        internal const string ADDINID = "AddInId";
        internal const string FULLCLASSNAME = "FullClassName";
        internal const string NAME_NODE = "Name";
        internal const string TEXT_NODE = "Text";
        internal const string DESCRIPTION = "Description";
        internal const string LARGEIMAGE = "LargeImage";
        internal const string LONGDESCRIPTION = "LongDescription";
        internal const string TOOLTIPIMAGE = "TooltipImage";
        internal const string SUPPRESSEDWARNING = "SuppressedWarning";
        internal const string VISIBILITYMODE = "VisibilityMode";
        internal const string DISCIPLINE = "Discipline";
        internal const string AVAILABILITYCLASSNAME = "AvailabilityClassName";
        /// <summary>
        /// The UNKNOW spelling is part of the member names, so renaming them breaks every
        /// reference.
        /// </summary>
        internal const string UNKNOW_WARNINGTYPE = "Unrecognizable WarningType!";
        internal const string UNKNOW_VISIBILITYMODE = "Unrecognizable VisibilityMode!";
        internal const string UNKNOW_DISCIPLINE = "Unrecognizable Discipline!";
        internal const string LANGUAGETYPE_NODE = "LanguageType";
        internal const string VENDORID = "VendorId";
        internal const string VENDORDESCRIPTION = "VendorDescription";
        internal const string PRODUCTIMAGE = "ProductImage";
        internal const string PRODUCTDESCRIPTION = "ProductDescription";
        internal const string PRODUCTVERSION = "ProductVersion";
        internal const string ALLOWLOADINGINTOEXISTINGSESSION = "AllowLoadingIntoExistingSession";
        internal const string LOADINREVITWORKER = "LoadInRevitWorker";

        #endregion

        #region the xml filename
        /// <summary>
        /// ADDINFILE is the wildcard pattern for directory searches, while ADDIN is the bare
        /// extension. ADDIN is lowercase because createRevitAddInManifest lowercases the file name
        /// before EndsWith: "Tool.ADDIN" becomes "tool.addin" and passes, and an uppercase constant
        /// would make every name fail.
        /// </summary>
        internal const string ADDINFILE = "*.addin";
        internal const string ADDIN = ".addin";
        /// <summary>
        /// The file name is appended directly after the final period and space, as in
        /// FILENAME_INCORRECT_WARNING + "C:\x.txt".
        /// </summary>
        internal const string FILENAME_INCORRECT_WARNING = "File name is incorrect, not .addin file .";
        /// <summary>
        /// Passed as the single string argument to ArgumentNullException when the file name is null
        /// or empty.
        /// </summary>
        internal const string FILENAME_NULL_OR_EMPTY = "File name for RevitAddInManifest is null or empty";
        #endregion

        #region register path constant
        /// <summary>
        /// Names of values under a Windows uninstall registry entry, such as the installed version
        /// and install folder.
        /// </summary>
        internal const string DISPLAY_VERSION = "DisplayVersion";
        internal const string INSTALL_LOCATION = "InstallLocation";
        internal const string DISPLAY_NAME = "DisplayName";
        internal const string LANGUAGE_TYPE = "Language";
        /// <summary>
        /// Begins and ends with a backslash, so it can be placed between a folder path and a
        /// subfolder name without adding separators.
        /// </summary>
        internal const string ADDIN_FOLDER = "\\Autodesk\\Revit\\AddIns\\";
        internal const string SUBSCRIPTION_NAME = "SubscriptionUpdate";

        //These guids all are the uninstall codes for different kind reins,
        //which are used to look for some information in registry branch.
        internal const string RAC2011_32bitRegGUID =
          "{4AF99FCA-1D0C-4D5A-9BFE-0D4376A52B23}";//RevitArchitecture 2011 English

        internal const string RST2011_32bitRegGUID =
          "{0EE1FCA9-7474-4143-8F22-E7AD998FACBF}";//Revit Structure 2011 English

        internal const string RME2011_32bitRegGUID =
          "{CCCB80C8-5CC5-4EB7-89D0-F18E405F18F9}";//RevitMEP 2011 English

        internal const string RVT2013_32bitRegGUID =
          "{7A177659-6ADE-439F-9B68-AAB03739A5CF}";//Revit 2013 English

        /// <summary>
        /// The 64-bit codes cover the same four products as the 32-bit ones above, each with a
        /// different code, so the two sets are not interchangeable.
        /// </summary>
        internal const string RAC2011_64bitRegGUID =
          "{94D463D0-2B13-4181-9512-B27004B1151A}";//RevitArchitecture 2011 English

        internal const string RST2011_64bitRegGUID =
          "{23853368-22DD-4817-904B-DB04ADE9B0C8}";//Revit Structure 2011 English

        internal const string RME2011_64bitRegGUID =
          "{C31F3560-0007-4955-9F65-75CB47F82DB5}";//RevitMEP 2011 English

        internal const string RVT2013_64bitRegGUID =
          "{2F816EFF-FACE-4000-AC88-C9AAA4A05E5D}";//Revit 2013 English

        #endregion
        #endregion
    }
}
