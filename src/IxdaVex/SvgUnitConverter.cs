using System.ComponentModel;

namespace IxdaVex
{
	public class SvgUnitConverter : TypeConverter
	{
	}
}
