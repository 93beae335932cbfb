/*
 * Pairs a sheet uid with an array of annotation entries for report generation, serialized as
 * sheet_uid and annotations.
 */
using System.Runtime.Serialization;
using DordeTor.Library.WireProtocol.AnnotationWires;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WirePhotoAnnotationFilters
    {
        [DataMember(Name = "sheet_uid")]
        public string SheetUid { get; set; }

        [DataMember(Name = "annotations")]
        public WirePhotoAnnotationForReportGeneration[] Annotations { get; set; }
    }
}
