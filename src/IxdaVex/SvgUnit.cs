/*
 * Immutable number-and-unit pair; the enum's member order must match the converter's unit-name
 * table.
 */
namespace IxdaVex
{
	public struct SvgUnit
	{
		public SvgUnit(SvgUnitType type, float value)
		{
			Type = type;
			Value = value;
		}

		public float Value { get; }

		public SvgUnitType Type { get; }
	}

	public enum SvgUnitType
	{
		User,
		Pixel,
		Em,
		Ex,
		Percentage,
		Inch,
		Centimeter,
		Millimeter,
		Point,
		Pica
	}
}
