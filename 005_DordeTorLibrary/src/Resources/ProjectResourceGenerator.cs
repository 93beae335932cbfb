/*
 * Builds a project's full resource list by running a fixed, ordered set of per-feature generators
 * over one shared ResourceGeneratorContext and merging their output. Several generator classes are
 * added twice with different DownloadTypes values, one for the current set and one for the
 * non-current set. Duplicates across generators are dropped by Resource equality, which compares
 * type, project id, uid and runtime type, and the first occurrence is kept.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.FieldReports.Resources;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Feature.Admin.UserManagement.Resources;

namespace DordeTor.Library.Resources
{
    public class ProjectResourceGenerator
    {
        /// <summary>
        /// The order of this list sets the order of the merged result; Distinct keeps the first
        /// copy, so a resource produced by two generators takes the position of the earlier one.
        /// </summary>
        private List<IResourceGenerator> generators = new List<IResourceGenerator>();

        public ProjectResourceGenerator(Project project)
        {
            generators.Add(new SheetsResourceGenerator(DownloadTypes.CurrentSet));
            generators.Add(new SheetsResourceGenerator(DownloadTypes.NonCurrentSet));
            generators.Add(new FieldReportsResourceGenerator(DownloadTypes.FieldReportTemplates));
            generators.Add(new PhotoThumbnailResourceGenerator(DownloadTypes.PhotosCurrentSet));
            generators.Add(new PhotosResourceGenerator(DownloadTypes.PhotosCurrentSet));
            generators.Add(new SnapshotThumbnailResourceGenerator(DownloadTypes.SnapshotsCurrentSet));
            generators.Add(new SnapshotsResourceGenerator(DownloadTypes.SnapshotsCurrentSet));
            generators.Add(new AttachmentsResourceGenerator());
            generators.Add(new FieldReportsResourceGenerator(DownloadTypes.FieldReportInstances));
            generators.Add(new BimModelResourceGenerator(DownloadTypes.BimModelsCurrentSet));
            generators.Add(new PhotoThumbnailResourceGenerator(DownloadTypes.PhotosNonCurrentSet));
            generators.Add(new PhotosResourceGenerator(DownloadTypes.PhotosNonCurrentSet));
            generators.Add(new SnapshotThumbnailResourceGenerator(DownloadTypes.SnapshotsNonCurrentSet));
            generators.Add(new SnapshotsResourceGenerator(DownloadTypes.SnapshotsNonCurrentSet));
            generators.Add(new UserPhotoResourceGenerator(DownloadTypes.UserPhotos));
        }

        public Resource[] GenerateResourceList(Project project, DownloadTypes downloadTypes)
        {
            // All generators share this one context, so a value that one of them sets on its
            // settable Uid is visible to the generators that run after it.
            var context = new ResourceGeneratorContext(project, downloadTypes);
            var resultList = new List<Resource>();

            foreach (var generator in generators)
            {
                foreach (var resource in generator.GenerateResourceList(context))
                {
                    resultList.Add(resource);
                }
            }

            // Distinct uses Resource.Equals and GetHashCode, so instances of two different
            // Resource subclasses with the same key are both kept.
            return resultList.Distinct().ToArray();
        }
    }
}
