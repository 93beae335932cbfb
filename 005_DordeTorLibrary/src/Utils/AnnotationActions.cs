namespace DordeTor.Library.Utils
{
    /// <summary>
    /// Permission-checked actions on annotations.
    /// </summary>
    public enum AnnotationActions {
        Add, // Place a stamp on a sheet
        Edit, // Move a stamp on a sheet, edit a stamp's comment
        Delete, // Delete a stamp from a sheet
        AddPhoto, // Add photo to a stamp
        PushMaster, // Make annotations more restrictive
        RemoveMaster // Trash the Master annotation
    }
}
