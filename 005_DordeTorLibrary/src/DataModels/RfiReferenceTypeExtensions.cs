/*
 * Maps an RFI ReferenceType to the FieldReportReferenceType of the same name, and any value not
 * listed falls back to None.
 */
namespace DordeTor.Library.DataModels
{
    public static class RfiReferenceTypeExtensions
    {
        public static FieldReportReferenceType ToFieldReportReferenceType(this ReferenceType referenceType)
        {
            switch (referenceType)
            {
                case ReferenceType.Attachment: return FieldReportReferenceType.Attachment;
                case ReferenceType.Photo: return FieldReportReferenceType.Photo;
                case ReferenceType.Snapshot: return FieldReportReferenceType.Snapshot;
                // Task is kept as Task here, whereas RfiReference's conversion to NewReferenceType
                // sends Task to None.
                case ReferenceType.Task: return FieldReportReferenceType.Task;
                case ReferenceType.Form: return FieldReportReferenceType.Form;
                default: return FieldReportReferenceType.None;
            }
        }
    }
}
