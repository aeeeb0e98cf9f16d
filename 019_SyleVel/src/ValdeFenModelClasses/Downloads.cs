/*
 * Groups a product's attachment lists by purpose: brochures, CAD data, tender text and BIM models.
 */
using Newtonsoft.Json;
using SyleVel.ValdeFenModelClasses;
using System.Collections.Generic;
using System.Linq;

namespace SyleVel.ValdeFenModelClasses
{
    public class Downloads
    {
        public IList<ListOfAttachments> Brochures { get; set; }

        public IList<ListOfAttachments> CADData { get; set; }

        public IList<ListOfAttachments> TenderText { get; set; }

        public IList<ListOfAttachments> BimModels { get; set; }


        /// <summary>
        /// Searches BimModels only and returns the Name of the item with that uuid. LINQ First
        /// throws InvalidOperationException when nothing matches, and a null BimModels throws as
        /// well.
        /// </summary>
        public string GetFileName(string attachmentUuid)
        {
            string fileName = "";
            ListOfAttachments loa = this.BimModels.Where(q => q.Items.Any(w => w.Uuid == attachmentUuid)).First();
            fileName = loa.Items.Where(q => q.Uuid == attachmentUuid).First().Name;
            return fileName;
        }
    }


}
