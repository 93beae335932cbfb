/*
 * Maps submittal field enums between their managed C# members and native Kotlin enum constants
 * reached through CodeGen.Lib.instance, where a native value is a struct holding a pinned pointer.
 * ToNative looks up the Kotlin constant for a managed member and wraps it in a KotlinRef, and a
 * null nullable becomes a wrapper whose pointer is IntPtr.Zero. ToManaged goes the other way by
 * fetching every constant of the matching Kotlin enum and comparing pointers, while
 * ToManagedNullable maps a zero pointer to null before that. The AndDispose variants run the same
 * conversion and then release the given pointer through DisposeStablePointer, so the native value
 * must not be used afterwards.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{

internal static partial class EnumConverters
{
        /// <summary>
        /// Identifies a native attachment field by pointer identity: the non-zero pinned pointer is
        /// compared with the pointer of each Kotlin constant in turn, and the first equal one
        /// decides the managed member. The incoming value is only read and never released here;
        /// ToManagedAndDispose is the variant that also frees it.
        /// </summary>
        public static GGSubmittalAttachmentModelField ToManaged(this CodeGen.ModelsSubmittalGGSubmittalAttachmentModelField__Internal type)
        {
            // A zero pointer is how the nullable ToNative overloads encode null, so this
            // non-nullable path rejects it; ToManagedNullable checks for zero before calling a
            // ToManaged method.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for {nameof(CodeGen)}.{nameof(CodeGen.ModelsSubmittalGGSubmittalAttachmentModelField__Internal)} was null");
            }
            // Every constant is fetched and wrapped before any comparison, and each using
            // declaration disposes its wrapper when the method exits, so the reference pointers
            // are released on every return path and on the final throw as well.
            var enumVtable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField;
            using var __enum__uid = enumVtable.uid.Get().Wrap();
            using var __enum__itemId = enumVtable.item_Id.Get().Wrap();
            using var __enum__name = enumVtable.name.Get().Wrap();
            using var __enum__isFileUploaded = enumVtable.is_File_Uploaded.Get().Wrap();
            using var __enum__url = enumVtable.url.Get().Wrap();
            using var __enum__asyncState = enumVtable.async_State.Get().Wrap();
            using var __enum__uploadUrn = enumVtable.upload_Urn.Get().Wrap();
            using var __enum__urn = enumVtable.urn.Get().Wrap();
            using var __enum__urnVersion = enumVtable.urn_Version.Get().Wrap();
            using var __enum__revisionFolderUrn = enumVtable.revision_Folder_Urn.Get().Wrap();
            using var __enum__isResponse = enumVtable.is_Response.Get().Wrap();
            using var __enum__revision = enumVtable.revision.Get().Wrap();
            using var __enum__urnTypeId = enumVtable.urn_Type_Id.Get().Wrap();
            using var __enum__categoryId = enumVtable.category_Id.Get().Wrap();
            using var __enum__attachmentTypeId = enumVtable.attachment_Type_Id.Get().Wrap();
            using var __enum__urnPage = enumVtable.urn_Page.Get().Wrap();
            using var __enum__resourceUrns = enumVtable.resource_Urns.Get().Wrap();
            using var __enum__createdBy = enumVtable.created_By.Get().Wrap();
            using var __enum__createdAt = enumVtable.created_At.Get().Wrap();
            using var __enum__updatedAt = enumVtable.updated_At.Get().Wrap();
            using var __enum__updatedBy = enumVtable.updated_By.Get().Wrap();
            using var __enum__isReview = enumVtable.is_Review.Get().Wrap();
            // Compares raw IntPtr values, not names or ordinals; a value matches the name branch
            // only if its pinned pointer equals the one held by __enum__name, and then Name is
            // returned.
            if (type.pinned == __enum__uid.Pinned)
            {
                return GGSubmittalAttachmentModelField.Uid;
            }
            else if (type.pinned == __enum__itemId.Pinned)
            {
                return GGSubmittalAttachmentModelField.ItemId;
            }
            else if (type.pinned == __enum__name.Pinned)
            {
                return GGSubmittalAttachmentModelField.Name;
            }
            else if (type.pinned == __enum__isFileUploaded.Pinned)
            {
                return GGSubmittalAttachmentModelField.IsFileUploaded;
            }
            else if (type.pinned == __enum__url.Pinned)
            {
                return GGSubmittalAttachmentModelField.Url;
            }
            else if (type.pinned == __enum__asyncState.Pinned)
            {
                return GGSubmittalAttachmentModelField.AsyncState;
            }
            else if (type.pinned == __enum__uploadUrn.Pinned)
            {
                return GGSubmittalAttachmentModelField.UploadUrn;
            }
            else if (type.pinned == __enum__urn.Pinned)
            {
                return GGSubmittalAttachmentModelField.Urn;
            }
            else if (type.pinned == __enum__urnVersion.Pinned)
            {
                return GGSubmittalAttachmentModelField.UrnVersion;
            }
            else if (type.pinned == __enum__revisionFolderUrn.Pinned)
            {
                return GGSubmittalAttachmentModelField.RevisionFolderUrn;
            }
            else if (type.pinned == __enum__isResponse.Pinned)
            {
                return GGSubmittalAttachmentModelField.IsResponse;
            }
            else if (type.pinned == __enum__revision.Pinned)
            {
                return GGSubmittalAttachmentModelField.Revision;
            }
            else if (type.pinned == __enum__urnTypeId.Pinned)
            {
                return GGSubmittalAttachmentModelField.UrnTypeId;
            }
            else if (type.pinned == __enum__categoryId.Pinned)
            {
                return GGSubmittalAttachmentModelField.CategoryId;
            }
            else if (type.pinned == __enum__attachmentTypeId.Pinned)
            {
                return GGSubmittalAttachmentModelField.AttachmentTypeId;
            }
            else if (type.pinned == __enum__urnPage.Pinned)
            {
                return GGSubmittalAttachmentModelField.UrnPage;
            }
            else if (type.pinned == __enum__resourceUrns.Pinned)
            {
                return GGSubmittalAttachmentModelField.ResourceUrns;
            }
            else if (type.pinned == __enum__createdBy.Pinned)
            {
                return GGSubmittalAttachmentModelField.CreatedBy;
            }
            else if (type.pinned == __enum__createdAt.Pinned)
            {
                return GGSubmittalAttachmentModelField.CreatedAt;
            }
            else if (type.pinned == __enum__updatedAt.Pinned)
            {
                return GGSubmittalAttachmentModelField.UpdatedAt;
            }
            else if (type.pinned == __enum__updatedBy.Pinned)
            {
                return GGSubmittalAttachmentModelField.UpdatedBy;
            }
            else if (type.pinned == __enum__isReview.Pinned)
            {
                return GGSubmittalAttachmentModelField.IsReview;
            }
            // Reached when the pointer is non-zero but equals none of the fetched constants, so an
            // unrecognised native value surfaces as an exception rather than as a default member.
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Converts and then releases the native value's stable pointer, for callers that hand over
        /// the native value and have no further use for it.
        /// </summary>
        public static GGSubmittalAttachmentModelField ToManagedAndDispose(this CodeGen.ModelsSubmittalGGSubmittalAttachmentModelField__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs in finally, so the pointer is released whether ToManaged returns a member
                // or throws.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Lets a nullable field cross into native code: null becomes a wrapper around IntPtr.Zero
        /// and a present value is delegated to the non-nullable overload below.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal> ToNative(this System.Nullable<GGSubmittalCommentModelField> type)
        {
            if (!type.HasValue)
            {
                // This wrapper carries no Kotlin constant, so the receiving side has to treat it
                // as null; passing it to ToManaged would throw ArgumentNullException.
                return new CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal{pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Fetches the Kotlin constant for the given comment field member and wraps it in a
        /// KotlinRef; the result is disposable, as the using declarations in ToManaged show, and
        /// disposing it is left to the caller.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal> ToNative(this GGSubmittalCommentModelField type)
        {
            switch (type)
            {
                // The managed-to-Kotlin pairing is fixed by these case labels; for example
                // CreatedAt yields the created_At constant and nothing else.
                case GGSubmittalCommentModelField.Uid:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.uid.Get().Wrap();
                case GGSubmittalCommentModelField.ItemId:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.item_Id.Get().Wrap();
                case GGSubmittalCommentModelField.Body:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.body.Get().Wrap();
                case GGSubmittalCommentModelField.CreatedBy:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.created_By.Get().Wrap();
                case GGSubmittalCommentModelField.CreatedAt:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.created_At.Get().Wrap();
                case GGSubmittalCommentModelField.UpdatedAt:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.updated_At.Get().Wrap();
                case GGSubmittalCommentModelField.UpdatedBy:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField.updated_By.Get().Wrap();
                // Reached by an integer cast to the enum that names no member, and by any member
                // added to the C# enum without a matching case here.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Null-aware reverse conversion, e.g. ToNative(null) gives pinned zero, which returns null
        /// here, while ToNative(Body) gives the body constant, which ToManaged turns back into Body
        /// when the pointers match. A non-zero unmatched pointer still throws
        /// NotImplementedException from ToManaged.
        /// </summary>
        public static System.Nullable<GGSubmittalCommentModelField> ToManagedNullable(this CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal type)
        {
            // A zero pointer returns before the Kotlin enum is touched, so no constants are
            // fetched for null values.
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Same conversion as ToManagedNullable, followed by releasing the pointer the caller
        /// passed in.
        /// </summary>
        public static System.Nullable<GGSubmittalCommentModelField> ToManagedNullableAndDispose(this CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The release is skipped for a zero pointer, which this method treats as null
                // rather than as a native value to free.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Same pointer-comparison scheme as the attachment converter above, checked over the seven
        /// comment field constants.
        /// </summary>
        public static GGSubmittalCommentModelField ToManaged(this CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for {nameof(CodeGen)}.{nameof(CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal)} was null");
            }
            // The fetched wrappers are disposed by their using declarations at method exit; as
            // long as the constants hold distinct pointers, the order of the checks below does not
            // change the result.
            var enumVtable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCommentModelField;
            using var __enum__uid = enumVtable.uid.Get().Wrap();
            using var __enum__itemId = enumVtable.item_Id.Get().Wrap();
            using var __enum__body = enumVtable.body.Get().Wrap();
            using var __enum__createdBy = enumVtable.created_By.Get().Wrap();
            using var __enum__createdAt = enumVtable.created_At.Get().Wrap();
            using var __enum__updatedAt = enumVtable.updated_At.Get().Wrap();
            using var __enum__updatedBy = enumVtable.updated_By.Get().Wrap();
            if (type.pinned == __enum__uid.Pinned)
            {
                return GGSubmittalCommentModelField.Uid;
            }
            else if (type.pinned == __enum__itemId.Pinned)
            {
                return GGSubmittalCommentModelField.ItemId;
            }
            else if (type.pinned == __enum__body.Pinned)
            {
                return GGSubmittalCommentModelField.Body;
            }
            else if (type.pinned == __enum__createdBy.Pinned)
            {
                return GGSubmittalCommentModelField.CreatedBy;
            }
            else if (type.pinned == __enum__createdAt.Pinned)
            {
                return GGSubmittalCommentModelField.CreatedAt;
            }
            else if (type.pinned == __enum__updatedAt.Pinned)
            {
                return GGSubmittalCommentModelField.UpdatedAt;
            }
            else if (type.pinned == __enum__updatedBy.Pinned)
            {
                return GGSubmittalCommentModelField.UpdatedBy;
            }
            // Thrown for a non-zero pointer equal to none of the seven constants.
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Converts and then frees the pointer in finally, so it is released even when ToManaged
        /// throws.
        /// </summary>
        public static GGSubmittalCommentModelField ToManagedAndDispose(this CodeGen.ModelsSubmittalGGSubmittalCommentModelField__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Nullable entry point for custom response fields: null maps to a zero-pointer wrapper,
        /// and a present value goes to the switch below.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal> ToNative(this System.Nullable<GGSubmittalCustomResponseModelField> type)
        {
            if (!type.HasValue)
            {
                // The zero pointer is the null marker that ToManagedNullable and
                // ToManagedNullableAndDispose check for.
                return new CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal{pinned = IntPtr.Zero}.Wrap();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Fetches the Kotlin constant for one of the ten custom response field members and wraps
        /// it; the caller is left to dispose the returned reference.
        /// </summary>
        public static CodeGen.KotlinRef<CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal> ToNative(this GGSubmittalCustomResponseModelField type)
        {
            switch (type)
            {
                case GGSubmittalCustomResponseModelField.Uid:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.uid.Get().Wrap();
                // Value here is a member of the field enum naming the Kotlin value constant, not
                // the Nullable<T>.Value property used in the overload above.
                case GGSubmittalCustomResponseModelField.Value:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.value.Get().Wrap();
                case GGSubmittalCustomResponseModelField.PlatformId:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.platform_Id.Get().Wrap();
                case GGSubmittalCustomResponseModelField.IsActive:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.is_Active.Get().Wrap();
                case GGSubmittalCustomResponseModelField.CategoryId:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.category_Id.Get().Wrap();
                case GGSubmittalCustomResponseModelField.IsApproval:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.is_Approval.Get().Wrap();
                case GGSubmittalCustomResponseModelField.CreatedBy:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.created_By.Get().Wrap();
                case GGSubmittalCustomResponseModelField.CreatedAt:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.created_At.Get().Wrap();
                case GGSubmittalCustomResponseModelField.UpdatedAt:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.updated_At.Get().Wrap();
                case GGSubmittalCustomResponseModelField.UpdatedBy:
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField.updated_By.Get().Wrap();
                default:
                    // An undefined enum value, or a member without a case, ends here instead of
                    // producing a native reference.
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null for a zero pointer and otherwise defers to ToManaged, which can still throw
        /// for an unrecognised pointer.
        /// </summary>
        public static System.Nullable<GGSubmittalCustomResponseModelField> ToManagedNullable(this CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }
        /// <summary>
        /// Converts with null handling and then frees the pointer when one was given.
        /// </summary>
        public static System.Nullable<GGSubmittalCustomResponseModelField> ToManagedNullableAndDispose(this CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Zero is the null marker, so there is no pointer to release in that case.
                if (type.pinned != IntPtr.Zero)
                {
                    CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Recovers the managed custom response field by comparing the incoming pointer with the
        /// pointers of all ten Kotlin constants.
        /// </summary>
        public static GGSubmittalCustomResponseModelField ToManaged(this CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal type)
        {
            // Rejects the zero pointer that the nullable ToNative overload uses for null.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for {nameof(CodeGen)}.{nameof(CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal)} was null");
            }
            // All ten constants are fetched before comparing, and each using declaration releases
            // its wrapper on exit, whichever branch returns.
            var enumVtable = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomResponseModelField;
            using var __enum__uid = enumVtable.uid.Get().Wrap();
            using var __enum__value = enumVtable.value.Get().Wrap();
            using var __enum__platformId = enumVtable.platform_Id.Get().Wrap();
            using var __enum__isActive = enumVtable.is_Active.Get().Wrap();
            using var __enum__categoryId = enumVtable.category_Id.Get().Wrap();
            using var __enum__isApproval = enumVtable.is_Approval.Get().Wrap();
            using var __enum__createdBy = enumVtable.created_By.Get().Wrap();
            using var __enum__createdAt = enumVtable.created_At.Get().Wrap();
            using var __enum__updatedAt = enumVtable.updated_At.Get().Wrap();
            using var __enum__updatedBy = enumVtable.updated_By.Get().Wrap();
            // The first constant whose pointer equals the incoming one decides the result, e.g. a
            // pointer equal to __enum__isApproval.Pinned yields IsApproval.
            if (type.pinned == __enum__uid.Pinned)
            {
                return GGSubmittalCustomResponseModelField.Uid;
            }
            else if (type.pinned == __enum__value.Pinned)
            {
                return GGSubmittalCustomResponseModelField.Value;
            }
            else if (type.pinned == __enum__platformId.Pinned)
            {
                return GGSubmittalCustomResponseModelField.PlatformId;
            }
            else if (type.pinned == __enum__isActive.Pinned)
            {
                return GGSubmittalCustomResponseModelField.IsActive;
            }
            else if (type.pinned == __enum__categoryId.Pinned)
            {
                return GGSubmittalCustomResponseModelField.CategoryId;
            }
            else if (type.pinned == __enum__isApproval.Pinned)
            {
                return GGSubmittalCustomResponseModelField.IsApproval;
            }
            else if (type.pinned == __enum__createdBy.Pinned)
            {
                return GGSubmittalCustomResponseModelField.CreatedBy;
            }
            else if (type.pinned == __enum__createdAt.Pinned)
            {
                return GGSubmittalCustomResponseModelField.CreatedAt;
            }
            else if (type.pinned == __enum__updatedAt.Pinned)
            {
                return GGSubmittalCustomResponseModelField.UpdatedAt;
            }
            else if (type.pinned == __enum__updatedBy.Pinned)
            {
                return GGSubmittalCustomResponseModelField.UpdatedBy;
            }
            // Thrown when the non-zero pointer matches none of the ten fetched constants.
            throw new NotImplementedException("Not implemented");
        }
        /// <summary>
        /// Converts and then frees the native value's pointer, leaving the value unusable
        /// afterwards.
        /// </summary>
        public static GGSubmittalCustomResponseModelField ToManagedAndDispose(this CodeGen.ModelsSubmittalGGSubmittalCustomResponseModelField__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // The finally block releases the pointer whether ToManaged returns or throws.
                CodeGen.Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
}
}
