using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

namespace Autodesk.RevitAddIns
{
    /// <summary>
    /// This class provides all revit add-ins location inquiry methods.
    /// </summary>
    public sealed class AddInManifestUtility
    {
        /// <summary>
        /// Returns the revit add-in manifest from specify xml file.
        /// </summary>
        /// <param name="fileName">The location of xml file.</param>
        /// <returns>
        /// The parsed Revit add-in manifest.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// [fileName] is null or an empty string.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// [fileName] does not have a (.addin) extension.
        /// </exception>
        /// <exception cref="FormatException">
        /// [fileName] is not a valid Revit add-in manifest file.
        /// </exception>
        public static RevitAddInManifest GetRevitAddInManifest(
            string fileName)
        {
            // Create an empty manifest instance
            RevitAddInManifest manifest
              = createRevitAddInManifest(fileName);

            // Parse out the xml file.
            manifest.Load();

            // Any load failure propagates to the caller here; unlike the folder scans, nothing is
            // collected into an invalid-format dictionary.
            return manifest;
        }

        /// <summary>
        /// Get all Revit add-in manifests in specify folder
        /// </summary>
        /// <param name="folderPath">The folder path</param>
        /// <param name="invalidFormatManifestDictionary">The Collection of Invalid Format Manifests</param>
        /// <returns>
        /// The Collection of  Revit add-in manifests
        /// </returns>
        /// <remarks>
        /// returns an empty collection if no manifests are found
        /// </remarks>
        public static List<RevitAddInManifest> GetRevitAddInManifests(
          string folderPath,
          Dictionary<string, string> invalidFormatManifestDictionary)
        {
            // The list is always returned, never null, so callers can enumerate it without a
            // check.
            List<RevitAddInManifest> revitAddInManifests
              = new List<RevitAddInManifest>();
            DirectoryInfo di = new DirectoryInfo(folderPath);
            // A missing folder is not an error; it yields an empty list rather than throwing from
            // GetFiles.
            if (!di.Exists)
            {
                return revitAddInManifests;
            }
            // Find all .addin files in the folder
            foreach (FileInfo fi in di.GetFiles("*.addin"))
            {
                // Files that fail to parse are recorded in the dictionary and skipped, so one bad
                // manifest does not stop the scan. These are marked as not internal.
                createManifestFromPath(
                  revitAddInManifests,
                  fi.FullName,
                  false,
                  invalidFormatManifestDictionary);
            }

            return revitAddInManifests; // return a list
        }

        /// <summary>
        /// Get all revit add-In bundle manifests that match the search criteria
        /// </summary>
        /// <param name="revitVersion"> The revit version </param>
        /// <param name="osString"> The OperateSystem string(32/64) that can be compatibly installed</param>
        /// <param name="invalidFormatManifestDictionary">The Collection of Invalid Format Manifests</param>
        /// <exception>
        /// return null if failed to load PackageContentsParser
        /// </exception>
        /// <returns> RevitAddInBundle manifests </returns>
        public static List<RevitAddInManifest> GetRevitAddInBundleManifests(
          string revitVersion,
          string osString,
          Dictionary<string, string> invalidFormatManifestDictionary)
        {
            // the revitAddInManifests we finally return
            List<RevitAddInManifest> revitAddInManifests
              = new List<RevitAddInManifest>();

            // These are declared outside the try so the invocation after it can use what
            // reflection found.
            Assembly assem = null;
            object rcpInstance = null;
            MethodInfo findPackageContentsMatchingMethod = null;
            object[] methodArgs = new object[1];


            object matchedPackages;
            System.Collections.IEnumerable matchedPackageList;

            // Every reflection step in this block returns null on failure, so callers must tell a
            // null result (parser unavailable) apart from an empty list (no matching bundles).
            try
            {
                // Load the assembly named "PackageContentsParser"
                assem = Assembly.Load("PackageContentsParser");
                if (assem == null)
                {
                    return null;
                }

                // Create the "Autodesk.ExchangeStore.RevitPackageContentsParser" instance
                rcpInstance = assem.CreateInstance("Autodesk.ExchangeStore.RevitPackageContentsParser");
                if (rcpInstance == null)
                {
                    return null;
                }

                // Get the "Autodesk.ExchangeStore.RevitPackageContentsParser" type
                Type rcpType = assem.GetType("Autodesk.ExchangeStore.RevitPackageContentsParser");

                // Get the "FindPackageContentsMatching" method info of Autodesk.ExchangeStore.RevitPackageContentsParser
                // it should be public
                findPackageContentsMatchingMethod = rcpType.GetMethod("FindPackageContentsMatching");

                if (findPackageContentsMatchingMethod == null)
                {
                    return null;
                }

                // prepare the argument for the method we are going to invoke
                // "Autodesk.ExchangeStore.RunTimeInfo" type
                Type rcpRunTimeInfo = assem.GetType("Autodesk.ExchangeStore.RunTimeInfo");


                // we call the first constructor with the product, the operate system and the revit version
                // "product" is always "Revit"
                System.Reflection.ConstructorInfo[] constructorInfos = rcpRunTimeInfo.GetConstructors();


                // Only the first constructor returned by GetConstructors is used, and it is
                // assumed to take the product, OS string and version in that order; a mismatch
                // throws and lands in the catch below.
                methodArgs[0] = constructorInfos[0].Invoke(new Object[] { "Revit", osString, revitVersion });
            }
            catch (Exception)
            {
                // Any failure while loading or binding the parser, including a missing assembly,
                // type or constructor, ends in null rather than an exception.
                return null;
            }

            // Invoke the method and get the return value - an IEnumerable
            // this method takes  a parameter of RunTimeInfo which contains message about our revit.
            matchedPackages = findPackageContentsMatchingMethod.Invoke(rcpInstance, methodArgs);

            // Cast the returned value from object type to IEnumerable
            matchedPackageList = (System.Collections.IEnumerable)matchedPackages;

            // The invocation and this loop sit outside the try, so an exception from the parser or
            // a package without ModuleName reaches the caller instead of becoming null.
            foreach (Object matchedPackage in matchedPackageList)
            {
                // Get the type of the matched package
                Type matchedPackageInfoType = matchedPackage.GetType();

                // Get property object for the ModuleName property
                PropertyInfo moduleNameProp = matchedPackageInfoType.GetProperty("ModuleName");

                // Get the module name of the matched package
                object moduleName = moduleNameProp.GetValue(matchedPackage, null);

                //create the addin(from .bundle files) from path
                createManifestFromPath(revitAddInManifests, moduleName.ToString(), false, invalidFormatManifestDictionary);
            }

            // Bundle manifests are also marked as not internal; each module name is passed on as
            // the manifest path as it is.
            return revitAddInManifests; // return a list
        }

