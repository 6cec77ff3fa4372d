using System;
using System.ComponentModel;
using System.Drawing;
using IxdaVex;

// Converts a paint text and a unit-list text, as in: Example.exe red "10 20px 5%"
class Program
{
	static void Main(string[] args)
	{
		var paint = (SvgPaintServer)TypeDescriptor.GetConverter(typeof(SvgPaintServer)).ConvertFrom(args[0]);
		Console.WriteLine(((SolidBrush)paint.GetBrush(null, 1)).Color);
		foreach (SvgUnit unit in (SvgUnitCollection)TypeDescriptor.GetConverter(typeof(SvgUnitCollection)).ConvertFrom(args[1]))
		{
			Console.WriteLine(unit.Value + " " + unit.Type);
		}
	}
}
