/*
 * Gives byte-level access to a bitmap: the constructor locks its whole area as 32bpp ARGB and
 * copies the rows into Pixels, and edits reach the bitmap only when UpdatedBitmap copies the array
 * back, which must happen before Dispose unlocks it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
namespace SvgLoader.Imaging
{
	internal sealed class LockedBitmap: IDisposable
	{
		private Bitmap bitmap;
		private BitmapData bitmapData;
		private IntPtr scan0;
		private int length;
		private byte[] pixels;
		public LockedBitmap(Bitmap bitmap)
		{
			Protection.Bootstrap.Initialize();
			this.bitmap =bitmap;
			bitmapData =bitmap.LockBits(new Rectangle(0,0,bitmap.Width,bitmap.Height),ImageLockMode.ReadWrite,PixelFormat.Format32bppArgb);
			scan0 =bitmapData.Scan0;
			// Stride is bytes per row, so a 10×5 image gives 40×5 = 200 bytes.
			length =Stride*bitmap.Height;
			pixels =new byte [length];
			Marshal.Copy(scan0,pixels,0,length);
		}
		public void Dispose()
		{
			bitmap.UnlockBits(bitmapData);
		}
		public int Stride
		{
			get
			{
				return bitmapData.Stride;
			}
		}
		public int Width
		{
			get
			{
				return bitmapData.Width;
			}
		}
		public int Height
		{
			get
			{
				return bitmapData.Height;
			}
		}
		public byte[] Pixels
		{
			get
			{
				return pixels;
			}
			set
			{
				pixels =value;
			}
		}
		public Bitmap UpdatedBitmap
		{
			get
			{
				Marshal.Copy(pixels,0,scan0,length);
				return bitmap;
			}
		}
	}
}
