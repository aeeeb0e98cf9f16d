/*
 * Makes sure Revit has a shared parameter file to open. When none is configured, it creates an
 * empty file in the user's Personal folder, points the application at it, and then opens whichever
 * file is configured. CheckSharedParameterFileExisting separately warns the user when a configured
 * path no longer exists on disk.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Common;
using System.IO;

namespace RevitDBImporter.RevitDBManager
{
    public static class SharedParametersFileManager
    {
        public static DefinitionFile CreateAndLoadSharedParametersFileIfOneIsNotLoaded(Application revitApplication)
        {
            // A file is created only when no filename is configured. A configured path that points
            // to a missing file is left as it is.
            if (!SharedParametersFileExists(revitApplication))
            {
                SharedParametersFileManager.CreateSharedParametersFile(
                                                            System.Environment.GetFolderPath(
                                                            System.Environment.SpecialFolder.Personal) +
                                                            "/" +
                                                            Constants.DEFAUTL_SHARED_PARAMETER_FILE_NAME);

                revitApplication.SharedParametersFilename = System.Environment.GetFolderPath(
                                                                               System.Environment.SpecialFolder.Personal) +
                                                                               "/" +
                                                                               Constants.DEFAUTL_SHARED_PARAMETER_FILE_NAME;
            }

            return revitApplication.OpenSharedParameterFile();
        }

        static bool SharedParametersFileExists(Application revitApplication)
        {
            // A configured filename counts as present only when it is longer than one character.
            return revitApplication.SharedParametersFilename.Length > 1;
        }

        static void CreateSharedParametersFile(string path)
        {
            // File.Create truncates an existing file at the path to zero length. The stream is
            // closed right away so that Revit can open the file.
            FileStream fileStream = File.Create(path);
            fileStream.Close();
        }

        static void LoadSharedParametersFile(Application revitApplication, string path)
        {
            // The path is set and opened only when the file already exists on disk.
            if (File.Exists(path))
            {
                revitApplication.SharedParametersFilename = path;
                revitApplication.OpenSharedParameterFile();
            }
        }

        /// <summary>
        /// Shows a dialog and returns false only when a filename is configured but the file is
        /// missing. An unset filename returns true.
        /// </summary>
        public static bool CheckSharedParameterFileExisting(Application revitApplication)
        {
            if (!File.Exists(revitApplication.SharedParametersFilename) && revitApplication.SharedParametersFilename.Length > 1)
            {
                TaskDialog.Show("A problem has been detected", "The shared parameter file does not exist.\nPlease reload the file or create new shared parameter file.");
                return false;
            }
            else
                return true;
        }

    }
}
