// Stand-in for the host CAD API: a view of the model; it shows every element it does not hide.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public enum ViewType { Undefined, FloorPlan, CeilingPlan, Elevation, ThreeD, Schedule, DrawingSheet, DraftingView, Section, Detail, Legend }

    public class View : Element
    {
        internal readonly HashSet<ElementId> hidden = new HashSet<ElementId>();
        internal HashSet<ElementId> isolated; // temporary isolation; null when none

        internal View() { category = BuiltInCategory.OST_Views; }

        public ViewType ViewType { get; internal set; } = ViewType.FloorPlan;

        /// <summary>Whether the element is visible in this view (not hidden, and isolated while a temporary isolation is on).</summary>
        internal virtual bool ShowsElement(Element e) => !hidden.Contains(e.Id) && (isolated == null || isolated.Contains(e.Id)) && !hiddenCategories.Contains(e.category);

        public void IsolateElementsTemporary(ICollection<ElementId> elementIds) { isolated = new HashSet<ElementId>(elementIds); }
        public bool IsTemporaryHideIsolateActive() => isolated != null;

        internal readonly HashSet<BuiltInCategory> hiddenCategories = new HashSet<BuiltInCategory>();
        private HashSet<BuiltInCategory> savedHiddenCategories; // the view's own settings while temporary view properties are on
        private ElementId temporaryPropertiesId = ElementId.InvalidElementId;

        /// <summary>Model file: "scale", "cropBoxActive", "cropBoxVisible", "origin", "right", "up", "viewDirection",
        /// "cropMin"/"cropMax" (crop box in view coordinates), "hiddenCategories", "viewerId" (section marker).</summary>
        public int Scale { get; set; } = 100;
        /// <summary>
        /// This setter, like Scale's above it, changes the value without Document.CheckModifiable
        /// or MarkModified, so it works outside a transaction here, unlike Revit, where model
        /// changes outside a transaction throw.
        /// </summary>
        public bool CropBoxActive { get; set; }
        public bool CropBoxVisible { get; set; }
        public XYZ Origin { get; internal set; } = XYZ.Zero;
        public XYZ RightDirection { get; internal set; } = XYZ.BasisX;
        public XYZ UpDirection { get; internal set; } = XYZ.BasisY;
        public XYZ ViewDirection { get; internal set; } = XYZ.BasisZ;
        private XYZ cropMin = new XYZ(-100, -100, -100), cropMax = new XYZ(100, 100, 100);
        private ElementId viewerId = ElementId.InvalidElementId;

        /// <summary>
        /// There is only a getter here, while Revit's View.CropBox can also be set.
        /// </summary>
        public BoundingBoxXYZ CropBox
        {
            get
            {
                var t = Transform.Identity;
                t.Origin = Origin; t.BasisX = RightDirection; t.BasisY = UpDirection; t.BasisZ = ViewDirection;
                return new BoundingBoxXYZ { Min = cropMin, Max = cropMax, Transform = t };
            }
        }

        public TemporaryViewModes TemporaryViewModes => new TemporaryViewModes(this);

        public bool GetCategoryHidden(ElementId categoryId) => hiddenCategories.Contains((BuiltInCategory)categoryId.IntegerValue);

        /// <summary>
        /// Any category may be hidden here, unlike Revit, which throws for a category that cannot
        /// be hidden in the view.
        /// </summary>
        public void SetCategoryHidden(ElementId categoryId, bool hide)
        {
            Document?.CheckModifiable();
            if (hide) hiddenCategories.Add((BuiltInCategory)categoryId.IntegerValue); else hiddenCategories.Remove((BuiltInCategory)categoryId.IntegerValue);
            Document?.MarkModified(this);
        }

        /// <summary>Temporary view properties: changes made while on are undone when the mode is turned off.</summary>
        public ElementId GetTemporaryViewPropertiesId() => temporaryPropertiesId;

        /// <summary>
        /// This only records templateId and saves the view's hidden categories, without checking
        /// the id or applying the template's settings, unlike Revit, where the template's
        /// properties take effect while the mode is on.
        /// </summary>
        public void EnableTemporaryViewPropertiesMode(ElementId templateId)
        {
            Document?.CheckModifiable();
            if (savedHiddenCategories == null) savedHiddenCategories = new HashSet<BuiltInCategory>(hiddenCategories);
            temporaryPropertiesId = templateId;
            Document?.MarkModified(this);
        }

        internal override bool DependsOn(ElementId id) => viewerId == id;
        internal override bool FollowsHost => true;

        internal override void TransformBy(Transform transform)
        {
            Origin = transform.OfPoint(Origin);
            RightDirection = transform.OfVector(RightDirection);
            UpDirection = transform.OfVector(UpDirection);
            ViewDirection = transform.OfVector(ViewDirection);
            base.TransformBy(transform);
        }

        /// <summary>
        /// Only TemporaryHideIsolate and TemporaryViewProperties are undone here, and any other
        /// mode is ignored, unlike Revit, which also turns off the other temporary modes.
        /// </summary>
        public void DisableTemporaryViewMode(TemporaryViewMode mode)
        {
            if (mode == TemporaryViewMode.TemporaryHideIsolate) isolated = null;
            if (mode == TemporaryViewMode.TemporaryViewProperties && savedHiddenCategories != null)
            {
                hiddenCategories.Clear();
                hiddenCategories.UnionWith(savedHiddenCategories);
                savedHiddenCategories = null;
                temporaryPropertiesId = ElementId.InvalidElementId;
            }
        }

        internal override void ReadData(JObject data)
        {
            if (data["viewType"] != null) ViewType = (ViewType)System.Enum.Parse(typeof(ViewType), (string)data["viewType"]);
            foreach (JToken t in (JArray)data["hidden"] ?? new JArray()) hidden.Add(new ElementId((long)t));
            if (data["isolated"] is JArray iso) isolated = new HashSet<ElementId>(iso.Select(t => new ElementId((long)t)));
            Scale = (int?)data["scale"] ?? 100;
            CropBoxActive = (bool?)data["cropBoxActive"] ?? false;
            CropBoxVisible = (bool?)data["cropBoxVisible"] ?? false;
            Origin = ModelJson.Point(data["origin"]) ?? XYZ.Zero;
            RightDirection = ModelJson.Point(data["right"]) ?? XYZ.BasisX;
            UpDirection = ModelJson.Point(data["up"]) ?? XYZ.BasisY;
            ViewDirection = ModelJson.Point(data["viewDirection"]) ?? XYZ.BasisZ;
            cropMin = ModelJson.Point(data["cropMin"]) ?? cropMin;
            cropMax = ModelJson.Point(data["cropMax"]) ?? cropMax;
            viewerId = ModelJson.Id(data["viewerId"]);
            foreach (JToken t in (JArray)data["hiddenCategories"] ?? new JArray()) hiddenCategories.Add((BuiltInCategory)System.Enum.Parse(typeof(BuiltInCategory), (string)t));
            if (data["savedHiddenCategories"] is JArray saved)
                savedHiddenCategories = new HashSet<BuiltInCategory>(saved.Select(t => (BuiltInCategory)System.Enum.Parse(typeof(BuiltInCategory), (string)t)));
            temporaryPropertiesId = ModelJson.Id(data["temporaryPropertiesId"]);
        }

        internal override void WriteData(JObject data)
        {
            data["viewType"] = ViewType.ToString();
            if (hidden.Count > 0) data["hidden"] = new JArray(hidden.Select(i => i.Value));
            if (isolated != null) data["isolated"] = new JArray(isolated.OrderBy(i => i.Value).Select(i => i.Value));
            data["scale"] = Scale;
            if (CropBoxActive) data["cropBoxActive"] = true;
            if (CropBoxVisible) data["cropBoxVisible"] = true;
            data["origin"] = ModelJson.Write(Origin);
            data["right"] = ModelJson.Write(RightDirection);
            data["up"] = ModelJson.Write(UpDirection);
            data["viewDirection"] = ModelJson.Write(ViewDirection);
            data["cropMin"] = ModelJson.Write(cropMin);
            data["cropMax"] = ModelJson.Write(cropMax);
            if (viewerId != ElementId.InvalidElementId) data["viewerId"] = viewerId.Value;
            if (hiddenCategories.Count > 0) data["hiddenCategories"] = new JArray(hiddenCategories.Select(c => c.ToString()));
            if (savedHiddenCategories != null) data["savedHiddenCategories"] = new JArray(savedHiddenCategories.Select(c => c.ToString()));
            if (temporaryPropertiesId != ElementId.InvalidElementId) data["temporaryPropertiesId"] = temporaryPropertiesId.Value;
        }
    }
}
