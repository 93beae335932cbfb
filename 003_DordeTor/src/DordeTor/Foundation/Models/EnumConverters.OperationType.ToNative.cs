/*
 * Converts the managed OperationType enum to and from its native Kotlin counterpart, carried as
 * SyncPushOperationsBaseOperationType__Internal handles. ToNative goes one way: it looks up the
 * matching Kotlin enum entry through the generated accessor tree on the Lib.instance singleton and
 * wraps the result as a KotlinRef. The two reverse helpers treat a zero pinned pointer as "no
 * value" and otherwise defer to ToManaged. ToManagedNullableAndDispose pairs that conversion with
 * releasing the stable pointer, so the handle passed to it must not be read again afterwards.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Extension that maps each OperationType member to its Kotlin enum entry and returns that
        /// entry wrapped in a typed KotlinRef. Nothing is cached, so every call runs the accessor
        /// and the wrap again. For example, OperationType.ModifyCalibration reaches the
        /// modify_Calibration case, invokes its Get accessor and returns the wrapped entry.
        /// </summary>
        public static KotlinRef<SyncPushOperationsBaseOperationType__Internal> ToNative(this OperationType type)
        {
            // C# does not require a switch on an enum to be exhaustive, so a new OperationType
            // member without a case here still compiles. It only fails at run time, by falling
            // through to the throw below.
            switch(type) {
                // Every case follows the same pattern: read the entry's Get accessor under the
                // operationType node of the native library, invoke it, and pass the result to
                // PinnedExtensions.Wrap with the internal handle type. A new case should copy this
                // shape exactly.
                case OperationType.NativePushOperation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.native_Push_Operation.Get.Invoke());
                // The placeholder member has its own native entry, separate from
                // NativePushOperation. Mixing up the two accessor names would send a different
                // operation type across the boundary without any error.
                case OperationType.NativePushOperationPlaceholder: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.native_Push_Operation_Placeholder.Get.Invoke());
                case OperationType.CreateComment: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Comment.Get.Invoke());
                case OperationType.CreateAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Annotation.Get.Invoke());
                case OperationType.ModifyAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Annotation.Get.Invoke());
                case OperationType.BatchModifyAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.batch_Modify_Annotation.Get.Invoke());
                case OperationType.DeleteAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Annotation.Get.Invoke());
                case OperationType.BatchDeleteAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.batch_Delete_Annotation.Get.Invoke());
                case OperationType.DesyncAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.desync_Annotation.Get.Invoke());
                // Legacy create and delete operations map to their own legacy_ entries rather than
                // to the plain create or delete entries. Keep the pairs distinct when editing.
                case OperationType.LegacyCreateAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.legacy_Create_Annotation.Get.Invoke());
                case OperationType.LegacyDeleteAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.legacy_Delete_Annotation.Get.Invoke());
                case OperationType.CreateLink: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Link.Get.Invoke());
                case OperationType.DeleteLink: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Link.Get.Invoke());
                case OperationType.LegacyCreateLink: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.legacy_Create_Link.Get.Invoke());
                case OperationType.LegacyDeleteLink: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.legacy_Delete_Link.Get.Invoke());
                // The accessor names are the managed member names split at word boundaries with
                // underscores, and each starts with a lower-case letter. For example,
                // CreateGgIssue becomes create_Gg_Issue. The prefixes are used exactly as they
                // appear.
                case OperationType.CreateGgIssue: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Issue.Get.Invoke());
                case OperationType.ModifyGgIssue: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Gg_Issue.Get.Invoke());
                case OperationType.CreatePtProgressLogs: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Pt_Progress_Logs.Get.Invoke());
                case OperationType.DeletePtObjectAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Pt_Object_Annotation.Get.Invoke());
                case OperationType.CreatePtObject: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Pt_Object.Get.Invoke());
                case OperationType.ModifyPtObject: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Pt_Object.Get.Invoke());
                case OperationType.CreateIssueAnnotation: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Issue_Annotation.Get.Invoke());
                // Relationship operations come in several variants: plain, Rfi, Asset, Photo and
                // 3lo. Each has its own entry. A managed member must use the accessor with the
                // same variant, not a nearby one.
                case OperationType.CreateRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Relationship.Get.Invoke());
                case OperationType.DeleteRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Relationship.Get.Invoke());
                case OperationType.DeleteRfiRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Rfi_Relationship.Get.Invoke());
                case OperationType.CreateGgSheetFavorite: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Sheet_Favorite.Get.Invoke());
                case OperationType.DeleteGgSheetFavorite: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Gg_Sheet_Favorite.Get.Invoke());
                case OperationType.ModifyGgRfi: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Gg_Rfi.Get.Invoke());
                case OperationType.ModifyGgRfiStatus: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Gg_Rfi_Status.Get.Invoke());
                case OperationType.CreateGgRfi: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Rfi.Get.Invoke());
                case OperationType.CreateGgPhoto: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Photo.Get.Invoke());
                case OperationType.ModifyGgPhoto: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Gg_Photo.Get.Invoke());
                case OperationType.DeleteGgPhoto: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Gg_Photo.Get.Invoke());
                case OperationType.DeleteGgIssue: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Gg_Issue.Get.Invoke());
                // The Pg and Gg photo-tag cases are separate members with separate native entries,
                // even though their names differ only in the prefix.
                case OperationType.CreatePgPhotoTag: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Pg_Photo_Tag.Get.Invoke());
                case OperationType.DeletePgPhotoTag: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Pg_Photo_Tag.Get.Invoke());
                case OperationType.CreateGgPhotoTag: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Photo_Tag.Get.Invoke());
                case OperationType.DeleteGgPhotoTag: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Gg_Photo_Tag.Get.Invoke());
                case OperationType.CreateAssetRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Asset_Relationship.Get.Invoke());
                case OperationType.CreateRfiRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Rfi_Relationship.Get.Invoke());
                case OperationType.DeleteAssetRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Asset_Relationship.Get.Invoke());
                case OperationType.CreateGgAsset: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Asset.Get.Invoke());
                case OperationType.DeleteGgAsset: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Gg_Asset.Get.Invoke());
                case OperationType.ModifyAsset: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Asset.Get.Invoke());
                case OperationType.ModifyMeeting: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Meeting.Get.Invoke());
                case OperationType.ModifyMeetingParticipant: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Meeting_Participant.Get.Invoke());
                case OperationType.CreateGgIssueComment: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Issue_Comment.Get.Invoke());
                case OperationType.CreateGgIssueReport: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Gg_Issue_Report.Get.Invoke());
                case OperationType.DeletePhotoRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Photo_Relationship.Get.Invoke());
                // A name that begins with a digit after the verb, such as Create3loRelationship,
                // keeps that digit in its accessor, create_3lo_Relationship.
                case OperationType.Create3loRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_3lo_Relationship.Get.Invoke());
                case OperationType.Delete3loRelationship: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_3lo_Relationship.Get.Invoke());
                case OperationType.CreateCalibration: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.create_Calibration.Get.Invoke());
                case OperationType.DeleteCalibration: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.delete_Calibration.Get.Invoke());
                // The last case. A member added to OperationType after this point needs a matching
                // line here, or its conversion will reach the throw.
                case OperationType.ModifyCalibration: return PinnedExtensions.Wrap<SyncPushOperationsBaseOperationType__Internal>(Lib.instance.kotlin.root.com.dordetor.galbevan.sync.push.operations.@base.operationType.modify_Calibration.Get.Invoke());
            }
            // This is reached by any value that matches no case, such as an integer cast to
            // OperationType that names no member, or a member added to the enum without a case
            // above. The caller gets NotImplementedException instead of a default or null handle.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A handle whose pinned pointer is IntPtr.Zero stands for an absent value and converts to
        /// null without calling ToManaged. Any other handle goes to ToManaged, and its result is
        /// lifted to the nullable type. The cast on the null branch lets the conditional expression
        /// type-check as OperationType?.
        /// </summary>
        public static OperationType? ToManagedNullable(this SyncPushOperationsBaseOperationType__Internal type)
            => type.pinned == IntPtr.Zero ? (OperationType?)null : type.ToManaged();

        /// <summary>
        /// Converts the handle and then releases its stable pointer, so the caller gives up the
        /// handle as part of the call. Use this variant when a native call returned a handle that
        /// nothing else will read. Use ToManagedNullable when the handle is still needed.
        /// </summary>
        public static OperationType? ToManagedNullableAndDispose(this SyncPushOperationsBaseOperationType__Internal type)
        {
            // The conversion runs inside try so that the finally block releases the pointer even
            // if ToManaged throws. Without it, a failed conversion would leave the native
            // reference held.
            try {
                // The return value is worked out before the finally block runs, so the conversion
                // always reads a live pointer. The release happens only after the managed value
                // has been produced.
                return type.ToManagedNullable();
            }
            finally {
                // A zero pointer has nothing to release, and it already converted to null above.
                // Skipping it here means DisposeStablePointer is never called with IntPtr.Zero.
                if (type.pinned != IntPtr.Zero) {
                    // The stable pointer is released through the same library singleton that
                    // produced it. After this line, type.pinned no longer refers to a held native
                    // object, so the handle must not be converted or passed on again.
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
    }
}
