/*
 * Checks that bytes written into LockedBitmap.Pixels appear in UpdatedBitmap.
 */
using System.Drawing;
using SvgLoader.Imaging;
using Xunit;

public class LockedBitmapTests
{
	[Fact]
	public void EditedPixelsReachTheBitmap()
	{
		var locked = new LockedBitmap(new Bitmap(2, 2));
		// Offset 4 is pixel (1,0) at four bytes per pixel, ordered blue, green, red, alpha.
		new byte[] { 10, 20, 30, 255 }.CopyTo(locked.Pixels, 4);
		Bitmap bitmap = locked.UpdatedBitmap;
		locked.Dispose();
		Assert.Equal(Color.FromArgb(255, 30, 20, 10).ToArgb(), bitmap.GetPixel(1, 0).ToArgb());
		Assert.Equal(0, bitmap.GetPixel(0, 0).ToArgb());
	}
}
