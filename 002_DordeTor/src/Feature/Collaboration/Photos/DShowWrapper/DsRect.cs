using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	/// <summary>
	/// A Win32 RECT passed by reference to the VMR; null passes no rectangle.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class DsRect
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		public DsRect(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}
}
