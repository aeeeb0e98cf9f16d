/*
 * Supplies Revit ISelectionFilter implementations that limit interactive picks to one kind of
 * element: pipes, model or detail lines, pipes or lines together, elements whose partition
 * parameter reads "Section", or spot dimensions. Each filter decides in AllowElement alone and
 * turns down every sub-element reference, so the pick prompts that use them return only whole
 * elements of the accepted kind.
 */
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.DB.Mechanical;

namespace SELMEMEX.SelectionFilters
{
    class SelectionFiltersGen
    {
        /// <summary>
        /// Lets only Pipe elements through; fittings, ducts and every other kind of element are
        /// rejected.
        /// </summary>
        public class PipeSelectionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem)
            {
                if (elem is Pipe)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            /// <summary>
            /// Returning false refuses picks of faces, edges or other references inside an element,
            /// which leaves AllowElement as the only test.
            /// </summary>
            public bool AllowReference(Reference reference, XYZ position)
            {
                return false;
            }
        }
        /// <summary>
        /// Accepts either pipes or model and detail lines, for prompts where both kinds may be
        /// picked in one selection.
        /// </summary>
        public class PipeOrLineSelectionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem)
            {
                if (elem is Pipe)
                {
                    return true;
                }
                else if (elem is ModelLine || elem is DetailLine) 
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public bool AllowReference(Reference reference, XYZ position)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only model and detail lines; SplitBranchPerLine uses it to get the line whose
        /// direction defines the cut.
        /// </summary>
        public class LineSelectionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem)
            {
                if (elem is ModelLine || elem is DetailLine)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public bool AllowReference(Reference reference, XYZ position)
            {
                return false;
            }
        }
        public class SectionSelectionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem)
            {
                bool _section = false;
                // Elements with no partition parameter yield null here and are not allowed.
                string partType = elem.get_Parameter(BuiltInParameter.ELEM_PARTITION_PARAM)?.AsValueString();
                // The comparison is exact and case-sensitive against the parameter's display text,
                // so any other spelling is rejected.
                if (partType == "Section")
                {
                    _section = true;
                }
                return _section;
            }

            public bool AllowReference(Reference reference, XYZ position)
            {
                return false;
            }
        }
        /// <summary>
        /// Accepts only SpotDimension elements.
        /// </summary>
        public class SpotDimensionFilter : ISelectionFilter
        {
            public bool AllowElement(Element elem)
            {
                if (elem is SpotDimension)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public bool AllowReference(Reference reference, XYZ position)
            {
                return false;
            }
        }
    }
}
