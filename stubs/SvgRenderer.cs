// Stand-in for the renderer that elements draw on; nothing draws in this library.
namespace IxdaVex
{
	public class SvgRenderer
	{
	}
}
