/*
 * Compares doubles within a tolerance, by default one millionth, and reads numbers from loosely
 * formatted text. The ordering tests treat a gap no larger than the tolerance as equality, and
 * each OrEqual form joins a strict test with IsEqual.
 */
using TalneNo.Globalisation;
using System; 

namespace TalneNo.Maths
{
    public class EBDouble
    {
		public const double kEpsilon = EBConstants.Epsilon6;

		public static bool IsZero(double	a, double tolerance = EBConstants.Epsilon6)
		{
			// Strict comparison: with the default tolerance, 0.000001 is not zero but 0.0000009
			// is.
			return (tolerance > Math.Abs(a)); 
		}


		public static bool IsEqual(double	a, double b, double tolerance = EBConstants.Epsilon6 )
		{
			return (IsZero(b-a, tolerance));
		}

		public static bool IsLower(double	a, double b, double tolerance = EBConstants.Epsilon6 )
		{
			// b must exceed a by more than the tolerance: IsLower(1.0, 1.0000005) is false and
			// IsLower(1.0, 1.00001) is true.
			return ((b-a)>tolerance);
		}

		public static bool IsHigher(double a, double b, double tolerance = EBConstants.Epsilon6 )
		{
			return ((a-b)>tolerance);
		}

		public static bool IsLowerOrEqual(double	a, double b, double tolerance = EBConstants.Epsilon6 )
		{
			return IsLower(a, b, tolerance) || IsEqual(a, b, tolerance);
			
		}

		public static bool IsHigherOrEqual(double	a, double b, double tolerance = EBConstants.Epsilon6 )
		{
			return IsHigher(a, b, tolerance) || IsEqual(a, b, tolerance);
		}

		public static bool FromString(string str, out double ret)
		{
			str					=	str.Replace(",",".");
			str					=	str.Trim();

			// Commas have become dots and the ends are trimmed; the loop keeps only the leading
			// run of digits, dots and minus signs, so "12,5 kg" becomes "12.5".
			string sifted		=	"";
			for(int n = 0; n<str.Length; n++)
			{
				if( (str[n]<'0' || str[n] > '9') && (str[n] != '.' && str[n] !='-' ))
				{
					break;
				}
				sifted			+=	str[n];
			}
			// convert to double
			using (EBCultureScope aScope = new EBCultureScope(""))
            {
                // For a run that is not a number, such as "1-2", TryParse returns false and ret is
                // 0.
                return double.TryParse(sifted, out ret);
            }

			
		}
	}
}
