/*
 * Parses text into an SvgUnitCollection. It splits the text on whitespace and commas and converts
 * each piece with one shared SvgUnitConverter.
 */
using IxdaVex;
using System;
using System.ComponentModel;
using System.Globalization;

namespace SvgLoaderConverters
{
	class SvgUnitCollectionConverter : TypeConverter
	{
		private static readonly SvgUnitConverter unitConverter = new SvgUnitConverter();

		public SvgUnitCollectionConverter() : base() {}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = value as string;
			// Values that are not strings, including null, go to the base converter.
			if (text == null)
			{
				return base.ConvertFrom(context, culture, value);
			}
			SvgUnitCollection units = new SvgUnitCollection();
			// Empty entries are dropped, so "1,  2" gives two units and blank text gives an empty
			// collection.
			foreach (string part in text.Split(new[] { ' ', '\t', '\r', '\n', ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				units.Add((SvgUnit)unitConverter.ConvertFrom(context, culture, part));
			}
			return units;
		}
	}
}
