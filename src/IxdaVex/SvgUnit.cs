namespace IxdaVex
{
	public struct SvgUnit
	{
	}
}
