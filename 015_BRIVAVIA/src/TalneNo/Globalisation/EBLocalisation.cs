/*
 * Keeps localised strings by resource id and language in one process-wide instance. Initialise
 * builds it from every *.xml file under the application's Resources/xml folder, each file holding
 * one language named by its file name. Get returns null until Initialise runs, and calling
 * Initialise again replaces the whole table. Localise looks up and formats a string, falling back
 * to the default language and then to the id itself.
 */
using System;
using TalneNo.Datas;
using TalneNo.Quality;
using System.Collections.Generic;
using System.Xml;

namespace TalneNo.Globalisation
{
    public class EBLocalisation
    {
        /// <summary>
        /// Holds one resource's text for each language that supplied it.
        /// </summary>
        private class EBLocalisedResource
        {
            public EBLocalisedResource()
            {
                mValues = new Dictionary<EBLangageCode, string>();
            }

            public Dictionary<EBLangageCode, string> mValues;
        };

        private Dictionary<string, EBLocalisedResource> mResources;

        private static EBLocalisation sSyngloton = null;

        public static EBLocalisation Get()
        {
            return sSyngloton;
        }

        public static void Initialise(string inApplicationFolder)
        {
            sSyngloton = new EBLocalisation(inApplicationFolder);
        }

        public string Localise(string inResourceId, params string[] inObjects)
        {
            return Localise(inResourceId, EBLang.sCurrentLangageCode, inObjects);
        }

        public string Localise(string inResourceId, EBLangageCode inLangageCode, params string[] inObjects)
        {
            // A resource lacking the requested language is read in sDefaultLangageCode instead; if
            // that is missing too, control falls through to the warning.
            if (mResources.ContainsKey(inResourceId))
            {
                if (!mResources[inResourceId].mValues.ContainsKey(inLangageCode))
                {
                    inLangageCode = EBLang.sDefaultLangageCode;
                }

                if (mResources[inResourceId].mValues.ContainsKey(inLangageCode))
                {
                    string lString = mResources[inResourceId].mValues[inLangageCode];
                    // The arguments fill {0}, {1} and so on in the stored text. A placeholder
                    // index beyond the supplied arguments makes string.Format throw
                    // FormatException, which is not caught here.
                    return string.Format(lString, inObjects);
                }
            }

            // The logged code is the default one whenever the fallback above replaced the
            // requested code.
            EBLog.LogWarning("EBLocalisation.Localise : Cannot find specified resource",
                new EBParameter[]
                {
                        new EBParameter("resource id", inResourceId),
                        new EBParameter("langage code", Enum.GetName(typeof(EBLangageCode),inLangageCode)),
                });
            return inResourceId;
        }

        private EBLocalisation(string inApplicationFolder)
        {
            mResources = new Dictionary<string, EBLocalisedResource>();

            string lResourcesPath = System.IO.Path.Combine(inApplicationFolder, "Resources");
            lResourcesPath = System.IO.Path.Combine(lResourcesPath, "xml");

            if (System.IO.Directory.Exists(lResourcesPath))
            {
                foreach (string lFilePath in System.IO.Directory.EnumerateFiles(lResourcesPath, "*.xml"))
                {
                    string lDelFilePath = System.IO.Path.Combine(lResourcesPath, lFilePath);
                    if (System.IO.File.Exists(lDelFilePath))
                    {
                        ParseXmlFile(lDelFilePath);
                    }
                }
            }
        }

        public void ParseXmlFile(string inXmlFilePath)
        {
            try
            {
                string lFileName = System.IO.Path.GetFileNameWithoutExtension(inXmlFilePath);
                // A file named fra.xml fills French, while a name outside the known codes, such as
                // strings.xml, loads under the default language.
                EBLangageCode lLangageCode = EBLang.Char3ToLanguageCode(lFileName);

                EBLog.LogMessage("Parse xml lang file",
                    new EBParameter[]
                    {
                        new EBParameter("FilePath", inXmlFilePath),
                        new EBParameter("LangageCode", lLangageCode.ToString()),
                    });

                XmlDocument lXmlDoc = new XmlDocument();
                lXmlDoc.Load(inXmlFilePath);

                foreach (XmlNode lNode in lXmlDoc.GetElementsByTagName("EBResource"))
                {
                    string lResourceId = "";
                    // Only the first attribute named Id counts, and elements without one, or with
                    // an empty one, are skipped.
                    foreach (XmlAttribute lAttribute in lNode.Attributes)
                    {
                        if (lAttribute.Name == "Id")
                        {
                            lResourceId = lAttribute.InnerText;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(lResourceId))
                    {
                        if (mResources.ContainsKey(lResourceId))
                        {
                            // Dictionary.Add throws ArgumentException when this language already
                            // has text for the id, for example the same id twice in one file or
                            // two files resolving to one language. The catch below logs it and the
                            // rest of that file is not read, but entries added before it stay.
                            mResources[lResourceId].mValues.Add(lLangageCode, lNode.InnerText);
                        }
                        else
                        {
                            EBLocalisedResource lLocalisedResource = new();
                            lLocalisedResource.mValues.Add(lLangageCode, lNode.InnerText);
                            mResources.Add(lResourceId, lLocalisedResource);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Load and parse failures are logged rather than rethrown, so one bad file does
                // not stop the constructor from reading the others.
                EBLog.LogException(e);
            }
        }
    }
}
