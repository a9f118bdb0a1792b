// Stand-in for Microsoft Small Basic's library: Primitive, the one value type of Small Basic, kept as text.
// Empty or non-numeric text counts as 0 in arithmetic; comparisons give "True" or "False".
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	public delegate void SmallBasicCallback();

	public struct Primitive
	{
		private readonly string text;

		private Primitive(string text)
		{
			this.text = text;
		}

		public static implicit operator Primitive(string text)
		{
			return new Primitive(text);
		}

		public static implicit operator Primitive(double number)
		{
			return new Primitive(number.ToString(CultureInfo.InvariantCulture));
		}

		internal bool IsNumber
		{
			get
			{
				double number;
				return string.IsNullOrEmpty(text) || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
			}
		}

		internal double Number
		{
			get
			{
				double number;
				double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
				return number;
			}
		}

		public override string ToString()
		{
			return text ?? "";
		}

		public static Primitive operator +(Primitive a, Primitive b)
		{
			if (a.IsNumber && b.IsNumber)
			{
				return a.Number + b.Number;
			}
			return a.ToString() + b.ToString();
		}

		public static Primitive operator -(Primitive a, Primitive b)
		{
			return a.Number - b.Number;
		}

		public static Primitive operator /(Primitive a, Primitive b)
		{
			return a.Number / b.Number;
		}

		private static int Compare(Primitive a, Primitive b)
		{
			if (a.IsNumber && b.IsNumber)
			{
				return a.Number.CompareTo(b.Number);
			}
			return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
		}

		private static Primitive FromBoolean(bool value)
		{
			return value ? "True" : "False";
		}

		public static Primitive operator ==(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) == 0);
		}

		public static Primitive operator !=(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) != 0);
		}

		public static Primitive operator <(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) < 0);
		}

		public static Primitive operator >(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) > 0);
		}

		public static Primitive operator <=(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) <= 0);
		}

		public static Primitive operator >=(Primitive a, Primitive b)
		{
			return FromBoolean(Compare(a, b) >= 0);
		}

		public static Primitive op_And(Primitive a, Primitive b)
		{
			return FromBoolean(ConvertToBoolean(a) && ConvertToBoolean(b));
		}

		public static bool ConvertToBoolean(Primitive value)
		{
			return string.Equals(value.ToString(), "True", StringComparison.OrdinalIgnoreCase);
		}
	}

	public static class Math
	{
		private static readonly Random random = new Random();

		public static Primitive Round(Primitive number)
		{
			return System.Math.Round(number.Number);
		}

		public static Primitive GetRandomNumber(Primitive maxNumber)
		{
			return random.Next(1, (int)maxNumber.Number + 1);
		}
	}
}
