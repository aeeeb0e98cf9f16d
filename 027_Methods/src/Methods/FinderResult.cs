/*
 * Carries the result of one wall scan: the visible U-value lines, the hidden per-parameter detail
 * lines, and the running totals built up by ParameterFinder.
 */
using System.Text;
using Autodesk.Revit.DB;

namespace Methods
{
    public class FinderResult
    {
        public StringBuilder resultBuilder;
        public StringBuilder resultBuilderInvisible;
        /// <summary>
        /// Sum of U-value times area, taken only over walls whose COVER value is exactly 1.
        /// </summary>
        public double totalUAreaSum;
        public double totalAreaSum;

        public FinderResult(StringBuilder resultBuilder, StringBuilder resultBuilderInvisible, double totalUAreaSum, double totalAreaSum)
        {
            this.resultBuilder = resultBuilder;
            this.resultBuilderInvisible = resultBuilderInvisible;
            this.totalUAreaSum = totalUAreaSum;
            this.totalAreaSum = totalAreaSum;
        }
    }
}
