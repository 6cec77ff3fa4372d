/*
 * Wraps one colour as a paint server whose brush scales the colour's alpha by a requested opacity.
 */
using System.Drawing;

namespace IxdaVex
{
	public sealed class SvgColourServer : SvgPaintServer
	{
		public SvgColourServer() : this(Color.Transparent)
		{
		}

		public SvgColourServer(Color colour)
		{
			Colour = colour;
		}

		public Color Colour { get; set; }

		public override Brush GetBrush(SvgVisualElement styleOwner, float opacity)
		{
			// Alpha is truncated, so 0.5 on alpha 255 gives 127; the result must stay within
			// 0–255.
			return new SolidBrush(Color.FromArgb((int)(opacity * Colour.A), Colour));
		}
	}
}
