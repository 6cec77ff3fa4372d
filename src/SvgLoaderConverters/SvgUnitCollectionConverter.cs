using IxdaVex;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace SvgLoaderConverters
{
	class SvgUnitCollectionConverter : TypeConverter
	{
		/// <summary>
		/// Static, so every collection converter shares one SvgUnitConverter instance.
		/// </summary>
		private static readonly object unitConverter = new IxdaVex.SvgUnitConverter();

		public SvgUnitCollectionConverter() : base() {}
	}
}
