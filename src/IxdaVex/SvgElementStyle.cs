/*
 * Declares an empty style class with only a parameterless constructor.
 */
namespace IxdaVex
{
	public class SvgElementStyle
	{
		public SvgElementStyle()
		{
		}
	}
}
