/*
 * Four categories of GIF block, valued 0 to 3 in order.
 */
namespace DordeTor.Feature.Frameworks.WhatsNew.GifSupport
{
	internal enum GifBlockKind
	{
		Control,
		GraphicRendering,
		SpecialPurpose,
		Other
	}
}
