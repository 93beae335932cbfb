/*
 * Wraps one annotation together with a portrait service, so report code can ask for its rendered
 * image bytes through IAnnotationPortrait without holding the service itself.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.Resources;

namespace DordeTor.Library.Reports
{
	public class AnnotationPortrait : IAnnotationPortrait
	{
		private readonly Annotation annotation;

		public IPortraitService PortraitService { get; }

		public AnnotationPortrait(Annotation annotation,
		                          IPortraitService portraitService)
		{
			this.annotation = annotation;

			this.PortraitService = portraitService;
		}

		/// <summary>
		/// The service does all the rendering and receives the stored annotation on each call.
		/// </summary>
		public byte[] Generate(int width,
		                       int height)
		{
			return this.PortraitService.GenerateAnnotationPortrait(this.annotation, 800d, 600d);
		}
	}
}
