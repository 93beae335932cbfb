/*
 * VMR-9 aspect handling: None applies no correction, and LetterBox keeps the ratio.
 */
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public enum VMR9AspectRatioMode
	{
		None		= 0,
		LetterBox	= 1
	}
}
