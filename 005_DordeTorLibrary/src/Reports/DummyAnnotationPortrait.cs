/*
 * Stands in for an annotation portrait by returning the portrait service's placeholder image
 * instead of rendering any annotation.
 */
using DordeTor.Library.Feature.Records.SheetView.Resources;

namespace DordeTor.Library.Reports
{
	public class DummyAnnotationPortrait : IAnnotationPortrait
	{
		public IPortraitService PortraitService { get; }

		public DummyAnnotationPortrait(IPortraitService portraitService)
		{
			this.PortraitService = portraitService;
		}

		public byte[] Generate(int width,
		                       int height)
		{
			return this.PortraitService.GetPlaceholderAnnotationPortrait(800d, 600d);
		}
	}
}
