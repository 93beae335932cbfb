/*
 * Crops a bitmap with Bitmap.Clone after clamping the requested rectangle to the bitmap's bounds,
 * keeping the source pixel format.
 */
using System.Drawing;

namespace DordeTor.Utils
{
	public static class BitmapExtensions
	{
		public static Bitmap SafeClone(this Bitmap bitmap, Rectangle cropArea)
		{
			// A negative origin shrinks the size by the overhang, e.g. X=-10, Width=100 becomes
			// X=0, Width=90.
			if (cropArea.X < 0)
			{
				cropArea.Width -= -cropArea.X;
				cropArea.X = 0;
			}

			if (cropArea.Y < 0)
			{
				cropArea.Height -= -cropArea.Y;
				cropArea.Y = 0;
			}

			if (cropArea.Width > bitmap.Width)
			{
				cropArea.Width = bitmap.Width;
			}

			if (cropArea.Height > bitmap.Height)
			{
				cropArea.Height = bitmap.Height;
			}

			// Trims whatever still extends past the right or bottom edge.
			if (cropArea.X + cropArea.Width > bitmap.Width)
			{
				cropArea.Width -= cropArea.X + cropArea.Width - bitmap.Width;
			}

			if (cropArea.Y + cropArea.Height > bitmap.Height)
			{
				cropArea.Height -= cropArea.Y + cropArea.Height - bitmap.Height;
			}

			return bitmap.Clone(cropArea, bitmap.PixelFormat);
		}
	}
}
