/*
 * A named category of attachments, together with the files in it.
 */
using System.Collections.Generic;

namespace SyleVel.ValdeFenModelClasses
{
    public class ListOfAttachments
    {
        public string Category { get; set; }
        public IList<Attachment> Items { get; set; }
    }
}
