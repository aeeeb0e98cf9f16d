/*
 * Downloads a type's main image into a fixed folder under the user's Documents folder and returns
 * the local path. The file is named after the type, and the URL is built from the image name.
 */
using System;
using System.IO;

namespace RevitDBImporter.Utils
{
    public static class SystemMainImageDownloader
    {
        public static string DownloadSystemMainImage(string systemName, string systemImageName) 
        {
            string documentsFolderPath = Path.Combine(Environment.ExpandEnvironmentVariables("%userprofile%"), "Documents") + "/Obvivel/Obvivel INT/Images/";

            if (!File.Exists(documentsFolderPath))
            {
                // CreateDirectory does nothing when the folder already exists, so this call is
                // harmless on repeat runs.
                Directory.CreateDirectory(documentsFolderPath);
            }

            string imagePath = documentsFolderPath + systemName + ".jpg";
            string baseFullPath = Path.GetFullPath(documentsFolderPath);
            // The resolved path must stay inside the folder. For example, a type name of "..\x"
            // resolves outside it and throws ArgumentException before any download.
            if (!Path.GetFullPath(imagePath).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid image name", nameof(systemName));
            }

            // The base address comes from ServerSettings.BaseAddress, and the image name is placed
            // between the fixed prefix and suffix.
            FileDownloader.downloadFileSync(imagePath, ServerSettings.BaseAddress("https://www.vendor.example") + "/cutout/cutout_" + systemImageName + "_detail_picture_1.jpg");
            return imagePath;
        }
    }
}
