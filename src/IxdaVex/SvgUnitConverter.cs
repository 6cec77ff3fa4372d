/*
 * Parses one length text such as "20.5px" into an SvgUnit by splitting trailing unit characters
 * from the number.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace IxdaVex
{
	public class SvgUnitConverter : TypeConverter
	{
		/// <summary>
		/// The unit text of each SvgUnitType, in the enum's order.
		/// </summary>
		private static readonly string[] unitNames = { "", "px", "em", "ex", "%", "in", "cm", "mm", "pt", "pc" };

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			text = text.Trim();
			int end = text.Length;
			// Walks back over letters and '%': "20.5px" stops at end 4, leaving "px"; "1e2" stops
			// at once, since '2' ends it.
			while (end > 0 && (char.IsLetter(text[end - 1]) || text[end - 1] == '%'))
			{
				end--;
			}
			// The table position is the enum value; an empty suffix matches index 0, User.
			int type = Array.IndexOf(unitNames, text.Substring(end));
			if (type < 0)
			{
				throw new SvgException("Unknown unit in '" + text + "'.");
			}
			// Invariant culture keeps '.' as the decimal separator whatever the locale.
			return new SvgUnit((SvgUnitType)type, float.Parse(text.Substring(0, end), CultureInfo.InvariantCulture));
		}
	}
}
