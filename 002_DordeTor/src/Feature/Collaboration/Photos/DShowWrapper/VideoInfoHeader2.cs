/*
 * Matches VideoInfoHeader through offset 48. After that come the interlace and copy-protect flags
 * at 48 and 52, aspect ratio X and Y at 56 and 60, reserved ints at 64 and 68, and BmiHeader at
 * 72.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[
		StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1),
		ComVisible(false)
	]
	internal struct VideoInfoHeader2
	{
		public RECT				SrcRect;
		public RECT				TargetRect;

		public int 				BitRate;
		public int 				BitErrorRate;

		public long 			AverageTimePerFrame;

		public int 				InterlaceFlags;
		public int 				CopyProtectFlags;

		public int 				PictureAspectRatioX;
		public int 				PictureAspectRatioY;

		public int 				Reserved1;
		public int 				Reserved2;

		public BitmapInfoHeader	BmiHeader;
	}
}
