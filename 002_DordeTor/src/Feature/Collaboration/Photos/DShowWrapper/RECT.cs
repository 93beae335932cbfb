/*
 * Four int edges, 16 bytes laid out as Left, Top, Right, Bottom.
 */
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[ComVisible(false)]
	public struct RECT
	{
		public int	Left;
		public int	Top;
		public int	Right;
		public int	Bottom;
	}
}
