/*
 * Stand-in for java.math.BigDecimal (Java.Math.BigDecimal): a decimal number read from its text.
 */
using System.Globalization;
using Android.Runtime;

namespace Java.Math
{
	[Register ("java/math/BigDecimal", DoNotGenerateAcw = true)]
	public class BigDecimal : Java.Lang.Object
	{
		readonly decimal value;

		public BigDecimal (string val)
		{
			value = decimal.Parse (val, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture);
		}

		/// <summary>-1, 0 or 1 as the number is negative, zero or positive.</summary>
		public int Signum () => System.Math.Sign (value);

		public override string ToString () => value.ToString (CultureInfo.InvariantCulture);
	}
}
