/*
 * Builds the list of field-report files to download from the flags given at construction.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Resources
{
    public class FieldReportsResourceGenerator : IResourceGenerator
    {
        private readonly DownloadTypes downloadType;

        public FieldReportsResourceGenerator(DownloadTypes downloadType)
        {
            this.downloadType = downloadType;
        }

        public Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var project = context.Project;
            IEnumerable<Resource> resources = new List<Resource>();

            // Both flags can be set; template files then come first, PDFs before thumbnails, and
            // instance files follow.
            if (downloadType.HasFlag(DownloadTypes.FieldReportTemplates))
            {
                resources = resources
                    .Concat(project.FieldReportTypes.Select(x => x.PdfResource).Where(x => x?.Url != null))
                    .Concat(project.FieldReportTypes.Select(x => x.ThumbnailResource).Where(x => x?.Url != null));
            }
            
            if (downloadType.HasFlag(DownloadTypes.FieldReportInstances))
            {
                resources = resources
                    .Concat(project.FieldReports.Select(x => x.Resource).Where(x => x?.Url != null))
                    .Concat(project.FieldReports.Select(x => x.ThumbnailResource).Where(x => x?.Url != null));
            }

            return resources.ToArray();
        }
    }
}
