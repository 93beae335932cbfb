/*
 * Flags enum with Disabled as 0 and SnapToContent as 1.
 */
using System;

namespace DordeTor.Feature.Records.SheetView.Snapping
{
	[Flags]
	public enum SnapState
	{
		Disabled,
		SnapToContent
	}
}
