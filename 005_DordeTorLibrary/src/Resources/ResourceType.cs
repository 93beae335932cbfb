/*
 * Thirteen kinds of downloadable resource; Project is 0 and thus the default.
 */
namespace DordeTor.Library.Resources
{
    public enum ResourceType {
        Project,
        SheetPug,
        Photo,
        PhotoThumbnail,
        Attachment,
        Snapshot,
        SnapshotThumbnail,
        FieldReportPdf,
        FieldReportThumbnail,
        UserPhoto,
        UserPhotoThumbnail,
        Bim,
        SheetPdf
    }
}
