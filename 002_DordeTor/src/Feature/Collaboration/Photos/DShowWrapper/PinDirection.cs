/*
 * Pin direction with the native numbering: Input is 0 and Output is 1.
 */
using System.Runtime.InteropServices;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[ComVisible(false)]
	internal enum PinDirection
	{
		Input = 0,
		Output = 1
	}
}
