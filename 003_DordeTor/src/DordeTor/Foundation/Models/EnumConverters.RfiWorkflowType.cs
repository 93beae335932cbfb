/*
 * Converts between managed C# enum values and handles to matching enum entries exposed through
 * Lib.instance, in both directions. ToNative picks an entry with a switch and wraps its handle.
 * ToManaged compares the incoming pointer with each entry's pointer and returns the first match. A
 * zero pointer stands for a null value: the nullable overloads produce it and read it back as
 * null. The AndDispose variants release the incoming stable pointer in a finally block after
 * conversion, so a value handed over from the native side is freed even when conversion throws.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Converts a nullable role handle and then frees it. It reads the value first and releases
        /// the handle afterwards, because the pointer must still be valid for the comparison inside
        /// ToManaged.
        /// </summary>
        public static RfiWorkflowRole? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiWorkflowRole__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Skips the release for a zero pointer, which stands for null and has no stable
                // pointer behind it.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Maps a role handle to RfiWorkflowRole by pointer comparison. A zero pointer throws
        /// ArgumentNullException. A pointer that matches none of the four entries throws
        /// NotImplementedException.
        /// </summary>
        public static RfiWorkflowRole ToManaged(this ModelsRfiRfiEnumsRfiWorkflowRole__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", $"Enum value for {nameof(ModelsRfiRfiEnumsRfiWorkflowRole__Internal)} was null");
            }
            // Takes the enum's accessor once so that each entry getter below is reached from the
            // same object.
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowRole;
            // Each entry handle is fetched and wrapped only for the comparison. The using blocks
            // dispose all four when the method returns or throws, so nothing fetched here outlives
            // the call.
            using (var sc = enumType.sc.Get().Wrap()) using (var gc = enumType.gc.Get().Wrap()) using (var cm = enumType.cm.Get().Wrap()) using (var arch = enumType.arch.Get().Wrap())
            {
                // Matching compares raw pointer values. The checks run in order Sc, Gc, Cm, Arch,
                // and the first equal pointer decides the result.
                if (type.pinned == sc.Pinned)
                {
                    return RfiWorkflowRole.Sc;
                }

                if (type.pinned == gc.Pinned)
                {
                    return RfiWorkflowRole.Gc;
                }

                if (type.pinned == cm.Pinned)
                {
                    return RfiWorkflowRole.Cm;
                }

                if (type.pinned == arch.Pinned)
                {
                    return RfiWorkflowRole.Arch;
                }

                // Reached when the pointer is non-zero but equals none of the fetched entries.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Non-nullable counterpart of the method above. Here the finally always calls
        /// DisposeStablePointer on the incoming pointer, whether ToManaged returned or threw, so
        /// the caller must not use or release the handle again afterwards.
        /// </summary>
        public static RfiWorkflowRole ToManagedAndDispose(this ModelsRfiRfiEnumsRfiWorkflowRole__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Converts a nullable workflow type for the native side. For example, a null
        /// RfiWorkflowType? yields a wrapper whose pinned field is zero, and passing that struct to
        /// ToManagedNullable gives back null.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiWorkflowType__Internal> ToNative(this RfiWorkflowType? type)
        {
            if (type == null)
            {
                // A zero pointer is how null is written. The wrapper is returned as is, without
                // fetching any enum entry.
                return new ModelsRfiRfiEnumsRfiWorkflowType__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            // A non-null value is unwrapped and passed to the non-nullable overload, so both
            // overloads map values in the same way.
            return ((RfiWorkflowType)type).ToNative();
        }

        /// <summary>
        /// Selects the native entry for each managed value. The returned wrapper is not disposed
        /// here; ownership passes to the caller.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiWorkflowType__Internal> ToNative(this RfiWorkflowType type)
        {
            switch (type)
            {
                case RfiWorkflowType.Us:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowType.us.Get().Wrap();
                case RfiWorkflowType.Eu:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowType.eu.Get().Wrap();
                // Any value outside Us and Eu, such as an integer cast to the enum, ends here
                // rather than producing a handle.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null for a zero pointer. Any other pointer goes to ToManaged, so an unknown
        /// non-zero pointer still throws.
        /// </summary>
        public static RfiWorkflowType? ToManagedNullable(this ModelsRfiRfiEnumsRfiWorkflowType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Same shape as the role version above: convert first, then release the handle only when
        /// it is non-zero.
        /// </summary>
        public static RfiWorkflowType? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiWorkflowType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero pointer means null was passed, so there is nothing to free.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Reads a workflow type handle back. For example, a handle made by
        /// ToNative(RfiWorkflowType.Eu) fails the comparison with us, matches eu, and returns Eu.
        /// </summary>
        public static RfiWorkflowType ToManaged(this ModelsRfiRfiEnumsRfiWorkflowType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", $"Enum value for {nameof(ModelsRfiRfiEnumsRfiWorkflowType__Internal)} was null");
            }
            // The accessor is read once here and used for both entry fetches below.
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowType;
            // Both entry handles are disposed by the using blocks once the comparison is done.
            using (var us = enumType.us.Get().Wrap()) using (var eu = enumType.eu.Get().Wrap())
            {
                // Us is tested before Eu. Only the order of the checks decides which value wins if
                // two pointers were equal.
                if (type.pinned == us.Pinned)
                {
                    return RfiWorkflowType.Us;
                }

                if (type.pinned == eu.Pinned)
                {
                    return RfiWorkflowType.Eu;
                }

                // A non-zero pointer that matches neither entry lands here.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Frees the incoming pointer in the finally block, after ToManaged has read it or thrown.
        /// The handle is therefore consumed by this call.
        /// </summary>
        public static RfiWorkflowType ToManagedAndDispose(this ModelsRfiRfiEnumsRfiWorkflowType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a wrapper with a zero pointer. A non-null value goes to the overload below.
        /// </summary>
        public static KotlinRef<ModelsScheduleScheduleActivitySortType__Internal> ToNative(this ScheduleActivitySortType? type)
        {
            if (type == null)
            {
                return new ModelsScheduleScheduleActivitySortType__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return ((ScheduleActivitySortType)type).ToNative();
        }

        /// <summary>
        /// The managed enum is served by a single case. Any other value throws instead of returning
        /// a handle.
        /// </summary>
        public static KotlinRef<ModelsScheduleScheduleActivitySortType__Internal> ToNative(this ScheduleActivitySortType type)
        {
            switch (type)
            {
                case ScheduleActivitySortType.StartDate:
                    // The entry is fetched on each call and wrapped, and the caller then owns the
                    // wrapper.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortType.start_Date.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer reads as null. Anything else must match start_Date in ToManaged or that
        /// method throws.
        /// </summary>
        public static ScheduleActivitySortType? ToManagedNullable(this ModelsScheduleScheduleActivitySortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts first and then releases a non-zero pointer, so the value is read while the
        /// handle is still valid.
        /// </summary>
        public static ScheduleActivitySortType? ToManagedNullableAndDispose(this ModelsScheduleScheduleActivitySortType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Only one entry is compared. A zero pointer throws ArgumentNullException, and any other
        /// unmatched pointer throws NotImplementedException.
        /// </summary>
        public static ScheduleActivitySortType ToManaged(this ModelsScheduleScheduleActivitySortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", $"Enum value for {nameof(ModelsScheduleScheduleActivitySortType__Internal)} was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortType;
            // The fetched entry handle lives only for the comparison and is disposed on exit.
            using (var start_Date = enumType.start_Date.Get().Wrap())
            {
                if (type.pinned == start_Date.Pinned)
                {
                    return ScheduleActivitySortType.StartDate;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the incoming pointer in the finally block whether or not the conversion
        /// succeeded.
        /// </summary>
        public static ScheduleActivitySortType ToManagedAndDispose(this ModelsScheduleScheduleActivitySortType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Writes null as a zero-pointer wrapper and passes real values to the switch overload.
        /// </summary>
        public static KotlinRef<ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal> ToNative(this ScheduleActivityModelType? type)
        {
            if (type == null)
            {
                return new ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return ((ScheduleActivityModelType)type).ToNative();
        }

        /// <summary>
        /// Activity and Milestone each map to their own entry. Any other value throws
        /// NotImplementedException.
        /// </summary>
        public static KotlinRef<ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal> ToNative(this ScheduleActivityModelType type)
        {
            switch (type)
            {
                case ScheduleActivityModelType.Activity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleEnums.scheduleActivityModelType.activity.Get().Wrap();
                case ScheduleActivityModelType.Milestone:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleEnums.scheduleActivityModelType.milestone.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer gives null. Non-zero pointers are resolved by ToManaged, which throws on
        /// no match.
        /// </summary>
        public static ScheduleActivityModelType? ToManagedNullable(this ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Reads the value, then frees a non-zero handle in the finally block, so the release
        /// happens even if ToManaged throws.
        /// </summary>
        public static ScheduleActivityModelType? ToManagedNullableAndDispose(this ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Resolves an activity model type by comparing the pointer with the activity entry first
        /// and the milestone entry second.
        /// </summary>
        public static ScheduleActivityModelType ToManaged(this ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", $"Enum value for {nameof(ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal)} was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleEnums.scheduleActivityModelType;
            // Both entry handles are scoped to the using blocks and are disposed after the
            // comparison.
            using (var activity = enumType.activity.Get().Wrap()) using (var milestone = enumType.milestone.Get().Wrap())
            {
                if (type.pinned == activity.Pinned)
                {
                    return ScheduleActivityModelType.Activity;
                }

                if (type.pinned == milestone.Pinned)
                {
                    return ScheduleActivityModelType.Milestone;
                }

                // Reached for a non-zero pointer equal to neither entry.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Consumes the handle: DisposeStablePointer runs in the finally block after the
        /// conversion, regardless of its outcome.
        /// </summary>
        public static ScheduleActivityModelType ToManagedAndDispose(this ModelsScheduleScheduleEnumsScheduleActivityModelType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a zero-pointer wrapper, which ToManagedNullable later reads back as null.
        /// </summary>
        public static KotlinRef<ModelsSearchTextSearchTextType__Internal> ToNative(this SearchTextType? type)
        {
            if (type == null)
            {
                return new ModelsSearchTextSearchTextType__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return ((SearchTextType)type).ToNative();
        }

        /// <summary>
        /// The enum is served by a single case. Other values throw rather than map to a default.
        /// </summary>
        public static KotlinRef<ModelsSearchTextSearchTextType__Internal> ToNative(this SearchTextType type)
        {
            switch (type)
            {
                case SearchTextType.SheetText:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextType.sheet_Text.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null only for a zero pointer. A non-zero pointer that is not sheet_Text makes
        /// ToManaged throw.
        /// </summary>
        public static SearchTextType? ToManagedNullable(this ModelsSearchTextSearchTextType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts before releasing, and releases only non-zero pointers, in the same order as the
        /// other nullable AndDispose methods.
        /// </summary>
        public static SearchTextType? ToManagedNullableAndDispose(this ModelsSearchTextSearchTextType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Compares the pointer with the single sheet_Text entry. A zero pointer throws
        /// ArgumentNullException and a mismatch throws NotImplementedException.
        /// </summary>
        public static SearchTextType ToManaged(this ModelsSearchTextSearchTextType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", $"Enum value for {nameof(ModelsSearchTextSearchTextType__Internal)} was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.searchTextType;
            // The entry handle is wrapped in using so that it is released right after the
            // comparison.
            using (var sheet_Text = enumType.sheet_Text.Get().Wrap())
            {
                if (type.pinned == sheet_Text.Pinned)
                {
                    return SearchTextType.SheetText;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Frees the incoming handle in the finally block after ToManaged has read it or thrown.
        /// </summary>
        public static SearchTextType ToManagedAndDispose(this ModelsSearchTextSearchTextType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// A null field selector is sent as a zero-pointer wrapper. A value is passed to the switch
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalAttachmentModelField__Internal> ToNative(this GGSubmittalAttachmentModelField? type)
        {
            if (type == null)
            {
                return new ModelsSubmittalGGSubmittalAttachmentModelField__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return ((GGSubmittalAttachmentModelField)type).ToNative();
        }

        /// <summary>
        /// Maps each managed attachment field to the native entry of the same meaning, one case per
        /// field. The wrapper returned is owned by the caller.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalAttachmentModelField__Internal> ToNative(this GGSubmittalAttachmentModelField type)
        {
            switch (type)
            {
                // Case order has no effect on the result: each enum value reaches exactly one
                // case.
                case GGSubmittalAttachmentModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.uid.Get().Wrap();
                case GGSubmittalAttachmentModelField.ItemId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.item_Id.Get().Wrap();
                case GGSubmittalAttachmentModelField.Name:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.name.Get().Wrap();
                case GGSubmittalAttachmentModelField.IsFileUploaded:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.is_File_Uploaded.Get().Wrap();
                case GGSubmittalAttachmentModelField.Url:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.url.Get().Wrap();
                case GGSubmittalAttachmentModelField.AsyncState:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.async_State.Get().Wrap();
                case GGSubmittalAttachmentModelField.UploadUrn:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.upload_Urn.Get().Wrap();
                case GGSubmittalAttachmentModelField.Urn:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.urn.Get().Wrap();
                case GGSubmittalAttachmentModelField.UrnVersion:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.urn_Version.Get().Wrap();
                case GGSubmittalAttachmentModelField.RevisionFolderUrn:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.revision_Folder_Urn.Get().Wrap();
                case GGSubmittalAttachmentModelField.IsResponse:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.is_Response.Get().Wrap();
                case GGSubmittalAttachmentModelField.Revision:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.revision.Get().Wrap();
                case GGSubmittalAttachmentModelField.UrnTypeId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.urn_Type_Id.Get().Wrap();
                case GGSubmittalAttachmentModelField.CategoryId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.category_Id.Get().Wrap();
                case GGSubmittalAttachmentModelField.AttachmentTypeId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.attachment_Type_Id.Get().Wrap();
                case GGSubmittalAttachmentModelField.UrnPage:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.urn_Page.Get().Wrap();
                case GGSubmittalAttachmentModelField.ResourceUrns:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.resource_Urns.Get().Wrap();
                case GGSubmittalAttachmentModelField.CreatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.created_By.Get().Wrap();
                case GGSubmittalAttachmentModelField.CreatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.created_At.Get().Wrap();
                case GGSubmittalAttachmentModelField.UpdatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.updated_At.Get().Wrap();
                case GGSubmittalAttachmentModelField.UpdatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.updated_By.Get().Wrap();
                case GGSubmittalAttachmentModelField.IsReview:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalAttachmentModelField.is_Review.Get().Wrap();
                default:
                    // Any value not listed among the cases, such as a cast integer, throws.
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer gives null. Other pointers are resolved by this enum's ToManaged
        /// overload.
        /// </summary>
        public static GGSubmittalAttachmentModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalAttachmentModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts first and then frees a non-zero handle in the finally block, so the pointer is
        /// valid while it is read.
        /// </summary>
        public static GGSubmittalAttachmentModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalAttachmentModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero pointer stands for null and is not passed to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
    }
}
