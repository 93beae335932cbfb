/*
 * Packed video format block: two 16-byte rectangles, then BitRate at offset 32, BitErrorRate at
 * 36, AverageTimePerFrame at 40 and BmiHeader at 48.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[
		StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1),
		ComVisible(false)
	]
	internal struct VideoInfoHeader
	{
		public RECT				SrcRect;
		public RECT				TargetRect;
		public int 				BitRate;
		public int 				BitErrorRate;
		public long 			AverageTimePerFrame;
		
		public BitmapInfoHeader	BmiHeader;
	}
}
