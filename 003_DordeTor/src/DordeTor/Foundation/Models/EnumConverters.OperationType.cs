/*
 * Converts a native operation-type handle into the managed OperationType enum, and a nullable
 * managed RollbackReason into its native form. ToManaged fetches a handle for every operation-type
 * constant from the library's vtable and compares pointers until one matches. ToManagedAndDispose
 * wraps ToManaged and then releases the incoming stable pointer whether or not the conversion
 * succeeded. ToNative maps null to a zero-pointer wrapper and otherwise hands off to the
 * non-nullable overload.
 */
namespace DordeTor.Foundation.Models {
    using System;
    internal static partial class EnumConverters {
        /// <summary>
        /// Resolves the enum by pointer identity rather than by any name or ordinal, so the
        /// caller's handle must be the same pinned pointer that Get() yields for that constant. The
        /// incoming pointer is only read here; releasing it is left to the caller or to
        /// ToManagedAndDispose.
        /// </summary>
        public static OperationType ToManaged(this CodeGen.SyncPushOperationsBaseOperationType__Internal type) {
            // A zero pointer is the null marker for this handle type, which is the same encoding
            // ToNative below produces for a null value, so it is rejected before any vtable
            // lookups happen.
            if (type.pinned == System.IntPtr.Zero) {
                throw new ArgumentNullException("type", "Enum value for CodeGen.SyncPushOperationsBaseOperationType__Internal was null");
            }
            // The vtable exposes one accessor per enum constant, and each accessor is read once
            // per call.
            var vtable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType;
            // All 54 constants, tmp0 through tmp53, are fetched and wrapped before any comparison,
            // so each call pays for every lookup even when the first check matches. The using
            // declarations dispose every wrapper when the method exits, whether it returns or
            // throws.
            using var tmp0 = vtable.native_Push_Operation.Get().Wrap();
            using var tmp1 = vtable.native_Push_Operation_Placeholder.Get().Wrap();
            using var tmp2 = vtable.create_Comment.Get().Wrap();
            using var tmp3 = vtable.create_Annotation.Get().Wrap();
            using var tmp4 = vtable.modify_Annotation.Get().Wrap();
            using var tmp5 = vtable.batch_Modify_Annotation.Get().Wrap();
            using var tmp6 = vtable.delete_Annotation.Get().Wrap();
            using var tmp7 = vtable.batch_Delete_Annotation.Get().Wrap();
            using var tmp8 = vtable.desync_Annotation.Get().Wrap();
            using var tmp9 = vtable.legacy_Create_Annotation.Get().Wrap();
            using var tmp10 = vtable.legacy_Delete_Annotation.Get().Wrap();
            using var tmp11 = vtable.create_Link.Get().Wrap();
            using var tmp12 = vtable.delete_Link.Get().Wrap();
            using var tmp13 = vtable.legacy_Create_Link.Get().Wrap();
            using var tmp14 = vtable.legacy_Delete_Link.Get().Wrap();
            // The fetch order here matches the order of the checks below: tmp15 is compared
            // against CreateGgIssue, tmp16 against ModifyGgIssue, and so on down the list.
            using var tmp15 = vtable.create_Gg_Issue.Get().Wrap();
            using var tmp16 = vtable.modify_Gg_Issue.Get().Wrap();
            using var tmp17 = vtable.create_Pt_Progress_Logs.Get().Wrap();
            using var tmp18 = vtable.delete_Pt_Object_Annotation.Get().Wrap();
            using var tmp19 = vtable.create_Pt_Object.Get().Wrap();
            using var tmp20 = vtable.modify_Pt_Object.Get().Wrap();
            using var tmp21 = vtable.create_Issue_Annotation.Get().Wrap();
            using var tmp22 = vtable.create_Relationship.Get().Wrap();
            using var tmp23 = vtable.delete_Relationship.Get().Wrap();
            using var tmp24 = vtable.delete_Rfi_Relationship.Get().Wrap();
            using var tmp25 = vtable.create_Gg_Sheet_Favorite.Get().Wrap();
            using var tmp26 = vtable.delete_Gg_Sheet_Favorite.Get().Wrap();
            using var tmp27 = vtable.modify_Gg_Rfi.Get().Wrap();
            using var tmp28 = vtable.modify_Gg_Rfi_Status.Get().Wrap();
            using var tmp29 = vtable.create_Gg_Rfi.Get().Wrap();
            using var tmp30 = vtable.create_Gg_Photo.Get().Wrap();
            using var tmp31 = vtable.modify_Gg_Photo.Get().Wrap();
            using var tmp32 = vtable.delete_Gg_Photo.Get().Wrap();
            using var tmp33 = vtable.delete_Gg_Issue.Get().Wrap();
            using var tmp34 = vtable.create_Pg_Photo_Tag.Get().Wrap();
            using var tmp35 = vtable.delete_Pg_Photo_Tag.Get().Wrap();
            using var tmp36 = vtable.create_Gg_Photo_Tag.Get().Wrap();
            using var tmp37 = vtable.delete_Gg_Photo_Tag.Get().Wrap();
            using var tmp38 = vtable.create_Asset_Relationship.Get().Wrap();
            using var tmp39 = vtable.create_Rfi_Relationship.Get().Wrap();
            using var tmp40 = vtable.delete_Asset_Relationship.Get().Wrap();
            using var tmp41 = vtable.create_Gg_Asset.Get().Wrap();
            using var tmp42 = vtable.delete_Gg_Asset.Get().Wrap();
            using var tmp43 = vtable.modify_Asset.Get().Wrap();
            using var tmp44 = vtable.modify_Meeting.Get().Wrap();
            using var tmp45 = vtable.modify_Meeting_Participant.Get().Wrap();
            using var tmp46 = vtable.create_Gg_Issue_Comment.Get().Wrap();
            using var tmp47 = vtable.create_Gg_Issue_Report.Get().Wrap();
            using var tmp48 = vtable.delete_Photo_Relationship.Get().Wrap();
            using var tmp49 = vtable.create_3lo_Relationship.Get().Wrap();
            using var tmp50 = vtable.delete_3lo_Relationship.Get().Wrap();
            using var tmp51 = vtable.create_Calibration.Get().Wrap();
            using var tmp52 = vtable.delete_Calibration.Get().Wrap();
            // tmp53 is the last handle fetched. Adding a constant needs a new fetch here and a
            // matching check before the final throw, or that value will fall through to
            // NotImplementedException.
            using var tmp53 = vtable.modify_Calibration.Get().Wrap();
            // Checks run top to bottom and the first equal pointer wins. For example, if
            // type.pinned equals tmp2.Pinned, the checks against tmp0 and tmp1 fail and
            // CreateComment is returned. If two accessors ever yielded the same pointer, the
            // earlier constant would shadow the later one.
            if (type.pinned == tmp0.Pinned) {
                return OperationType.NativePushOperation;
            }
            if (type.pinned == tmp1.Pinned) {
                return OperationType.NativePushOperationPlaceholder;
            }
            if (type.pinned == tmp2.Pinned) {
                return OperationType.CreateComment;
            }
            if (type.pinned == tmp3.Pinned) {
                return OperationType.CreateAnnotation;
            }
            if (type.pinned == tmp4.Pinned) {
                return OperationType.ModifyAnnotation;
            }
            if (type.pinned == tmp5.Pinned) {
                return OperationType.BatchModifyAnnotation;
            }
            if (type.pinned == tmp6.Pinned) {
                return OperationType.DeleteAnnotation;
            }
            if (type.pinned == tmp7.Pinned) {
                return OperationType.BatchDeleteAnnotation;
            }
            if (type.pinned == tmp8.Pinned) {
                return OperationType.DesyncAnnotation;
            }
            if (type.pinned == tmp9.Pinned) {
                return OperationType.LegacyCreateAnnotation;
            }
            if (type.pinned == tmp10.Pinned) {
                return OperationType.LegacyDeleteAnnotation;
            }
            if (type.pinned == tmp11.Pinned) {
                return OperationType.CreateLink;
            }
            if (type.pinned == tmp12.Pinned) {
                return OperationType.DeleteLink;
            }
            if (type.pinned == tmp13.Pinned) {
                return OperationType.LegacyCreateLink;
            }
            if (type.pinned == tmp14.Pinned) {
                return OperationType.LegacyDeleteLink;
            }
            if (type.pinned == tmp15.Pinned) {
                return OperationType.CreateGgIssue;
            }
            if (type.pinned == tmp16.Pinned) {
                return OperationType.ModifyGgIssue;
            }
            if (type.pinned == tmp17.Pinned) {
                // The same pattern continues here: tmp17 maps to CreatePtProgressLogs, and each
                // branch returns directly, so no later handle is compared once a match is found.
                return OperationType.CreatePtProgressLogs;
            }
            if (type.pinned == tmp18.Pinned) {
                return OperationType.DeletePtObjectAnnotation;
            }
            if (type.pinned == tmp19.Pinned) {
                return OperationType.CreatePtObject;
            }
            if (type.pinned == tmp20.Pinned) {
                return OperationType.ModifyPtObject;
            }
            if (type.pinned == tmp21.Pinned) {
                return OperationType.CreateIssueAnnotation;
            }
            if (type.pinned == tmp22.Pinned) {
                return OperationType.CreateRelationship;
            }
            if (type.pinned == tmp23.Pinned) {
                return OperationType.DeleteRelationship;
            }
            if (type.pinned == tmp24.Pinned) {
                return OperationType.DeleteRfiRelationship;
            }
            if (type.pinned == tmp25.Pinned) {
                return OperationType.CreateGgSheetFavorite;
            }
            if (type.pinned == tmp26.Pinned) {
                return OperationType.DeleteGgSheetFavorite;
            }
            if (type.pinned == tmp27.Pinned) {
                return OperationType.ModifyGgRfi;
            }
            if (type.pinned == tmp28.Pinned) {
                return OperationType.ModifyGgRfiStatus;
            }
            if (type.pinned == tmp29.Pinned) {
                return OperationType.CreateGgRfi;
            }
            if (type.pinned == tmp30.Pinned) {
                return OperationType.CreateGgPhoto;
            }
            if (type.pinned == tmp31.Pinned) {
                return OperationType.ModifyGgPhoto;
            }
            if (type.pinned == tmp32.Pinned) {
                return OperationType.DeleteGgPhoto;
            }
            if (type.pinned == tmp33.Pinned) {
                return OperationType.DeleteGgIssue;
            }
            if (type.pinned == tmp34.Pinned) {
                return OperationType.CreatePgPhotoTag;
            }
            if (type.pinned == tmp35.Pinned) {
                return OperationType.DeletePgPhotoTag;
            }
            if (type.pinned == tmp36.Pinned) {
                return OperationType.CreateGgPhotoTag;
            }
            if (type.pinned == tmp37.Pinned) {
                return OperationType.DeleteGgPhotoTag;
            }
            if (type.pinned == tmp38.Pinned) {
                return OperationType.CreateAssetRelationship;
            }
            if (type.pinned == tmp39.Pinned) {
                return OperationType.CreateRfiRelationship;
            }
            if (type.pinned == tmp40.Pinned) {
                return OperationType.DeleteAssetRelationship;
            }
            if (type.pinned == tmp41.Pinned) {
                return OperationType.CreateGgAsset;
            }
            if (type.pinned == tmp42.Pinned) {
                return OperationType.DeleteGgAsset;
            }
            if (type.pinned == tmp43.Pinned) {
                return OperationType.ModifyAsset;
            }
            if (type.pinned == tmp44.Pinned) {
                return OperationType.ModifyMeeting;
            }
            if (type.pinned == tmp45.Pinned) {
                return OperationType.ModifyMeetingParticipant;
            }
            if (type.pinned == tmp46.Pinned) {
                return OperationType.CreateGgIssueComment;
            }
            if (type.pinned == tmp47.Pinned) {
                return OperationType.CreateGgIssueReport;
            }
            if (type.pinned == tmp48.Pinned) {
                return OperationType.DeletePhotoRelationship;
            }
            if (type.pinned == tmp49.Pinned) {
                // Names beginning with a digit, such as 3lo, keep that digit in the managed enum
                // member (Create3loRelationship), since only the leading word carries the case
                // change.
                return OperationType.Create3loRelationship;
            }
            if (type.pinned == tmp50.Pinned) {
                return OperationType.Delete3loRelationship;
            }
            if (type.pinned == tmp51.Pinned) {
                return OperationType.CreateCalibration;
            }
            if (type.pinned == tmp52.Pinned) {
                return OperationType.DeleteCalibration;
            }
            if (type.pinned == tmp53.Pinned) {
                return OperationType.ModifyCalibration;
            }
            // Reached only when the pointer is non-zero but equals none of the 54 handles, for
            // example a handle to a constant that has no branch above. The error is raised before
            // the using scope ends, so the wrappers are still disposed.
            throw new System.NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Use this overload when the caller owns the incoming stable pointer and has no further
        /// use for it after conversion. Calling ToManaged alone leaves that pointer alive.
        /// </summary>
        public static OperationType ToManagedAndDispose(this CodeGen.SyncPushOperationsBaseOperationType__Internal type) {
            try {
                return ToManaged(type);
            } finally {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Builds the native counterpart of an optional rollback reason, returned as a KotlinRef
        /// wrapper around the internal struct.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.SyncPushOperationsBaseRollbackReason__Internal> ToNative(this RollbackReason? type) {
            // A null reason is encoded as a struct whose pinned field is zero, with no vtable
            // lookup. This is the same zero-pointer convention that ToManaged treats as a null
            // handle.
            if (type is null) {
                return new CodeGen.SyncPushOperationsBaseRollbackReason__Internal { pinned = System.IntPtr.Zero }.Wrap();
            }
            // A non-null value is unwrapped and passed to the overload that takes a
            // RollbackReason, so the null case is the only one handled in this method.
            return ToNative(type.Value);
        }
    }
}
