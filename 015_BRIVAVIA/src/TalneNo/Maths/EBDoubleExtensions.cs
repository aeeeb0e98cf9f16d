namespace TalneNo.Maths
{
    /// <summary>
    /// EBDouble's tests as extensions on double.
    /// </summary>
    public static class EBDoubleExtensions
    {
        public static bool IsZero(this double a, double tolerance)
        {
            return EBDouble.IsZero(a, tolerance);
        }
    }
}
