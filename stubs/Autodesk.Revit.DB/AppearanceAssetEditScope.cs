// Stand-in for the host CAD API: edits the asset of an appearance asset element; Commit writes the edits back.
using System;
using Autodesk.Revit.DB.Visual;

namespace Autodesk.Revit.DB
{
    public class AppearanceAssetEditScope : IDisposable
    {
        private readonly Document document;
        private AppearanceAssetElement element;
        private Asset editing;

        public AppearanceAssetEditScope(Document document) { this.document = document; }

        public Asset Start(ElementId assetElementId)
        {
            document.CheckModifiable();
            element = document.GetElement(assetElementId) as AppearanceAssetElement
                ?? throw new Autodesk.Revit.Exceptions.ArgumentException("Not an appearance asset element.", "assetElementId");
            editing = element.asset.Copy(element.Name);
            foreach (AssetProperty p in editing.properties)
                if (p is AssetPropertyDoubleArray4d d) d.editable = true;
            return editing;
        }

        public void Commit(bool updateMaterials)
        {
            if (editing == null) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The edit scope is not active.");
            foreach (AssetProperty p in editing.properties)
                if (p is AssetPropertyDoubleArray4d d) d.editable = false;
            element.asset = editing;
            document.MarkModified(element);
            editing = null;
        }

        public void Dispose() { editing = null; }
    }
}
