/*
 * xUnit tests that reach converters through TypeDescriptor, checking paint text and unit lists
 * separated by spaces or commas.
 */
using System.ComponentModel;
using System.Drawing;
using IxdaVex;
using Xunit;

public class ConverterTests
{
	private static object Convert<T>(string text)
	{
		return TypeDescriptor.GetConverter(typeof(T)).ConvertFrom(text);
	}

	[Fact]
	public void PaintTextGivesNoneOrAColourServer()
	{
		// Surrounding spaces are trimmed, and the same None instance comes back.
		Assert.Same(SvgPaintServer.None, Convert<SvgPaintServer>(" none "));
		var brush = (SolidBrush)((SvgPaintServer)Convert<SvgPaintServer>("#ff0000")).GetBrush(null, 0.5f);
		// Opacity 0.5 times alpha 255 is 127.5, which truncates to 127.
		Assert.Equal(Color.FromArgb(127, 255, 0, 0).ToArgb(), brush.Color.ToArgb());
	}

	[Fact]
	public void UnitListTextGivesEachValueAndUnit()
	{
		Assert.Equal(new[] { new SvgUnit(SvgUnitType.User, 10), new SvgUnit(SvgUnitType.Pixel, 20.5f), new SvgUnit(SvgUnitType.Percentage, 50) },
			(SvgUnitCollection)Convert<SvgUnitCollection>("10 20.5px, 50%"));
		// "1e2" has no trailing letters, so it parses as 100 user units.
		Assert.Equal(new[] { new SvgUnit(SvgUnitType.User, 100), new SvgUnit(SvgUnitType.Em, 2) },
			(SvgUnitCollection)Convert<SvgUnitCollection>("1e2 2em"));
	}

	[Fact]
	public void UnknownUnitThrows()
	{
		// "qq" is not in the unit table.
		Assert.Throws<SvgException>(() => Convert<SvgUnitCollection>("3 4qq"));
	}
}
