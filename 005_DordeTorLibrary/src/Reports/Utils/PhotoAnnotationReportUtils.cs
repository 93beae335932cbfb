using DordeTor.Library.DataModels.Reports;
using DordeTor.Utils.Extensions;
using System;

namespace DordeTor.Library.Reports.Utils
{
    public static class PhotoAnnotationReportUtils
    {
        /// <summary>
        /// Builds one sample photo annotation item for previews, with a placeholder thumbnail from
        /// the portrait service and fixed sample fields. The title uses the given number, so number
        /// 2 gives "Example Photo Annotation 2". Both dates are the current local time.
        /// </summary>
        public static PhotoAnnotationReportData GetDummyData(ReportDataContext context, int number, int photoCount)
        {
            PhotoAnnotationReportData dummyData = new PhotoAnnotationReportData(context.IncludePhotos)
            {
                PhotoAnnotationThumbnail = new DummyAnnotationPortrait(context.PortraitService),

                Uid = "123-456-789",
                Title = $"Example Photo Annotation {number}",
                SheetName = "AV0.01",
                CreatedDate = DateTime.Now.ToSimpleDateAndTimeFormat(),
                CreatedByEmail = "betty@builder.example",
                AnnotationColor = "#FF0000",
                UpdatedDate = DateTime.Now.ToSimpleDateAndTimeFormat()
            };

            // Photos are generated only when the context includes photos. Otherwise the Photos
            // property keeps its default value. When generated, they get photoCount entries
            // numbered under this item's number.
            if (context.IncludePhotos)
            {
                dummyData.Photos = PhotoReportUtils.GetDummyPhotosData(context, number, photoCount);
            }
            return dummyData;
        }
    }
}