        /// <summary>
        /// Initial a new instance of <see cref="RevitAddInManifest"/> 
        /// class from specify address.
        /// </summary>
        /// <param name="fileName"> The path of xml file.</param>
        /// <returns> An Revit add-in manifest.</returns>
        /// <exception cref="ArgumentNullException">
        /// [fileName] is null or an empty string.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// [fileName] does not have a (.addin) extension.
        /// </exception>
        internal static RevitAddInManifest createRevitAddInManifest(
          string fileName)
        {
            // Null and empty are both reported as ArgumentNullException, not ArgumentException.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException(
                  RevitAddInConstants.FILENAME_NULL_OR_EMPTY);
            }

            // The extension check ignores case, so "A.ADDIN" passes, but it is not
            // culture-invariant.
            if (!fileName.ToLower().EndsWith(RevitAddInConstants.ADDIN))
            {
                throw new ArgumentException(
                  RevitAddInConstants.FILENAME_INCORRECT_WARNING + fileName);
            }

            // FileInfo turns a relative name into a full path against the current directory, so
            // the manifest always stores an absolute path.
            FileInfo fi = new FileInfo(fileName);

            // Only the object is built here; the file is not read until Load is called.
            return new RevitAddInManifest(fi.FullName);
        }

        /// <summary>
        /// Get all Revit internal add-In manifests of all Revit versions.
        /// </summary>
        /// <param name="folderPath">The folder path</param>
        /// <param name="invalidFormatManifestDictionary">The Collection of Invalid Format Manifests</param>
        /// <returns>
        /// The Collection of Revit add-in manifests
        /// </returns>
        /// <remarks>
        /// returns an empty collection if no manifests are found.
        /// </remarks>
        internal static List<RevitAddInManifest> GetRevitInternalAddInManifests(
          string folderPath,
          Dictionary<string, string> invalidFormatManifestDictionary)
        {
            // Only the immediate subfolders are scanned; .addin files directly in folderPath and
            // deeper levels are not picked up.
            List<RevitAddInManifest> revitAddInManifests =
              new List<RevitAddInManifest>();

            if (!Directory.Exists(folderPath))
            {
                return revitAddInManifests;
            }

            string[] directories = Directory.GetDirectories(folderPath);
            foreach (string subDirectory in directories)
            {
                // Find all .addin files in the folder
                string[] files = Directory.GetFiles(subDirectory, "*.addin");
                foreach (string filePath in files)
                {
                    // Manifests found this way are the only ones flagged as internal.
                    createManifestFromPath(
                      revitAddInManifests,
                      filePath,
                      true,
                      invalidFormatManifestDictionary);
                }
            }

            return revitAddInManifests; // return a list
        }

        /// <summary>
        /// create manifest from the path
        /// Add manifest in revitAddInManifests if success.
        /// </summary>
        /// <param name="revitAddInManifests"> The Collection of Revit add-in manifests </param>
        /// <param name="addinPath">The .addin file path, maybe not end with .addin</param>
        /// <param name="isInternal">Whether the add-in is an Internal add-in</param>
        /// <param name="invalidFormatManifestDictionary">The Collection of Invalid Format Manifests</param>
        /// <remarks>
        /// If the manifest cannot be loaded, the path and the error message are added to invalidFormatManifestDictionary.
        /// </remarks>
        private static void createManifestFromPath(
          List<RevitAddInManifest> revitAddInManifests,
          string addinPath,
          bool isInternal,
          Dictionary<string, string> invalidFormatManifestDictionary)
        {
            // The path is not validated for the .addin extension here, since bundle module names
            // may not carry it.
            try
            {
                RevitAddInManifest revitAddInManifest =
                  new RevitAddInManifest(addinPath);

                // The flag is set before Load so that anything Load builds can see it.
                revitAddInManifest.IsInternalAddIn = isInternal;

                // Parse out the xml file.
                revitAddInManifest.Load();

                // Add it to our output.
                revitAddInManifests.Add(revitAddInManifest);
            }
            catch (Exception ex)
            {
                // A null dictionary means failures are dropped silently. Add throws if the same
                // path fails twice into one dictionary, and that exception is not caught.
                if (invalidFormatManifestDictionary != null)
                {
                    invalidFormatManifestDictionary.Add(addinPath, ex.Message);
                }
                return;
            }
        }
    }
}
