using System.ComponentModel;

namespace SvgLoaderConverters
{
	class SvgPaintConverter : TypeConverter
	{
	}
}
