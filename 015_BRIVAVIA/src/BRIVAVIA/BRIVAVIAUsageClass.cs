/*
 * Loads usage classes from a tab-separated resource file and keeps them in a static list.
 * GetUsagesClass parses only while the list is empty, so a missing folder or a file with no valid
 * rows causes another read on the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalneNo.IO;

namespace BRIVAVIA
{
	public class BRIVAVIAUsageClass
	{
		public string Category { get; set; }
		public string SubCategory { get; set; }
		public string Type { get; set; }
		public string UsageCompatibility { get; set; }
	}

	public class BRIVAVIAUsagesClass
    {
		private static List<BRIVAVIAUsageClass> AllUsagesClass = new List<BRIVAVIAUsageClass>();

		public static List<BRIVAVIAUsageClass> GetUsagesClass()
		{
			if (AllUsagesClass.Count == 0)
			{
				string lApplicationFolder = EBFolders.ApplicationResourcesFolderPath();

				if (Directory.Exists(lApplicationFolder))
				{
					ParseBDDFile(Path.Combine(lApplicationFolder, "bdd", "brivavia_usages_class.txt"));
				}
			}

			return AllUsagesClass;
		}

		/// <summary>
		/// Skips the header and stops at the first empty line or at end of file. It keeps only rows
		/// with exactly four columns, in category, subcategory, type and compatibility order. The
		/// list is replaced rather than cleared, so lists returned earlier do not change.
		/// </summary>
		private static void ParseBDDFile(string inPath)
		{
			AllUsagesClass = new List<BRIVAVIAUsageClass>();


			using (StreamReader lStreamReader = new StreamReader(inPath))
			{
				//header of the file
				lStreamReader.ReadLine();

				string lFileLine = lStreamReader.ReadLine();

				while (string.IsNullOrEmpty(lFileLine) == false)
				{
					string[] lData = lFileLine.Split('\t');

					if (lData.Length == 4)
					{
						BRIVAVIAUsageClass lType = new BRIVAVIAUsageClass()
						{
							Category = lData[0],
							SubCategory = lData[1],
							Type = lData[2],
							UsageCompatibility = lData[3],
						};

						AllUsagesClass.Add(lType);
					}

					lFileLine = lStreamReader.ReadLine();
				}

				lStreamReader.Close();
			}
		}
	}
}
