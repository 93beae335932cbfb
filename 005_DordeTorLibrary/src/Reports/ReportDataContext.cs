/*
 * Bundles the services and user options a report build reads: a portrait service and an image
 * service used to make thumbnails and photos, plus flags for including photos and comments and for
 * page layout. All values are set once in the constructor and are read-only afterwards, so one
 * instance can be passed through every report helper.
 */
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Records.SheetView.Resources;

namespace DordeTor.Library.Reports
{
    public class ReportDataContext
    {
        public IPortraitService PortraitService { get; }
        public IImageService ImageService { get; }
        public bool IncludePhotos { get; }
        public bool IncludeComments { get; }

        public bool NewPagePerItem { get; }

        public ReportDataContext(
            IPortraitService portraitService,
            IImageService imageService,
            bool includePhotos,
            bool includeComments,
            bool newPagePerItem)
        {
            PortraitService = portraitService;
            ImageService = imageService;
            IncludePhotos = includePhotos;
            IncludeComments = includeComments;
            NewPagePerItem = newPagePerItem;
        }
    }
}
