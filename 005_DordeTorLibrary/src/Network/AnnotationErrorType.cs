/*
 * Kinds of annotation error with fixed values 0 to 6; an unset value reads as MissingStamp.
 */
namespace DordeTor.Library.Network
{
    public enum AnnotationErrorType
    {
        MissingStamp = 0,
        InvalidAnnotationType = 1,
        MissingPhoto = 2,
        MissingPunchPhoto = 3,
        MissingImportantData = 4,
        MissingSheet = 5,
        MissingTaskList = 6
    }
}
