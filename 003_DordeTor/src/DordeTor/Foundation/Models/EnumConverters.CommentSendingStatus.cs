/*
 * Translates between managed enums and Kotlin enum singletons reached through Lib.instance,
 * identifying each native value by its pinned pointer. ToNative picks the matching singleton in a
 * switch and wraps it for the caller. ToManaged fetches every candidate singleton in using blocks
 * and returns the first whose pointer equals the incoming handle's. The Nullable variants treat a
 * zero pointer as null in both directions, and the AndDispose variants release the incoming stable
 * pointer in a finally block after converting.
 */
#pragma warning disable

namespace DordeTor.Foundation.Models
{
    using System;
    using System.Collections.Immutable;
    using System.Reactive.Linq;
    using System.Runtime.InteropServices;
    using CodeGen;

    internal static partial class EnumConverters
    {

        
        /// <summary>
        /// Maps a native precision handle back to the managed Precision enum by pointer identity
        /// against the four singletons; a zero pointer is rejected up front because it can match
        /// none of them.
        /// </summary>
        public static Precision ToManaged(this ModelsCalibrationPrecision__Internal type)
        {
            // A zero pointer is how the Nullable converters encode null, so reaching here with one
            // means a null was passed where a value was required.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsCalibrationPrecision__Internal was null");
            }

            // The precision namespace is read once into a local so the four singleton lookups
            // below share the same path.
            var precision = Lib.instance.kotlin.root.com.dordetor.galbevan.models.calibration.precision;

