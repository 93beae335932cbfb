/*
 * A Width and Height pair; inside this namespace it hides System.Drawing.Size.
 */
using System.Drawing;
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[ComVisible(false)]
	internal struct Size
	{
		public int  Width;
		public int  Height;
	}
}
