/*
 * VMR-9 rendering modes as bits; Mask 0x7 equals Windowed | Windowless | Renderless (1 | 2 | 4).
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
	[Flags]
	public enum VMR9Mode
	{
		[SuppressMessage("ReSharper", "InconsistentNaming")]
		None		= 0x0000,
		Windowed	= 0x0001,
		Windowless	= 0x0002,
		Renderless	= 0x0004,
		Mask		= 0x0007
	}
}