            // Each singleton is fetched and wrapped in its own using, so all four wrappers are
            // disposed when the block exits, whether by one of the returns or by the throw at the
            // end.
            using (var one = precision.one.Get().Wrap())
            using (var tenth = precision.tenth.Get().Wrap())
            using (var hundredth = precision.hundredth.Get().Wrap())
            using (var thousandth = precision.thousandth.Get().Wrap())
            {
                // For example, a handle whose pinned pointer equals tenth.Pinned fails this test
                // and passes the next one, returning Precision.Tenth, and all four wrappers are
                // then disposed.
                if (type.pinned == one.Pinned)
                    return DordeTor.Foundation.Models.Precision.One;
                if (type.pinned == tenth.Pinned)
                    return DordeTor.Foundation.Models.Precision.Tenth;
                if (type.pinned == hundredth.Pinned)
                    return DordeTor.Foundation.Models.Precision.Hundredth;
                if (type.pinned == thousandth.Pinned)
                    return DordeTor.Foundation.Models.Precision.Thousandth;

                // Reached only when the pointer is non-zero but equals none of the four singleton
                // pointers.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Converts the handle and then releases its stable pointer, so after this call the caller
        /// must not use type.pinned again.
        /// </summary>
        public static Precision ToManagedAndDispose(this ModelsCalibrationPrecision__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs in finally, so the pointer is released whether ToManaged returns a value or
                // throws.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Null is encoded as a handle with a zero pointer, which ToManagedNullable on the
        /// receiving side turns back into null; any present value goes through the non-nullable
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsCommentCommentSendingStatus__Internal> ToNative(this CommentSendingStatus? type)
        {
            if (!type.HasValue)
            {
                // Builds the null handle directly instead of fetching a Kotlin singleton.
                return new ModelsCommentCommentSendingStatus__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Returns the wrapped Kotlin singleton for the given status. The wrapper is returned
        /// undisposed, so the caller holds it.
        /// </summary>
        public static KotlinRef<ModelsCommentCommentSendingStatus__Internal> ToNative(this CommentSendingStatus type) {
            switch (type) {
                    case CommentSendingStatus.Sending:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentSendingStatus.sending.Get().Wrap();
                    case CommentSendingStatus.Sent:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentSendingStatus.sent.Get().Wrap();
                }

            // Reached by any value not listed in the switch, such as (CommentSendingStatus)99,
            // since the switch has no default case.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Inverse of the nullable ToNative: a zero pointer yields null, and any other pointer must
        /// match a known singleton or ToManaged throws.
        /// </summary>
        public static CommentSendingStatus? ToManagedNullable(this ModelsCommentCommentSendingStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// The guard in finally skips zero pointers, because a zero pointer was read as null and
        /// carries no stable pointer to release.
        /// </summary>
        public static CommentSendingStatus? ToManagedNullableAndDispose(this ModelsCommentCommentSendingStatus__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Non-zero pointers are released even when ToManagedNullable threw for an
                // unmatched value.
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Same pointer-identity lookup as the precision converter, over the two sending-status
        /// singletons.
        /// </summary>
        public static CommentSendingStatus ToManaged(this ModelsCommentCommentSendingStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsCommentCommentSendingStatus__Internal was null");
            }

            var commentSendingStatus = Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentSendingStatus;

            // Both wrappers are disposed on leaving the block, so the returned enum keeps no
            // reference to native memory.
            using (var sending = commentSendingStatus.sending.Get().Wrap())
            using (var sent = commentSendingStatus.sent.Get().Wrap())
            {
                if (type.pinned == sending.Pinned)
                    return DordeTor.Foundation.Models.CommentSendingStatus.Sending;
                if (type.pinned == sent.Pinned)
                    return DordeTor.Foundation.Models.CommentSendingStatus.Sent;

                // Reached for a non-zero pointer that equals neither the sending nor the sent
                // singleton.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The stable pointer is released in finally after conversion, even if ToManaged throws.
        /// </summary>
        public static CommentSendingStatus ToManagedAndDispose(this ModelsCommentCommentSendingStatus__Internal type)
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
        /// A null CommentType becomes a zero-pointer handle, and a present value is passed to the
        /// switch overload below.
        /// </summary>
        public static KotlinRef<ModelsCommentCommentType__Internal> ToNative(this CommentType? type)
        {
            if (!type.HasValue)
            {
                return new ModelsCommentCommentType__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each of the six managed members maps to one Kotlin singleton. GgIssue maps to the
        /// singleton named gg_Issue, so that name pairing must be kept if either side is renamed.
        /// </summary>
        public static KotlinRef<ModelsCommentCommentType__Internal> ToNative(this CommentType type) {
            switch (type) {
                    case CommentType.Project:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.project.Get().Wrap();
                    case CommentType.Task:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.task.Get().Wrap();
                    case CommentType.Sheet:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.sheet.Get().Wrap();
                    case CommentType.Rfi:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.rfi.Get().Wrap();
                    case CommentType.Unknown:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.unknown.Get().Wrap();
                    case CommentType.GgIssue:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType.gg_Issue.Get().Wrap();
                }

            // Any enum value outside the six cases, including values cast from integers, ends
            // here.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Returns null for a zero pointer before ToManaged runs, because ToManaged would otherwise
        /// throw ArgumentNullException.
        /// </summary>
        public static CommentType? ToManagedNullable(this ModelsCommentCommentType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Combines the nullable lookup with release of the pointer. Zero pointers are skipped in
        /// finally because they stand for null.
        /// </summary>
        public static CommentType? ToManagedNullableAndDispose(this ModelsCommentCommentType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Finds which of six comment-type singletons the handle points to. The checks run in
        /// declaration order, and the first equal pointer decides the result.
        /// </summary>
        public static CommentType ToManaged(this ModelsCommentCommentType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsCommentCommentType__Internal was null");
            }

            var commentType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.comment.commentType;

            using (var project = commentType.project.Get().Wrap())
            using (var task = commentType.task.Get().Wrap())
            using (var sheet = commentType.sheet.Get().Wrap())
            using (var rfi = commentType.rfi.Get().Wrap())
            using (var unknown = commentType.unknown.Get().Wrap())
            using (var gg_Issue = commentType.gg_Issue.Get().Wrap())
            {
                // For example, a handle pointing at the rfi singleton fails the project, task and
                // sheet checks, then returns CommentType.Rfi.
                if (type.pinned == project.Pinned)
                    return DordeTor.Foundation.Models.CommentType.Project;
                if (type.pinned == task.Pinned)
                    return DordeTor.Foundation.Models.CommentType.Task;
                if (type.pinned == sheet.Pinned)
                    return DordeTor.Foundation.Models.CommentType.Sheet;
                if (type.pinned == rfi.Pinned)
                    return DordeTor.Foundation.Models.CommentType.Rfi;
                if (type.pinned == unknown.Pinned)
                    return DordeTor.Foundation.Models.CommentType.Unknown;
                if (type.pinned == gg_Issue.Pinned)
                    return DordeTor.Foundation.Models.CommentType.GgIssue;

                // Reached for a non-zero pointer matching none of the six wrappers; all six are
                // still disposed as the exception leaves the using block.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The finally block releases type.pinned after the lookup, so the handle must not be
        /// reused afterwards.
        /// </summary>
        public static CommentType ToManagedAndDispose(this ModelsCommentCommentType__Internal type)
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
        /// Null is sent to native code as a zero-pointer handle; a present value goes through the
        /// switch overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesFilterField__Internal> ToNative(this FilterField? type)
        {
            if (!type.HasValue)
            {
                return new ModelsIssuesFilterField__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each of the ten issue filter fields to its Kotlin singleton. The native names use
        /// underscores, for example IssueCategoryId maps to issue_Category_Id, so both columns must
        /// be kept in step when a field is added.
        /// </summary>
        public static KotlinRef<ModelsIssuesFilterField__Internal> ToNative(this FilterField type) {
            switch (type) {
                    case FilterField.Id:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.id.Get().Wrap();
                    case FilterField.IssueCategoryId:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.issue_Category_Id.Get().Wrap();
                    case FilterField.IssueTypeId:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.issue_Type_Id.Get().Wrap();
                    case FilterField.Status:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.status.Get().Wrap();
                    case FilterField.Location:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.location.Get().Wrap();
                    case FilterField.RootCause:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.root_Cause.Get().Wrap();
                    case FilterField.StartDate:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.start_Date.Get().Wrap();
                    case FilterField.DueDate:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.due_Date.Get().Wrap();
                    case FilterField.AssignedToUid:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.assigned_To_Uid.Get().Wrap();
                    case FilterField.CreatedAt:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField.created_At.Get().Wrap();
                }

            // An unlisted FilterField value ends here because the switch has no default case.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer comes back as null instead of raising ArgumentNullException in ToManaged.
        /// </summary>
        public static FilterField? ToManagedNullable(this ModelsIssuesFilterField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Zero pointers are excluded from the release in finally, since they encode null.
        /// </summary>
        public static FilterField? ToManagedNullableAndDispose(this ModelsIssuesFilterField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Compares the handle's pointer against all ten filter-field singletons; ten wrappers are
        /// created on every call, even when the first check matches.
        /// </summary>
        public static FilterField ToManaged(this ModelsIssuesFilterField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesFilterField__Internal was null");
            }

            var filterField = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterField;

            // The using chain owns every fetched wrapper, so each is disposed however the block is
            // left.
            using (var id = filterField.id.Get().Wrap())
            using (var issue_Category_Id = filterField.issue_Category_Id.Get().Wrap())
            using (var issue_Type_Id = filterField.issue_Type_Id.Get().Wrap())
            using (var status = filterField.status.Get().Wrap())
            using (var location = filterField.location.Get().Wrap())
            using (var root_Cause = filterField.root_Cause.Get().Wrap())
            using (var start_Date = filterField.start_Date.Get().Wrap())
            using (var due_Date = filterField.due_Date.Get().Wrap())
            using (var assigned_To_Uid = filterField.assigned_To_Uid.Get().Wrap())
            using (var created_At = filterField.created_At.Get().Wrap())
            {
                // For example, a handle pointing at the status singleton fails the id and the two
                // type-id checks, then returns FilterField.Status.
                if (type.pinned == id.Pinned)
                    return DordeTor.Foundation.Models.FilterField.Id;
                if (type.pinned == issue_Category_Id.Pinned)
                    return DordeTor.Foundation.Models.FilterField.IssueCategoryId;
                if (type.pinned == issue_Type_Id.Pinned)
                    return DordeTor.Foundation.Models.FilterField.IssueTypeId;
                if (type.pinned == status.Pinned)
                    return DordeTor.Foundation.Models.FilterField.Status;
                if (type.pinned == location.Pinned)
                    return DordeTor.Foundation.Models.FilterField.Location;
                if (type.pinned == root_Cause.Pinned)
                    return DordeTor.Foundation.Models.FilterField.RootCause;
                if (type.pinned == start_Date.Pinned)
                    return DordeTor.Foundation.Models.FilterField.StartDate;
                if (type.pinned == due_Date.Pinned)
                    return DordeTor.Foundation.Models.FilterField.DueDate;
                if (type.pinned == assigned_To_Uid.Pinned)
                    return DordeTor.Foundation.Models.FilterField.AssignedToUid;
                if (type.pinned == created_At.Pinned)
                    return DordeTor.Foundation.Models.FilterField.CreatedAt;

                // Reached for a non-zero pointer matching none of the ten filter-field singletons.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the stable pointer in finally once the lookup has finished or thrown.
        /// </summary>
        public static FilterField ToManagedAndDispose(this ModelsIssuesFilterField__Internal type)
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
        /// A null operator is encoded as a zero-pointer handle; any other value uses the switch
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesFilterOperator__Internal> ToNative(this FilterOperator? type)
        {
            if (!type.HasValue)
            {
                return new ModelsIssuesFilterOperator__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Only FilterOperator.In has a native mapping, so every other value falls through to the
        /// exception.
        /// </summary>
        public static KotlinRef<ModelsIssuesFilterOperator__Internal> ToNative(this FilterOperator type) {
            switch (type) {
                    case FilterOperator.In:
                        // The @ prefix lets the C# keyword in be used as the singleton's member
                        // name.
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterOperator.@in.Get().Wrap();
                }

            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer yields null; any other pointer must equal the in singleton, or ToManaged
        /// throws.
        /// </summary>
        public static FilterOperator? ToManagedNullable(this ModelsIssuesFilterOperator__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Releases only non-zero pointers, because a zero pointer was read as null.
        /// </summary>
        public static FilterOperator? ToManagedNullableAndDispose(this ModelsIssuesFilterOperator__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// With a single candidate, the lookup is one pointer comparison against the in singleton.
        /// </summary>
        public static FilterOperator ToManaged(this ModelsIssuesFilterOperator__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesFilterOperator__Internal was null");
            }

            var filterOperator = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.filterOperator;

            // The wrapper is disposed on leaving the block, after the comparison or the throw.
            using (var @in = filterOperator.@in.Get().Wrap())
            {
                if (type.pinned == @in.Pinned)
                    return DordeTor.Foundation.Models.FilterOperator.In;

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The stable pointer is released in finally whether the lookup matches or throws.
        /// </summary>
        public static FilterOperator ToManagedAndDispose(this ModelsIssuesFilterOperator__Internal type)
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
        /// Null becomes a zero-pointer handle, and a present format goes through the switch
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesFormat__Internal> ToNative(this Format? type)
        {
            if (!type.HasValue)
            {
                return new ModelsIssuesFormat__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Pdf and Excel each map to their own Kotlin singleton; any other value reaches the throw.
        /// </summary>
        public static KotlinRef<ModelsIssuesFormat__Internal> ToNative(this Format type) {
            switch (type) {
                    case Format.Pdf:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.format.pdf.Get().Wrap();
                    case Format.Excel:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.format.excel.Get().Wrap();
                }

            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Checks for the zero-pointer null encoding before attempting the pointer lookup.
        /// </summary>
        public static Format? ToManagedNullable(this ModelsIssuesFormat__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts first and then releases non-zero pointers in finally; zero pointers are left
        /// alone because they encode null.
        /// </summary>
        public static Format? ToManagedNullableAndDispose(this ModelsIssuesFormat__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Matches the handle against the pdf and excel singletons by pointer, checking pdf first.
        /// </summary>
        public static Format ToManaged(this ModelsIssuesFormat__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesFormat__Internal was null");
            }

            var format = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.format;

            // Both wrappers are disposed when the block exits, including when no match is found
            // and the exception is thrown.
            using (var pdf = format.pdf.Get().Wrap())
            using (var excel = format.excel.Get().Wrap())
            {
                if (type.pinned == pdf.Pinned)
                    return DordeTor.Foundation.Models.Format.Pdf;
                if (type.pinned == excel.Pinned)
                    return DordeTor.Foundation.Models.Format.Excel;

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The finally block releases the handle's stable pointer after conversion, so the handle
        /// is spent once this returns.
        /// </summary>
        public static Format ToManagedAndDispose(this ModelsIssuesFormat__Internal type)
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
        /// Encodes a missing assignee type as a zero-pointer handle, the same null convention the
        /// other converters use.
        /// </summary>
        public static KotlinRef<ModelsIssuesGGIssueAssigneeTypeEnum__Internal> ToNative(this GGIssueAssigneeTypeEnum? type)
        {
            if (!type.HasValue)
            {
                return new ModelsIssuesGGIssueAssigneeTypeEnum__Internal { pinned = IntPtr.Zero }.Wrap();
            }

            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps User, Role and Company to their Kotlin singletons; any other value falls through to
        /// the exception.
        /// </summary>
        public static KotlinRef<ModelsIssuesGGIssueAssigneeTypeEnum__Internal> ToNative(this GGIssueAssigneeTypeEnum type) {
            switch (type) {
                    case GGIssueAssigneeTypeEnum.User:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeTypeEnum.user.Get().Wrap();
                    case GGIssueAssigneeTypeEnum.Role:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeTypeEnum.role.Get().Wrap();
                    case GGIssueAssigneeTypeEnum.Company:
                        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeTypeEnum.company.Get().Wrap();
                }

            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer returns null here. Any other pointer is passed on to the ToManaged
        /// overload for this type.
        /// </summary>
        public static GGIssueAssigneeTypeEnum? ToManagedNullable(this ModelsIssuesGGIssueAssigneeTypeEnum__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts and then releases the handle's stable pointer in finally, skipping zero
        /// pointers that stand for null.
        /// </summary>
        public static GGIssueAssigneeTypeEnum? ToManagedNullableAndDispose(this ModelsIssuesGGIssueAssigneeTypeEnum__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The release also runs when the conversion threw, so a non-zero handle is freed
                // on every path.
                if(type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
    }
}
