/*
 * Holds one annotation error: its error type and the identifiers of the sheet and object involved,
 * all set once by the constructor.
 */
namespace DordeTor.Library.Network
{
    public class AnnotationError
    {
        public AnnotationErrorType ErrorType { get; }
        public string SheetId { get; }
        public string ObjectId { get; }

        public AnnotationError(AnnotationErrorType type, string sheetId, string objectId)
        {
            ErrorType = type;
            SheetId = sheetId;
            ObjectId = objectId;
        }
    }
}
