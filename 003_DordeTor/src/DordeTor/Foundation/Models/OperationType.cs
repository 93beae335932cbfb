/*
 * Operation kinds numbered from 0 in declaration order, with Create, Modify, Delete, Batch, Legacy
 * and placeholder variants listed side by side for many entities; values depend on position, so
 * adding a member anywhere but the end shifts every value after it.
 */
namespace DordeTor.Foundation.Models
{
    public enum OperationType
    {
        /// <summary>
        /// NativePushOperation is 0, so a default OperationType is this member; ModifyCalibration
        /// is last at 53.
        /// </summary>
        NativePushOperation,
        NativePushOperationPlaceholder,
        CreateComment,
        CreateAnnotation,
        ModifyAnnotation,
        BatchModifyAnnotation,
        DeleteAnnotation,
        BatchDeleteAnnotation,
        DesyncAnnotation,
        /// <summary>
        /// The Legacy entries are separate members with their own values, not aliases of
        /// CreateAnnotation or CreateLink.
        /// </summary>
        LegacyCreateAnnotation,
        LegacyDeleteAnnotation,
        CreateLink,
        DeleteLink,
        LegacyCreateLink,
        LegacyDeleteLink,
        CreateGgIssue,
        ModifyGgIssue,
        CreatePtProgressLogs,
        DeletePtObjectAnnotation,
        CreatePtObject,
        ModifyPtObject,
        CreateIssueAnnotation,
        CreateRelationship,
        DeleteRelationship,
        DeleteRfiRelationship,
        CreateGgSheetFavorite,
        DeleteGgSheetFavorite,
        ModifyGgRfi,
        ModifyGgRfiStatus,
        CreateGgRfi,
        CreateGgPhoto,
        ModifyGgPhoto,
        DeleteGgPhoto,
        DeleteGgIssue,
        CreatePgPhotoTag,
        DeletePgPhotoTag,
        CreateGgPhotoTag,
        DeleteGgPhotoTag,
        CreateAssetRelationship,
        CreateRfiRelationship,
        DeleteAssetRelationship,
        CreateGgAsset,
        DeleteGgAsset,
        ModifyAsset,
        ModifyMeeting,
        ModifyMeetingParticipant,
        CreateGgIssueComment,
        CreateGgIssueReport,
        DeletePhotoRelationship,
        Create3loRelationship,
        Delete3loRelationship,
        CreateCalibration,
        DeleteCalibration,
        ModifyCalibration
    }
}
