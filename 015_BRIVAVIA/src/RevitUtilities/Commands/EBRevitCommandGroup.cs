/*
 * Holds a named group of EBRevitCommand objects together with an id and two image file names.
 * Commands are appended in call order to a list that is created in the constructor and cannot be
 * replaced, although its contents can be changed.
 */
using System.Collections.Generic;

namespace RevitUtilities.Commands
{
    public class EBRevitCommandGroup
    {
        /// <summary>
        /// Note the argument order: the large image name comes before the small one, the reverse of
        /// the order of the properties.
        /// </summary>
        public EBRevitCommandGroup(string inGroupId, string inGroupName, string inLargeImageFileName, string inImageFileName)
        {
            Commands = new List<EBRevitCommand>();
            GroupId = inGroupId;
            GroupName = inGroupName;
            GroupImageFileName = inImageFileName;
            GroupLargeImageFileName = inLargeImageFileName;
        }

        /// <summary>
        /// Duplicates and nulls are not checked, so the same command can be added twice.
        /// </summary>
        public void AddCommand(EBRevitCommand inCmd)
        {
            Commands.Add(inCmd);
        }
        //======================================================
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupImageFileName { get; set; }
        public string GroupLargeImageFileName { get; set; }
        public List<EBRevitCommand> Commands { get; }
    }
}
