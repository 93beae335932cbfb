/*
 * Maps coordinates from an F2D bounding box onto a pixel image of the given width and height,
 * scaling each axis on its own and flipping Y.
 */
using System.Windows;

using DordeTor.Bim;

namespace DordeTor.Feature.Records.SheetView.Controls
{
	internal class F2dToPugConverter
	{
		private readonly int pugWidth;
		private readonly int pugHeight;
		private readonly F2DBoundingBox f2dSize;

		public F2dToPugConverter(int pugWidth, int pugHeight, F2DBoundingBox f2dSize)
		{
			this.pugWidth = pugWidth;
			this.pugHeight = pugHeight;
			this.f2dSize = f2dSize;
		}

		public double ConvertWidth(int f2dWidth)
		{
			// Example: width 1000 over a box spanning X 0 to 500 gives 2 pixels per unit, so 10
			// units become 20. A box of zero width gives an infinite or NaN result.
			double pixelsPerUnit = (double)pugWidth / (f2dSize.Max.X - f2dSize.Min.X);
			return f2dWidth * pixelsPerUnit;
		}

		public double ConvertHeight(int f2dHeight)
		{
			double pixelsPerUnit = (double)pugHeight / (f2dSize.Max.Y - f2dSize.Min.Y);
			return f2dHeight * pixelsPerUnit;
		}

		public Point ConvertPoint(F2DPoint f2dPoint)
		{
			double x = ConvertWidth(f2dPoint.X - f2dSize.Min.X);
			// Y grows upward in the box but downward in the image: with height 800 over Y 0 to
			// 400, Y 100 scales to 200 and maps to 800 - 200 = 600.
			double y = pugHeight - ConvertHeight(f2dPoint.Y - f2dSize.Min.Y);
			return new Point(x, y);
		}
	}
}
