/*
 * EBRevitSharedParameterAccessor points the Revit application at a given shared parameter file for
 * a while. Its constructor saves the current path, switches to the new one and opens it;
 * FindDefinition searches the opened file by GUID; Dispose restores the saved path. Using it in a
 * using block brings the previous path back after the lookups.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using EBU = TalneNo;
using Microsoft.Win32;
using System;

namespace RevitUtilities.Parameters
{
    public class EBRevitSharedParameterAccessor : IDisposable
    {
        public EBRevitSharedParameterAccessor (Application inRvtApplication, string inSharedParameterFilePath)
        {
            mRvtApplication = inRvtApplication;
            mOldSharedParameterFilePath = mRvtApplication.SharedParametersFilename;
            mRvtApplication.SharedParametersFilename = inSharedParameterFilePath;
            mRvtDefinitionFile = mRvtApplication.OpenSharedParameterFile();
        }

        public void Dispose()
        {
            // Only the path is restored; the definition file opened in the constructor stays
            // referenced by this object.
            mRvtApplication.SharedParametersFilename = mOldSharedParameterFilePath;
        }

        public ExternalDefinition FindDefinition(Guid inGuid)
        {
            // When no definition file was opened, every lookup returns null.
            if (mRvtDefinitionFile == null) return null;

            // Groups and definitions are searched in file order, and the first definition with a
            // matching GUID is returned.
            foreach (DefinitionGroup lDefGrp in mRvtDefinitionFile.Groups)
            {
                foreach (ExternalDefinition lExtDef in lDefGrp.Definitions)
                {
                    if (lExtDef.GUID == inGuid)
                    {
                        return lExtDef;
                    }
                }
            }
            return null;
        }

        private string mOldSharedParameterFilePath;
        private Application mRvtApplication;
        private DefinitionFile mRvtDefinitionFile;

    }

    public class EBRevitSharedParametersMgr
    {
        public EBRevitSharedParametersMgr()
        {
        }
    }
} //End of namespace
