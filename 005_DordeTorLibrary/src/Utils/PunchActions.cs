/*
 * Seven actions on a punch; Edit is 0 and the default.
 */
namespace DordeTor.Library.Utils {
    public enum PunchActions {
        Edit,
        AddPhoto,
        ChangeStatus,
        ChangeSheetAssociation,
        Close,
        Comment,
        Create
    }
}
