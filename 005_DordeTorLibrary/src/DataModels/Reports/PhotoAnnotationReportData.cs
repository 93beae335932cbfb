/*
 * Report data for one photo annotation, with the photo flag fixed at construction.
 */
using System.Linq;
using DordeTor.Library.Reports;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.DataModels.Reports
{
    public class PhotoAnnotationReportData : ReactiveBaseObject, IReportData
    {
        public string Title { get; set; }
        public string SheetName { get; set; }
        public string CreatedDate { get; set; }
        public string CreatedByEmail { get; set; }
        public string Layers { get; set; }
        public string AnnotationColor { get; set; }
        public string UpdatedDate { get; set; }
        public IAnnotationPortrait PhotoAnnotationThumbnail { get; set; }
        public PhotoReportData[] Photos { get; set; }
        public int NumberOfPhotos => Photos?.Length ?? 0;
        /// <summary>
        /// Photos are shown only when the constructor allowed them and the array is non-null and
        /// non-empty; NumberOfPhotos ignores the flag, so with the flag false and three photos it
        /// is 3 while HasPhotos is false.
        /// </summary>
        public bool HasPhotos => shouldIncludePhotos && Photos?.Any() == true;
        public bool IsLast { get; set; }

        public PhotoAnnotationReportData(bool shouldIncludePhotos)
        {
            this.shouldIncludePhotos = shouldIncludePhotos;
        }

        private readonly bool shouldIncludePhotos;
    }
}
