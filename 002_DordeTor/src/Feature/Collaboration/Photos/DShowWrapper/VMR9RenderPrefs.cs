/*
 * VMR-9 rendering preference bits; Mask equals DoNotRenderBorder, the only defined bit.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[Flags]
	public enum VMR9RenderPrefs
	{
		[SuppressMessage("ReSharper", "InconsistentNaming")]
		None				= 0x00000,
		DoNotRenderBorder	= 0x00001,
		Mask				= 0x00001
	}
}
