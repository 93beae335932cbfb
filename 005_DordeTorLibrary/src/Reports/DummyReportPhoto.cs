/*
 * Stands in for a report photo by returning the image service's placeholder bytes on every
 * Generate call.
 */
using DordeTor.Library.Feature.Collaboration.Photos;

namespace DordeTor.Library.Reports
{
	public class DummyReportPhoto : IReportPhoto
	{
		public IImageService ImageService { get; }

		public DummyReportPhoto(IImageService imageService)
		{
			this.ImageService = imageService;
		}

		public byte[] Generate(int maxSide)
		{
			return this.ImageService.GetImagePlaceholder();
		}
	}
}
