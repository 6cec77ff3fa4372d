/*
 * Turns paint text into a paint server. Trimmed "none" gives the shared SvgPaintServer.None, and
 * anything else is read as an HTML colour.
 */
using IxdaVex;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace SvgLoaderConverters
{
	class SvgPaintConverter : TypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			text = text.Trim();
			// The comparison is case-sensitive.
			if (text == "none")
			{
				return SvgPaintServer.None;
			}
			return new SvgColourServer(ColorTranslator.FromHtml(text));
		}
	}
}
