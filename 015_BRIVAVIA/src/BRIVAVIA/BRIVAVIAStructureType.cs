/*
 * Loads structure types from a tab-separated resource file and keeps them in a static list.
 * GetStructureTypes parses only while the list is empty, so a missing folder or a file with no
 * valid rows causes another read on the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TalneNo.IO;

namespace BRIVAVIA
{
	public class BRIVAVIAStructureType
	{
		public string ConstructiveSystem { get; set; }
		public string ElementType { get; set; }
		public string UsageCompatibility { get; set; }
	}

	public class BRIVAVIAStructureTypes
	{
		private static List<BRIVAVIAStructureType> AllStructureTypes = new List<BRIVAVIAStructureType>();

		public static List<BRIVAVIAStructureType> GetStructureTypes()
		{
			if (AllStructureTypes.Count == 0)
			{
				string lApplicationFolder = EBFolders.ApplicationResourcesFolderPath();

				if (Directory.Exists(lApplicationFolder))
				{
					ParseBDDFile(Path.Combine( lApplicationFolder, "bdd", "brivavia_structure_types.txt"));
				}
			}

			return AllStructureTypes;
		}

		/// <summary>
		/// Skips the header and stops at the first empty line or at end of file. It keeps only rows
		/// with exactly two columns, so UsageCompatibility is never filled. The list is replaced
		/// rather than cleared, so lists returned earlier do not change.
		/// </summary>
		private static void ParseBDDFile(string inPath)
		{
			AllStructureTypes = new List<BRIVAVIAStructureType>();


			using (StreamReader lStreamReader = new StreamReader(inPath))
			{
				//header of the file
				lStreamReader.ReadLine();

				string lFileLine = lStreamReader.ReadLine();

				while (string.IsNullOrEmpty(lFileLine) == false)
				{
					string[] lData = lFileLine.Split('\t');

					if (lData.Length == 2)
					{
						BRIVAVIAStructureType lType = new BRIVAVIAStructureType()
						{
							ConstructiveSystem = lData[0],
							ElementType = lData[1],
						};

						AllStructureTypes.Add(lType);
					}

					lFileLine = lStreamReader.ReadLine();
				}

				lStreamReader.Close();
			}
		}
	}
}
