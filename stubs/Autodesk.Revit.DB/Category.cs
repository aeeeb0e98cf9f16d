// Stand-in for the host CAD API: an element category, one per BuiltInCategory.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Category
    {
        private static readonly Dictionary<BuiltInCategory, Category> all = new Dictionary<BuiltInCategory, Category>();

        private Category(BuiltInCategory bic)
        {
            BuiltInCategory = bic;
            Id = new ElementId(bic);
            Name = bic.ToString().StartsWith("OST_") ? bic.ToString().Substring(4) : bic.ToString();
        }

        public ElementId Id { get; }
        public string Name { get; }
        public BuiltInCategory BuiltInCategory { get; }

        /// <summary>Whether the category's elements carry material layers: walls, floors, roofs and ceilings, whose types hold a compound structure.</summary>
        public bool HasMaterialQuantities =>
            BuiltInCategory == BuiltInCategory.OST_Walls || BuiltInCategory == BuiltInCategory.OST_Floors
            || BuiltInCategory == BuiltInCategory.OST_Roofs || BuiltInCategory == BuiltInCategory.OST_Ceilings;

        public static Category GetCategory(Document document, BuiltInCategory categoryId) => Get(categoryId);

        internal static Category Get(BuiltInCategory bic)
        {
            if (bic == BuiltInCategory.INVALID) return null;
            lock (all)
            {
                if (!all.TryGetValue(bic, out Category c)) all[bic] = c = new Category(bic);
                return c;
            }
        }
    }
}
