/*
 * Declares a mask element type deriving from SvgElement, adding no members.
 */
namespace IxdaVex
{
	public class SvgMask : SvgElement
	{
		public SvgMask()
		{
		}
	}
}
