/*
 * Builds the array of user photo and thumbnail resources to fetch for a project, but only when the
 * configured download types include the user-photos flag.
 */
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Admin.UserManagement.Resources
{
    public class UserPhotoResourceGenerator : IResourceGenerator
    {
        private readonly DownloadTypes downloadType;

        public UserPhotoResourceGenerator(DownloadTypes downloadType)
        { 
            this.downloadType = downloadType;
        }

        public Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var project = context.Project;
            var resourceList = Enumerable.Empty<Resource>();

            // Without the flag the result is an empty array.
            if (downloadType.HasFlag(DownloadTypes.UserPhotos))
            {
                // Add user photos
                resourceList = resourceList
                    .Concat(project.Users
                        .Select(x => x.Resource)
                        .Where(x => !string.IsNullOrWhiteSpace(x?.Url)));

                // User thumbnails
                resourceList = resourceList
                    .Concat(project.Users
                        .Select(x => x.ThumbnailResource)
                        .Where(x => !string.IsNullOrWhiteSpace(x?.Url)));
            }

            // Materialises the lazy concatenation once, so the caller gets a fixed snapshot.
            return resourceList.ToArray();
        }
    }
}
