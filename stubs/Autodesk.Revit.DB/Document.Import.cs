// Stand-in for the host CAD API: importing a DWG or DXF drawing into a view.
using System;
using System.IO;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        /// <summary>Adds an import instance of the file to the view; a drafting view owns it (view specific).</summary>
        public bool Import(string file, DWGImportOptions options, View pDBView, out ElementId elementId)
        {
            CheckModifiable();
            string extension = Path.GetExtension(file ?? "").ToLowerInvariant();
            if (extension != ".dwg" && extension != ".dxf")
                throw new Autodesk.Revit.Exceptions.ArgumentException("The file is not a DWG or DXF file.", "file");
            if (!File.Exists(file))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The file does not exist.", "file");
            if (pDBView == null || pDBView.Document != this)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The view is not a view of this document.", "pDBView");
            bool viewSpecific = pDBView is ViewDrafting;
            var instance = new ImportInstance { Path = file, ViewSpecific = viewSpecific, OwnerViewId = viewSpecific ? pDBView.Id : ElementId.InvalidElementId };
            instance.Name = Path.GetFileName(file);
            elementId = AddElement(instance).Id;
            return true;
        }
    }
}
