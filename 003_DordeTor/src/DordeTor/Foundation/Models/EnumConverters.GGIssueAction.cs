/*
 * Converts issue status, issue action, issue attribute and license category values between managed
 * C# enums and native values that are identified only by a pinned IntPtr handle. To go from native
 * to managed, the code reads every constant of the matching native enum from Lib.instance, wraps
 * each one, and compares the incoming handle against each wrapper's Pinned value until one
 * matches. To go from managed to native, a switch picks the matching native constant and returns
 * it wrapped in a KotlinRef. A zero handle stands for null in the nullable overloads. The
 * AndDispose variants release the incoming handle after converting it, in a finally block.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Converts a possibly-null native status handle by delegating to ToManagedNullable, then
        /// releases the handle. The finally block runs whether the conversion returns or throws, so
        /// the caller must not use the handle after this call.
        /// </summary>
        public static GGIssueStatusEnum? ToManagedNullableAndDispose(this ModelsIssuesIssueStatusGGIssueStatusEnum__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero handle means null and has nothing to release, so DisposeStablePointer is
                // called only for a real handle. For example, a zero input returns null here and
                // disposes nothing.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Maps a native status handle to one of five managed values. Matching works by pointer
        /// identity: the code relies on a freshly fetched constant's Pinned handle being equal to
        /// the handle the caller holds for that same constant.
        /// </summary>
        public static GGIssueStatusEnum ToManaged(this ModelsIssuesIssueStatusGGIssueStatusEnum__Internal type)
        {
            // Null is rejected here rather than mapped, so callers that can receive a null native
            // value must use ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsIssuesIssueStatusGGIssueStatusEnum__Internal)} was null");
            }

            // Holds the native status enum's constants so each one can be fetched below without
            // repeating the long access path.
            var v = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum;
            // Every constant is fetched and wrapped before any comparison, and the using blocks
            // dispose all five wrappers when the method exits, whether it returns early or throws.
            using (var unknown = v.unknown.Get().Wrap())
            using (var open = v.open.Get().Wrap())
            using (var in_Review = v.in_Review.Get().Wrap())
            using (var pending = v.pending.Get().Wrap())
            using (var closed = v.closed.Get().Wrap())
            {
                // The comparisons run in declaration order. For example, a handle equal to
                // pending.Pinned fails the first three checks and returns Pending on the fourth.
                if (type.pinned == unknown.Pinned)
                {
                    return GGIssueStatusEnum.Unknown;
                }
                else if (type.pinned == open.Pinned)
                {
                    return GGIssueStatusEnum.Open;
                }
                else if (type.pinned == in_Review.Pinned)
                {
                    return GGIssueStatusEnum.InReview;
                }
                else if (type.pinned == pending.Pinned)
                {
                    return GGIssueStatusEnum.Pending;
                }
                else if (type.pinned == closed.Pinned)
                {
                    return GGIssueStatusEnum.Closed;
                }
                else
                {
                    // This is reached when the handle is non-zero but matches none of the five
                    // constants, for example a handle to a value of some other native enum.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Converts a native status handle that must not be null and then releases it. Any
        /// exception from ToManaged, including the null check, reaches the caller only after the
        /// finally block has run.
        /// </summary>
        public static GGIssueStatusEnum ToManagedAndDispose(this ModelsIssuesIssueStatusGGIssueStatusEnum__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Unlike the nullable variant, this release is not guarded by a zero check.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Encodes a missing action as a wrapper whose pinned handle is IntPtr.Zero, which is the
        /// same sentinel that ToManagedNullable turns back into null. A value that is present goes
        /// through the non-nullable overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesPermissionsGGIssueAction__Internal> ToNative(this GGIssueAction? type)
        {
            if (!type.HasValue)
            {
                // No native constant is fetched for null. The wrapper just carries a zero handle,
                // so a null round trip gives back null.
                return new ModelsIssuesPermissionsGGIssueAction__Internal() { pinned = IntPtr.Zero }.Wrap();
            }
            else
            {
                return type.Value.ToNative();
            }
        }
        /// <summary>
        /// Returns the native constant that matches a managed action, wrapped so the caller can
        /// dispose it. Each of the eight named members has its own case. For example,
        /// GGIssueAction.Delete returns the wrapped delete constant.
        /// </summary>
        public static KotlinRef<ModelsIssuesPermissionsGGIssueAction__Internal> ToNative(this GGIssueAction type)
        {
            // The managed names map to underscored native names, for example AssignSameCompany to
            // assign_Same_Company. A case that is renamed or added on one side must be matched in
            // both this switch and the comparison chain in ToManaged.
            switch (type)
            {
                case GGIssueAction.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.unknown.Get().Wrap();

                case GGIssueAction.AddComment:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.add_Comment.Get().Wrap();

                case GGIssueAction.AddAttachment:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.add_Attachment.Get().Wrap();

                case GGIssueAction.AssignAll:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.assign_All.Get().Wrap();

                case GGIssueAction.AssignSameCompany:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.assign_Same_Company.Get().Wrap();

                case GGIssueAction.ClearAssignee:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.clear_Assignee.Get().Wrap();

                case GGIssueAction.RemoveAttachment:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.remove_Attachment.Get().Wrap();

                case GGIssueAction.Delete:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction.delete.Get().Wrap();

                // Reached only for a numeric value that is not a named member, for example
                // (GGIssueAction)99.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Turns a zero handle into null and passes any other handle to ToManaged, so an
        /// unrecognised non-zero handle still throws instead of giving null.
        /// </summary>
        public static GGIssueAction? ToManagedNullable(this ModelsIssuesPermissionsGGIssueAction__Internal type)
        {

            // This check has to come before ToManaged, which throws ArgumentNullException for a
            // zero handle.
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();

        }
        /// <summary>
        /// Converts a possibly-null native action handle and then releases it. The release happens
        /// even if ToManaged throws for an unrecognised handle.
        /// </summary>
        public static GGIssueAction? ToManagedNullableAndDispose(this ModelsIssuesPermissionsGGIssueAction__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // Skipping zero matches the way the nullable ToNative overload builds null: it is
                // a wrapper around IntPtr.Zero with no native object behind it.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Maps a native action handle to one of eight managed actions by comparing its pointer
        /// with each freshly fetched constant. A zero handle throws ArgumentNullException instead
        /// of returning a value.
        /// </summary>
        public static GGIssueAction ToManaged(this ModelsIssuesPermissionsGGIssueAction__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsIssuesPermissionsGGIssueAction__Internal)} was null");
            }

            // Caches the native action enum's holder so the eight constants below can be fetched
            // through one reference.
            var v = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAction;
            // The eight wrappers are disposed together when the block exits, so none of these
            // handles outlives the call, whichever branch returns.
            using (var unknown = v.unknown.Get().Wrap())
            using (var add_Comment = v.add_Comment.Get().Wrap())
            using (var add_Attachment = v.add_Attachment.Get().Wrap())
            using (var assign_All = v.assign_All.Get().Wrap())
            using (var assign_Same_Company = v.assign_Same_Company.Get().Wrap())
            using (var clear_Assignee = v.clear_Assignee.Get().Wrap())
            using (var remove_Attachment = v.remove_Attachment.Get().Wrap())
            using (var delete = v.delete.Get().Wrap())
            {
                // The checks go in the same order as the ToNative switch. For example, a handle
                // equal to assign_All.Pinned returns AssignAll after three failed comparisons.
                if (type.pinned == unknown.Pinned)
                {
                    return GGIssueAction.Unknown;
                }
                else if (type.pinned == add_Comment.Pinned)
                {
                    return GGIssueAction.AddComment;
                }
                else if (type.pinned == add_Attachment.Pinned)
                {
                    return GGIssueAction.AddAttachment;
                }
                else if (type.pinned == assign_All.Pinned)
                {
                    return GGIssueAction.AssignAll;
                }
                else if (type.pinned == assign_Same_Company.Pinned)
                {
                    return GGIssueAction.AssignSameCompany;
                }
                else if (type.pinned == clear_Assignee.Pinned)
                {
                    return GGIssueAction.ClearAssignee;
                }
                else if (type.pinned == remove_Attachment.Pinned)
                {
                    return GGIssueAction.RemoveAttachment;
                }
                else if (type.pinned == delete.Pinned)
                {
                    return GGIssueAction.Delete;
                }
                else
                {
                    // A non-zero handle that matches none of the eight constants ends up here.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Converts a native action handle and always releases it in the finally block. Use this
        /// only when the caller owns the handle and no longer needs it.
        /// </summary>
        public static GGIssueAction ToManagedAndDispose(this ModelsIssuesPermissionsGGIssueAction__Internal type)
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
        /// Uses the same null encoding as the action overload: null becomes a wrapper around
        /// IntPtr.Zero, and a present value is passed to the non-nullable switch.
        /// </summary>
        public static KotlinRef<ModelsIssuesPermissionsGGIssueAttribute__Internal> ToNative(this GGIssueAttribute? type)
        {
            if (!type.HasValue)
            {
                return new ModelsIssuesPermissionsGGIssueAttribute__Internal() { pinned = IntPtr.Zero }.Wrap();
            }
            else
            {
                return type.Value.ToNative();
            }
        }
        /// <summary>
        /// Picks one of twenty native attribute constants for the managed value. For example,
        /// GGIssueAttribute.RootCauseUid returns the wrapped root_Cause_Uid constant.
        /// </summary>
        public static KotlinRef<ModelsIssuesPermissionsGGIssueAttribute__Internal> ToNative(this GGIssueAttribute type)
        {
            switch (type)
            {
                case GGIssueAttribute.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.unknown.Get().Wrap();

                case GGIssueAttribute.Title:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.title.Get().Wrap();

                case GGIssueAttribute.Description:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.description.Get().Wrap();

                case GGIssueAttribute.IssueCategory:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.issue_Category.Get().Wrap();

                case GGIssueAttribute.IssueType:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.issue_Type.Get().Wrap();

                case GGIssueAttribute.Status:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.status.Get().Wrap();

                case GGIssueAttribute.AssignedTo:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.assigned_To.Get().Wrap();

                case GGIssueAttribute.AssignedToType:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.assigned_To_Type.Get().Wrap();

                case GGIssueAttribute.StartDate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.start_Date.Get().Wrap();

                case GGIssueAttribute.DueDate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.due_Date.Get().Wrap();

                case GGIssueAttribute.Published:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.published.Get().Wrap();

                case GGIssueAttribute.LocationUid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.location_Uid.Get().Wrap();

                case GGIssueAttribute.LocationDetails:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.location_Details.Get().Wrap();

                case GGIssueAttribute.Placement:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.placement.Get().Wrap();

                case GGIssueAttribute.Links:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.links.Get().Wrap();

                case GGIssueAttribute.OwnerUid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.owner_Uid.Get().Wrap();

                case GGIssueAttribute.RootCauseUid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.root_Cause_Uid.Get().Wrap();

                case GGIssueAttribute.OfficialResponse:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.official_Response.Get().Wrap();

                case GGIssueAttribute.CustomAttributes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.custom_Attributes.Get().Wrap();

                case GGIssueAttribute.Watchers:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute.watchers.Get().Wrap();

                // Only values outside the twenty named members reach this branch.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Gives null for a zero handle and otherwise delegates, so this is the inverse of the
        /// nullable ToNative overload for attributes.
        /// </summary>
        public static GGIssueAttribute? ToManagedNullable(this ModelsIssuesPermissionsGGIssueAttribute__Internal type)
        {

            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();

        }
        /// <summary>
        /// Same pattern as the action variant: it converts first, then releases a non-zero handle,
        /// even when the conversion throws.
        /// </summary>
        public static GGIssueAttribute? ToManagedNullableAndDispose(this ModelsIssuesPermissionsGGIssueAttribute__Internal type)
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
        /// A linear lookup over twenty attribute constants. Every call fetches and wraps all twenty
        /// before it compares any, so the cost does not fall for early matches.
        /// </summary>
        public static GGIssueAttribute ToManaged(this ModelsIssuesPermissionsGGIssueAttribute__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(ModelsIssuesPermissionsGGIssueAttribute__Internal)} was null");
            }

            // Holds the native attribute enum so each constant is read through a short local name.
            var v = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.permissions.gGIssueAttribute;
            using (var unknown = v.unknown.Get().Wrap())
            using (var title = v.title.Get().Wrap())
            using (var description = v.description.Get().Wrap())
            using (var issue_Category = v.issue_Category.Get().Wrap())
            using (var issue_Type = v.issue_Type.Get().Wrap())
            using (var status = v.status.Get().Wrap())
            using (var assigned_To = v.assigned_To.Get().Wrap())
            using (var assigned_To_Type = v.assigned_To_Type.Get().Wrap())
            using (var start_Date = v.start_Date.Get().Wrap())
            using (var due_Date = v.due_Date.Get().Wrap())
            using (var published = v.published.Get().Wrap())
            using (var location_Uid = v.location_Uid.Get().Wrap())
            using (var location_Details = v.location_Details.Get().Wrap())
            using (var placement = v.placement.Get().Wrap())
            using (var links = v.links.Get().Wrap())
            using (var owner_Uid = v.owner_Uid.Get().Wrap())
            using (var root_Cause_Uid = v.root_Cause_Uid.Get().Wrap())
            using (var official_Response = v.official_Response.Get().Wrap())
            using (var custom_Attributes = v.custom_Attributes.Get().Wrap())
            using (var watchers = v.watchers.Get().Wrap())
            {
                // The order here matches the switch in ToNative. For example, a handle equal to
                // due_Date.Pinned returns DueDate on the tenth comparison.
                if (type.pinned == unknown.Pinned)
                {
                    return GGIssueAttribute.Unknown;
                }
                else if (type.pinned == title.Pinned)
                {
                    return GGIssueAttribute.Title;
                }
                else if (type.pinned == description.Pinned)
                {
                    return GGIssueAttribute.Description;
                }
                else if (type.pinned == issue_Category.Pinned)
                {
                    return GGIssueAttribute.IssueCategory;
                }
                else if (type.pinned == issue_Type.Pinned)
                {
                    return GGIssueAttribute.IssueType;
                }
                else if (type.pinned == status.Pinned)
                {
                    return GGIssueAttribute.Status;
                }
                else if (type.pinned == assigned_To.Pinned)
                {
                    return GGIssueAttribute.AssignedTo;
                }
                else if (type.pinned == assigned_To_Type.Pinned)
                {
                    return GGIssueAttribute.AssignedToType;
                }
                else if (type.pinned == start_Date.Pinned)
                {
                    return GGIssueAttribute.StartDate;
                }
                else if (type.pinned == due_Date.Pinned)
                {
                    return GGIssueAttribute.DueDate;
                }
                else if (type.pinned == published.Pinned)
                {
                    return GGIssueAttribute.Published;
                }
                else if (type.pinned == location_Uid.Pinned)
                {
                    return GGIssueAttribute.LocationUid;
                }
                else if (type.pinned == location_Details.Pinned)
                {
                    return GGIssueAttribute.LocationDetails;
                }
                else if (type.pinned == placement.Pinned)
                {
                    return GGIssueAttribute.Placement;
                }
                else if (type.pinned == links.Pinned)
                {
                    return GGIssueAttribute.Links;
                }
                else if (type.pinned == owner_Uid.Pinned)
                {
                    return GGIssueAttribute.OwnerUid;
                }
                else if (type.pinned == root_Cause_Uid.Pinned)
                {
                    return GGIssueAttribute.RootCauseUid;
                }
                else if (type.pinned == official_Response.Pinned)
                {
                    return GGIssueAttribute.OfficialResponse;
                }
                else if (type.pinned == custom_Attributes.Pinned)
                {
                    return GGIssueAttribute.CustomAttributes;
                }
                else if (type.pinned == watchers.Pinned)
                {
                    return GGIssueAttribute.Watchers;
                }
                else
                {
                    // Thrown for a non-zero handle that is not one of the twenty attribute
                    // constants. The wrappers are still disposed on the way out.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Converts and then releases an attribute handle that must not be null. The finally block
        /// runs even when ToManaged throws.
        /// </summary>
        public static GGIssueAttribute ToManagedAndDispose(this ModelsIssuesPermissionsGGIssueAttribute__Internal type)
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
        /// Maps a nullable license category using the same zero-handle convention as the issue
        /// enums above. A present value is forwarded to the non-nullable ToNative overload.
        /// </summary>
        public static KotlinRef<ModelsLicenseLicenseCategory__Internal> ToNative(this LicenseCategory? type)
        {
            if (!type.HasValue)
            {
                // The zero pinned handle is the only marker of null; the nullable reader must
                // check for it before doing any lookup.
                return new ModelsLicenseLicenseCategory__Internal() { pinned = IntPtr.Zero }.Wrap();
            }
            else
            {
                return type.Value.ToNative();
            }
        }
    }
}
