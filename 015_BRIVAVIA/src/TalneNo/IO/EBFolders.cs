/*
 * Resolves and stores the folder paths the application uses. Initialise must run first: it records
 * the install folder and its resources subfolder. It then builds per-user folders under the
 * roaming application data folder and, when enabled, under Documents, creating them if absent. The
 * path getters only return these stored strings, which stay empty before Initialise.
 * KnownFolderPath separately asks the Windows shell for a known folder by GUID.
 */
using TalneNo.Application;
using TalneNo.Quality;
using System;
using System.Runtime.InteropServices;

namespace TalneNo.IO
{
    public class EBFolders
    {
        /// <summary>
        /// The Known folder flags (https://msdn.microsoft.com/en-us/library/windows/desktop/dd378447.aspx)
        /// </summary>
        [Flags]
        private enum KnownFolderFlags : uint
        {
            /// <summary>
            /// Only DontVerify is used in this class, so the shell returns the path without
            /// checking that the folder exists.
            /// </summary>
            SimpleIDList = 0x00000100,
            NotParentRelative = 0x00000200,
            DefaultPath = 0x00000400,
            Init = 0x00000800,
            NoAlias = 0x00001000,
            DontUnexpand = 0x00002000,
            DontVerify = 0x00004000,
            Create = 0x00008000,
            NoAppcontainerRedirection = 0x00010000,
            AliasOnly = 0x80000000
        }

        /// <summary>
        /// Retrieves the value of the strings representing the Globally Unique Identifier (GUID) for a Shell folder.
        /// </summary>
        private static string[] _knownFolderGuids = new string[]{
            "{56784854-C6CB-462B-8169-88E350ACB882}",
            "{B4BFCC3A-DB2C-424C-B029-7FE99A87C641}",
            "{FDD39AD0-238F-46AF-ADB4-6C85480369C7}",
            "{374DE290-123F-4565-9164-39C4925E467B}",
            "{1777F761-68AD-4D8A-87BD-30B759FA33DD}",
            "{BFB9D5E0-C6A9-404C-B2B2-AE6DB6AF4968}",
            "{4BD8D571-6D19-48D3-BE97-422220080E43}",
            "{33E28130-4E1E-4676-835A-98395C3BC3BB}",
            "{4C5C32FF-BB9D-43B0-B5B4-2D72E54EAAA4}",
            "{7D1D3A04-DEBB-4115-95CF-2F29DA2920DA}",
            "{18989B1D-99B5-455B-841C-AB7C74E4DDFC}"
        };

        #region API

        /// <summary>
        /// Returns an HRESULT that is 0 on success, and writes into ppszPath a shell-allocated
        /// Unicode string that the caller must free with CoTaskMemFree.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "SHGetKnownFolderPath")]
        static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, nint hToken, out nint ppszPath);

        #endregion

        /// <summary>
        /// The path of a known folder, without a trailing separator.
        /// </summary>
        internal static string KnownFolderPath(EBKnownFolder inFolder)
        {
            // The EBKnownFolder value indexes _knownFolderGuids, so the enum order must match the
            // array order, and a value past the eleven entries throws IndexOutOfRangeException.
            // The zero token asks for the current user's folder.
            int lResult = SHGetKnownFolderPath(new Guid(_knownFolderGuids[(int)inFolder]), (uint)KnownFolderFlags.DontVerify, 0, out nint lPath);
            if (lResult != 0)
                throw new ExternalException("Cannot get the known folder path", lResult);
            // The string is copied into managed memory before the native buffer is freed, so these
            // two lines must stay in this order.
            string lFolderPath = Marshal.PtrToStringUni(lPath);
            Marshal.FreeCoTaskMem(lPath);
            return lFolderPath;
        }

        private static string sApplicationDataFolderPath = "";
        private static string sApplicationFolderPath = "";
        private static string sApplicationResourcesFolderPath = "";
        private static string sApplicationUserFolderPath = "";

        public static string ApplicationDataFolderPath()
        {
            return sApplicationDataFolderPath;
        }

        /// <summary>
        /// Returns an empty string when no assembly is found for the type.
        /// </summary>
        public static string AssemblyPath(Type inType)
        {
            System.Reflection.Assembly lAssembly = System.Reflection.Assembly.GetAssembly(inType);
            if (lAssembly != null)
            {
                return lAssembly.Location;
            }
            return "";
        }

        public static string ApplicationFolderPath()
        {
            return sApplicationFolderPath;
        }

        public static string ApplicationResourcesFolderPath()
        {
            return sApplicationResourcesFolderPath;
        }

        public static string ApplicationUserFolderPath()
        {
            return sApplicationUserFolderPath;
        }

        public static void CreateDirectoryIfNotExists(string inPath)
        {
            // Any exception from CreateDirectory is swallowed, so the folder can still be missing
            // when this returns, and callers get no signal.
            if (!System.IO.Directory.Exists(inPath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(inPath);
                }
                catch (Exception)
                {
                }
            }
        }

        internal static bool Initialise(EBApplication.EBApplicationSettings inAppSettings)
        {
            System.Reflection.Assembly lAssembly = System.Reflection.Assembly.GetCallingAssembly();

            sApplicationFolderPath = inAppSettings.ApplicationFolderPath;
            // The resources path is only composed here; it is not checked or created.
            sApplicationResourcesFolderPath = System.IO.Path.Combine(sApplicationFolderPath, "resources");

            sApplicationDataFolderPath = InitialiseFolder(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), inAppSettings);
            // Without this setting the user folder path stays empty.
            if (inAppSettings.UseMyDocumentsApplicationFolder)
            {
                sApplicationUserFolderPath = InitialiseFolder(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), inAppSettings);
            }

            return true;
        }

        private static string InitialiseFolder(string inBaseFolder, EBApplication.EBApplicationSettings inAppSettings)
        {
            string lPath = inBaseFolder;
            // The vendor folder is inserted only when a vendor name is set and UseVendorSubFolder
            // is on: base B, vendor V and name A give B\V\A, or B\A when that step is skipped.
            if (!string.IsNullOrEmpty(inAppSettings.ApplicationVendorName) && inAppSettings.UseVendorSubFolder)
            {
                lPath = System.IO.Path.Combine(lPath, inAppSettings.ApplicationVendorName);
            }
            lPath = System.IO.Path.Combine(lPath, inAppSettings.ApplicationName);
            CreateDirectoryIfNotExists(lPath);
            return lPath;
        }
    }
}
