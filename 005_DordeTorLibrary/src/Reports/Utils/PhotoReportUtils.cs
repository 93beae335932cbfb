using DordeTor.Library.DataModels.Reports;
using System;

namespace DordeTor.Library.Reports.Utils
{
    /// <summary>
    /// Creates sample photo entries for previews. Each entry has a placeholder image from the image
    /// service and a title built as group number dot index.
    /// </summary>
    public class PhotoReportUtils
    {
        /// <summary>
        /// Indexes start at zero. For example, initialNumber 3 with count 2 gives titles "Example
        /// Photo 3.0" and "Example Photo 3.1". A count of zero returns an empty array, and a
        /// negative count makes the array allocation throw OverflowException.
        /// </summary>
        public static PhotoReportData[] GetDummyPhotosData(ReportDataContext context, int initialNumber, int count = 2)
        {
            var reportData = new PhotoReportData[count];
            for (int i = 0; i < count; i++)
            {
                reportData[i] = GetDummyPhotoData(context, initialNumber, i, "Betty Builder");
            }

            return reportData;
        }

        public static PhotoReportData GetDummyPhotoData(ReportDataContext context, int groupCount, int photoCount, string exampleAuthor)
        {
            return new PhotoReportData()
            {
                IssuePhoto = new DummyReportPhoto(context.ImageService),
                Title = $"Example Photo {groupCount}.{photoCount}",
                CreatedDate = DateTime.Now,
                CreatedByName = exampleAuthor
            };
        }
    }
}
