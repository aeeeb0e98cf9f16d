// Stand-in for the host CAD API: the project information element of a document.
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Six text fields are held in one array, indexed alike with their model-file keys; setters
    /// check and mark the document, and empty fields are not written.
    /// </summary>
    public class ProjectInfo : Element
    {
        internal ProjectInfo() { category = BuiltInCategory.OST_ProjectInformation; }

        private static readonly string[] fieldNames = { "author", "organizationName", "number", "status", "issueDate", "address" };
        private readonly string[] fields = { "", "", "", "", "", "" };

        public string Author { get => fields[0]; set => SetField(0, value); }
        public string OrganizationName { get => fields[1]; set => SetField(1, value); }
        public string Number { get => fields[2]; set => SetField(2, value); }
        public string Status { get => fields[3]; set => SetField(3, value); }
        public string IssueDate { get => fields[4]; set => SetField(4, value); }
        public string Address { get => fields[5]; set => SetField(5, value); }

        private void SetField(int index, string value) { Document?.CheckModifiable(); fields[index] = value; Document?.MarkModified(this); }

        /// <summary>Model file: "author", "organizationName", "number", "status", "issueDate", "address".</summary>
        internal override void ReadData(Newtonsoft.Json.Linq.JObject data)
        {
            for (int i = 0; i < fields.Length; i++) fields[i] = (string)data[fieldNames[i]] ?? "";
        }

        internal override void WriteData(Newtonsoft.Json.Linq.JObject data)
        {
            for (int i = 0; i < fields.Length; i++) if (fields[i] != "") data[fieldNames[i]] = fields[i];
        }
    }
}
