/*
 * Two shared tolerances, one millionth and one billionth, for floating-point comparisons.
 */
namespace TalneNo.Maths
{
    public class EBConstants
    {
        public const double Epsilon6 = 0.000001;
        public const double Epsilon9 = 0.000000001;
    }
}
