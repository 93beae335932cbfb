/*
 * Describes a generated report to event handlers, filled in one of two ways. The first two
 * constructors record a local export with file extension, item and photo counts and page layout,
 * and set IsBackendGeneratedTaskReport to false. The third records a backend-generated task report
 * with title, comments, photos per row, photo order and filters, and sets that flag to true.
 * Properties that belong to the other way keep their default values, so handlers should check the
 * flag before reading them.
 */
using System.Collections.Generic;
using DordeTor.Library.Analytics;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail.StaplePacks;

namespace DordeTor.Library.Events
{
    public class ReportGeneratedEventArgs
    {
        public ReportType ReportType { get; }

        public FileExtension FileExtension { get; }

        public int ItemCount { get; }

        public int PhotoCount { get; }

        public bool IncludeComments { get; }

        public bool IncludePhotos { get; }

        public bool NewPagePerItem { get; }

        public NavigationSource NavigationSource { get; }

        public ReportGenerationFailure Failure { get; set; }

        public List<TaskField> ActiveFilters { get; }

        public bool IsBackendGeneratedTaskReport { get;  }

        public bool TitleEntered { get; }

        public bool CommentsEntered { get; }

        public int PhotosPerRow { get; }

        public bool SeparatePages { get; }

        public TaskExportOrder PhotosOrder { get; }

        public TaskField[] Filters { get; }

        public ReportGeneratedEventArgs(ReportType reportType, FileExtension fileExtension, int itemCount, int photoCount, bool includeComments, bool includePhotos, bool newPagePerItem, NavigationSource navigationSource)
        {
            ReportType = reportType;
            FileExtension = fileExtension;
            ItemCount = itemCount;
            PhotoCount = photoCount;
            IncludeComments = includeComments;
            IncludePhotos = includePhotos;
            NewPagePerItem = newPagePerItem;
            NavigationSource = navigationSource;

            // This flag lets consumers tell this export form apart from the backend task report
            // that the third constructor builds.
            IsBackendGeneratedTaskReport = false;
        }

        /// <summary>
        /// Chains to the first constructor so all export fields are set the same way, then attaches
        /// the failure; Failure also has a public setter, so it can be filled in after
        /// construction.
        /// </summary>
        public ReportGeneratedEventArgs(ReportType reportType, FileExtension fileExtension, int itemCount, int photoCount, bool includeComments, bool includePhotos, bool newPagePerItem, NavigationSource navigationSource, ReportGenerationFailure failure) : this(reportType, fileExtension, itemCount, photoCount, includeComments, includePhotos, newPagePerItem, navigationSource)
        {
            Failure = failure;
        }

        public ReportGeneratedEventArgs(
            ReportType reportType,
            bool titleEntered,
            bool commentsEntered,
            NavigationSource source,
            bool includePhotos,
            bool includeComments,
            int photosPerRow,
            bool separatePages,
            TaskExportOrder photosOrder,
            TaskField[] filters)
        {
            ReportType = reportType;
            TitleEntered = titleEntered;
            CommentsEntered = commentsEntered;
            NavigationSource = source;
            IncludePhotos = includePhotos;
            IncludeComments = includeComments;
            PhotosPerRow = photosPerRow;
            SeparatePages = separatePages;
            PhotosOrder = photosOrder;
            Filters = filters;
            IsBackendGeneratedTaskReport = true;
        }

        /// <summary>
        /// Prints only the export fields, one per line; for a backend-generated report the
        /// extension, counts and page flag show their defaults, for example Item Count:0.
        /// </summary>
        public override string ToString()
            => $"Type:{ReportType}\n" +
                 $"Extension:{FileExtension}\n" +
                 $"Item Count:{ItemCount}\n" +
                 $"Photo Count:{PhotoCount}\n" +
                 $"incl. photos:{IncludePhotos}\n" +
                 $"incl. comments:{IncludeComments}\n" +
                 $"new page per item:{NewPagePerItem}\n" +
                 $"source:{NavigationSource}";
    }
}
