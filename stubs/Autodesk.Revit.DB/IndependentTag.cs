// Stand-in for the host CAD API: a tag of an element in a view. Its text is the tagged pipe's size; its box is
// centred on the head, one text height high and as wide as its text (type parameters TEXT_SIZE, paper feet,
// default 2.5 mm, and TEXT_WIDTH_SCALE, default 0.8, times the view scale).
// Model file: "taggedId", "viewId", "head": [x,y,z].
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class IndependentTag : Element
    {
        private ElementId taggedId = ElementId.InvalidElementId;
        private XYZ head = XYZ.Zero;

        internal IndependentTag() { }

        /// <summary>Tags a pipe with the first loaded tag type of the pipe tag category (the only mode the stand-in knows).</summary>
        public static IndependentTag Create(Document document, ElementId ownerDBViewId, Reference referenceToTag, bool addLeader, TagMode tagMode, TagOrientation tagOrientation, XYZ pnt)
        {
            document.CheckModifiable();
            Element host = document.GetElement(referenceToTag)
                ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The reference does not point at an element.", "referenceToTag");
            if (host.category != BuiltInCategory.OST_PipeCurves)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The stand-in tags only pipes.", "referenceToTag");
            FamilySymbol type = document.AllElements.OfType<FamilySymbol>().FirstOrDefault(s => s.category == BuiltInCategory.OST_PipeTags)
                ?? throw new Autodesk.Revit.Exceptions.InvalidOperationException("No tag type of the category is loaded.");
            var tag = new IndependentTag
            {
                category = BuiltInCategory.OST_PipeTags, typeId = type.Id, taggedId = host.Id,
                OwnerViewId = ownerDBViewId, head = pnt
            };
            return document.AddElement(tag);
        }

        public override string Name { get => Document?.GetElement(typeId)?.Name ?? base.Name; set => base.Name = value; }
        public ElementId OwnerViewId { get; private set; } = ElementId.InvalidElementId;

        public XYZ TagHeadPosition
        {
            get => head;
            set { Document?.CheckModifiable(); head = value; Document?.MarkModified(this); }
        }

        public string TagText
        {
            get
            {
                double d = Document?.GetElement(taggedId)?.get_Parameter(BuiltInParameter.RBS_PIPE_DIAMETER_PARAM)?.AsDouble() ?? 0;
                return Document?.DisplayUnitSystem == DisplayUnit.IMPERIAL ? Math.Round(d * 12, 3) + "\"" : "Ø" + Math.Round(d * 304.8);
            }
        }

        public ICollection<ElementId> GetTaggedLocalElementIds() =>
            Document?.GetElement(taggedId) != null ? new HashSet<ElementId> { taggedId } : new HashSet<ElementId>();

        internal override bool DependsOn(ElementId id) => taggedId == id;

        internal override void TransformBy(Transform transform) { head = transform.OfPoint(head); base.TransformBy(transform); }

        internal override BoundingBoxXYZ BoundingBox(View view)
        {
            Element type = Document?.GetElement(typeId);
            double height = (type?.get_Parameter(BuiltInParameter.TEXT_SIZE)?.AsDouble() ?? 2.5 / 304.8) * view.Scale;
            double charWidth = height * (type?.get_Parameter(BuiltInParameter.TEXT_WIDTH_SCALE)?.AsDouble() ?? 0.8);
            XYZ halfRight = view.RightDirection * (charWidth * TagText.Length / 2), halfUp = view.UpDirection * (height / 2);
            return BoundingBoxXYZ.Around(head - halfRight - halfUp, head + halfRight + halfUp, head - halfRight + halfUp, head + halfRight - halfUp);
        }

        internal override void ReadData(JObject data)
        {
            taggedId = ModelJson.Id(data["taggedId"]);
            OwnerViewId = ModelJson.Id(data["viewId"]);
            head = ModelJson.Point(data["head"]) ?? XYZ.Zero;
        }

        internal override void WriteData(JObject data)
        {
            data["taggedId"] = taggedId.Value;
            data["viewId"] = OwnerViewId.Value;
            data["head"] = ModelJson.Write(head);
        }
    }
}
