using static BRIVAVIA.BRIVAVIABackEndManager;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BRIVAVIA
{
    public class BRIVAVIAPropertyManager
    {
        private static BRIVAVIAPropertyManager mSyngloton;
        public List<BRIVAVIAServerProperty> CurrentDictionnary;
        public static BRIVAVIAPropertyManager Get()
        {
            if(mSyngloton == null)
            {
                mSyngloton = new BRIVAVIAPropertyManager();
            }
            return mSyngloton;
        }

        public BRIVAVIAPropertyManager()
        {
            CurrentDictionnary = new List<BRIVAVIAServerProperty>();
        }

        public void Update(string inParoisId)
        {
            List<BRIVAVIAServerSolution> lSolutions = BRIVAVIABackEndManager.GetServerSolutions(inParoisId);
            if (lSolutions.Count > 0)
            {
                BRIVAVIAServerSolution lServerSolution = lSolutions[0];
                if (lSolutions.Count > 1)
                {
                    lServerSolution = lSolutions[1];
                }
                foreach (KeyValuePair<string, string> lParam in lServerSolution.Parameters)
                {
                    if (CurrentDictionnary.Find(x => x.guid == lParam.Key) == null)
                    {
                        BRIVAVIAServerProperty lFacbaResult = BRIVAVIABackEndManager.sServerCatalogProperties.Find(x => x.guid == lParam.Key);
                        if (lFacbaResult != null)
                        {
                            CurrentDictionnary.Add(lFacbaResult);
                        }
                    }
                }
                WriteSharedParameterFile(CurrentDictionnary);
            }
        }

        public void Initialise()
        {
            using (TalneNo.Quality.EBWorkflow lWorkflow = new TalneNo.Quality.EBWorkflow("Initialise BRIVAVIA Properties", true))
            {
                string lAppDataFolderPath = TalneNo.IO.EBFolders.ApplicationDataFolderPath();
                TalneNo.IO.EBFolders.CreateDirectoryIfNotExists(lAppDataFolderPath);
                if (Directory.Exists(lAppDataFolderPath))
                {
                    RvtSharedParameterFilePath = Path.Combine(lAppDataFolderPath, "BRIVAVIA_SharedParameterFileName.txt");
                }
            }
        }
        private void WriteSharedParameterFile(List<BRIVAVIAServerProperty> inParameters)
        {
            if (inParameters.Count == 0)
            {
                return;
            }
            if (RvtSharedParameterFilePath == null)
            {
                Initialise();
            }
            using (StreamWriter sw = new StreamWriter(RvtSharedParameterFilePath, false, System.Text.Encoding.Unicode))
            {
                sw.WriteLine("# This is a Revit shared parameter file.");
                sw.WriteLine("# Do not edit manually.");
                sw.WriteLine("*META\tVERSION\tMINVERSION");
                sw.WriteLine("META\t2\t1");
                sw.WriteLine("*GROUP\tID\tNAME");
                sw.WriteLine("GROUP\t1\tBRIVAVIA");
                sw.WriteLine("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE");
                foreach (BRIVAVIAServerProperty lParameter in inParameters)
                {
                    //Remove fake properties
                    if (!lParameter.guid.StartsWith("#"))
                    {
                        string lLine = "PARAM\t";
                        lLine += lParameter.guid + "\t";
                        lLine += lParameter.nom + "\t";
                        lLine += lParameter.revit + "\t";
                        lLine += "\t";
                        lLine += "1" + "\t";
                        lLine += "1" + "\t";
                        lLine += lParameter.definition + "\t";
                        lLine += "1";

                        sw.WriteLine(lLine);
                    }
                }
                sw.Close();
            }
        }


        public string RvtSharedParameterFilePath
        {
            get; set;
        }
    }
}
