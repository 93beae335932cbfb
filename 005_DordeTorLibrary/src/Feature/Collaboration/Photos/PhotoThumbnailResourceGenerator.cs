/*
 * Turns the thumbnail of every photo chosen by the base generator's GetPhotos into the resource
 * list, instead of the full-size photo resource.
 */
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Collaboration.Photos
{
    public class PhotoThumbnailResourceGenerator : PhotosResourceGenerator
    {
        public PhotoThumbnailResourceGenerator(DownloadTypes downloadTypes) : base(downloadTypes)
        {
        }

        public override Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var photos = GetPhotos(context);
            // Each thumbnail resource is cast to PhotoResource, so every photo must carry one of
            // that type.
            return photos.Select(x => (PhotoResource)x.ThumbnailResource).ToArray();
        }
    }
}
