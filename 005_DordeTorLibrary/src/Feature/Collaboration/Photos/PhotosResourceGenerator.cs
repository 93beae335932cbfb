/*
 * Builds the list of photo resources to download for a project, for one download type. GetPhotos
 * collects the candidate photos, and GenerateResourceList maps each one to its full-size resource.
 * Subclasses such as the thumbnail generator reuse GetPhotos and change only that mapping.
 */
using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Collaboration.Photos
{
    using Annotations = DordeTor.Library.DataModels.Annotations;

    public class PhotosResourceGenerator : IResourceGenerator
    {
        private readonly DownloadTypes downloadTypes;

        public PhotosResourceGenerator(DownloadTypes downloadTypes)
        {
            this.downloadTypes = downloadTypes;
        }

        protected IPhotoBase[] GetPhotos(ResourceGeneratorContext context)
        {
            // All requested flags must be present, not just one; if this generator holds two flags
            // and the context enables only one of them, no photos are returned.
            if ((context.DownloadTypes & downloadTypes) != downloadTypes)
            {
                return new Photo[]{};
            }

            var project = context.Project;

            Func<Sheet, bool> sheetFilter;
            // PhotosAll takes priority over PhotosCurrentSet; when neither flag is set, only
            // sheets that are not current are used.
            if (downloadTypes.HasFlag(DownloadTypes.PhotosAll))
            {
                sheetFilter = sheet => true;
            }
            else if (downloadTypes.HasFlag(DownloadTypes.PhotosCurrentSet))
            {
                sheetFilter = sheet => sheet.IsCurrent;
            }
            else
            {
                sheetFilter = sheet => !sheet.IsCurrent;
            }

            var sheets = project.Sheets.Where(sheetFilter);

            // Sheet-annotation and punch photos are deduplicated and, when context.Uid is set,
            // narrowed to that Uid; RFI, field report and gallery photos are appended afterwards,
            // so neither step applies to them here.
            return sheets
            .SelectMany(x => x.Annotations.OfType<Annotations.Photos>().SelectMany(y => y.Items.Select(z => z.Photo)))
            .Concat(project.Punches.SelectMany(x => x.Photos.Select(y => y.Photo)))
            .Distinct()
            .Where(x => context.Uid == null || context.Uid == x.Uid)
            .Concat(context.GetRfiReferences<Photo>(ReferenceType.Photo, NewReferenceType.Photo))
            .Concat(context.GetFieldReportPhotos())
            .Concat(context.GetGalleryPhotos())
            .ToArray();
        }

        public virtual Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var photos = GetPhotos(context);
            return photos.Select(x => (PhotoResource)x.Resource).ToArray();
        }
    }
}
