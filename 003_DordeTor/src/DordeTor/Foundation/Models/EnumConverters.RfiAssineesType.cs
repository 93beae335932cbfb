/*
 * Converts four RFI enums between their C# values and the native handles exposed through
 * Lib.instance.kotlin, using one group of extension methods per enum. ToNative looks up the
 * matching native enum entry and wraps it in a KotlinRef. ToManaged goes the other way: it fetches
 * the native entries and compares each one's pinned handle with the handle it was given. The
 * Nullable variants treat a zero pinned handle as null. The AndDispose variants convert first and
 * then release the incoming handle through DisposeStablePointer in a finally block, so calling
 * them hands that handle over.
 */
using CodeGen;
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Converts via ToManagedNullable and then releases the handle. The finally block runs
        /// whether conversion returns or throws, so the native handle is freed on both paths.
        /// </summary>
        public static Nullable<RfiAnalyticsRole> ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiAnalyticsRole__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero handle stands for a null value, so there is nothing to release and
                // DisposeStablePointer is not called.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Maps a native role handle to its C# value by identity: the handle must equal the pinned
        /// handle of one of the five entries fetched below.
        /// </summary>
        public static RfiAnalyticsRole ToManaged(this ModelsRfiRfiEnumsRfiAnalyticsRole__Internal type)
        {
            // Rejects a zero handle, which the nullable variants use for null. Use
            // ToManagedNullable when null is allowed.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsRfiRfiEnumsRfiAnalyticsRole__Internal was null");
            }
            // Holds the native accessor for the role enum so each entry below is read from the
            // same object.
            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAnalyticsRole;
            // Each entry's Get() result is wrapped and disposed by its using block when the method
            // leaves, on return or throw. All five are fetched before any comparison, so every
            // call fetches all five even when the first one matches.
            using (var managerRole = vtable.manager.Get().Wrap())
            {
                using (var adminRole = vtable.admin.Get().Wrap())
                {
                    using (var creatorRole = vtable.creator.Get().Wrap())
                    {
                        using (var reviewerRole = vtable.revierwer.Get().Wrap())
                        {
                            using (var noneRole = vtable.none.Get().Wrap())
                            {
                                // Comparison is by handle value only. The first entry whose Pinned
                                // equals type.pinned decides the result, checked in the order
                                // manager, admin, creator, reviewer, none.
                                if (type.pinned == managerRole.Pinned)
                                {
                                    return RfiAnalyticsRole.Manager;
                                }
                                if (type.pinned == adminRole.Pinned)
                                {
                                    return RfiAnalyticsRole.Admin;
                                }
                                if (type.pinned == creatorRole.Pinned)
                                {
                                    return RfiAnalyticsRole.Creator;
                                }
                                if (type.pinned == reviewerRole.Pinned)
                                {
                                    return RfiAnalyticsRole.Revierwer;
                                }
                                if (type.pinned == noneRole.Pinned)
                                {
                                    return RfiAnalyticsRole.None;
                                }
                                // Reached when a non-zero handle matches none of the five entries.
                                // The using blocks still dispose the fetched entries as the
                                // exception leaves.
                                throw new NotImplementedException("Not implemented");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the nullable variant, this releases the handle without a zero check, and
        /// ToManaged throws on a zero handle. It therefore suits handles that are known to be
        /// non-null.
        /// </summary>
        public static RfiAnalyticsRole ToManagedAndDispose(this ModelsRfiRfiEnumsRfiAnalyticsRole__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs after ToManaged returns or throws, so the caller must not use type.pinned
                // again after this call.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Nullable entry point for sending an assignee type to native code. A present value is
        /// forwarded to the non-nullable overload below.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAssineesType__Internal> ToNative(this Nullable<RfiAssineesType> type)
        {
            if (!type.HasValue)
            {
                // Null becomes a newly constructed internal value with no handle assigned here,
                // wrapped in a KotlinRef. The native side therefore receives an empty value rather
                // than one of the enum entries.
                return (new ModelsRfiRfiEnumsRfiAssineesType__Internal()).Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Each case fetches the matching native entry and wraps it. The returned KotlinRef is
        /// disposable, as the using blocks in ToManaged show, so the caller is responsible for
        /// disposing it. For example, RfiAssineesType.Company returns the wrapped company entry,
        /// and passing that entry's handle to ToManaged yields Company again.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAssineesType__Internal> ToNative(this RfiAssineesType type)
        {
            switch (type)
            {
                case RfiAssineesType.User:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAssineesType.user.Get().Wrap();
                case RfiAssineesType.Company:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAssineesType.company.Get().Wrap();
                case RfiAssineesType.Role:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAssineesType.role.Get().Wrap();
            }
            // Reached by any RfiAssineesType value outside the three cases, such as a value cast
            // from an integer.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero handle maps to null. Any other handle goes through ToManaged, which still throws
        /// if the handle matches no entry.
        /// </summary>
        public static Nullable<RfiAssineesType> ToManagedNullable(this ModelsRfiRfiEnumsRfiAssineesType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return default;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Same release rule as the role variant: the handle is released after conversion, on
        /// success or failure, but only when it is non-zero.
        /// </summary>
        public static Nullable<RfiAssineesType> ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiAssineesType__Internal type)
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
        /// Same identity matching as the role converter, applied to the user, company and role
        /// entries in that order.
        /// </summary>
        public static RfiAssineesType ToManaged(this ModelsRfiRfiEnumsRfiAssineesType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsRfiRfiEnumsRfiAssineesType__Internal was null");
            }
            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAssineesType;
            // The three wrapped entries are disposed in reverse order as the nested using blocks
            // close, including when the exception below is thrown.
            using (var userType = vtable.user.Get().Wrap())
            {
                using (var companyType = vtable.company.Get().Wrap())
                {
                    using (var roleType = vtable.role.Get().Wrap())
                    {
                        if (type.pinned == userType.Pinned)
                        {
                            return RfiAssineesType.User;
                        }
                        if (type.pinned == companyType.Pinned)
                        {
                            return RfiAssineesType.Company;
                        }
                        if (type.pinned == roleType.Pinned)
                        {
                            return RfiAssineesType.Role;
                        }
                        // A non-zero handle that matches none of the three entries ends here.
                        throw new NotImplementedException("Not implemented");
                    }
                }
            }
        }

        /// <summary>
        /// Takes over the caller's handle: it is released after conversion whether ToManaged
        /// returns or throws.
        /// </summary>
        public static RfiAssineesType ToManagedAndDispose(this ModelsRfiRfiEnumsRfiAssineesType__Internal type)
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
        /// For example, a null RfiAttachmentType? becomes an internal value with no handle
        /// assigned, while Photo goes through the overload below to the wrapped photo entry.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAttachmentType__Internal> ToNative(this Nullable<RfiAttachmentType> type)
        {
            if (!type.HasValue)
            {
                return (new ModelsRfiRfiEnumsRfiAttachmentType__Internal()).Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Only Document and Photo are mapped. Any other value falls through the switch to the
        /// exception.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAttachmentType__Internal> ToNative(this RfiAttachmentType type)
        {
            switch (type)
            {
                case RfiAttachmentType.Document:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttachmentType.document.Get().Wrap();
                case RfiAttachmentType.Photo:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttachmentType.photo.Get().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Returns null for a zero handle without touching Lib. Otherwise it defers to ToManaged.
        /// </summary>
        public static Nullable<RfiAttachmentType> ToManagedNullable(this ModelsRfiRfiEnumsRfiAttachmentType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return default;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Releases only non-zero handles, in keeping with ToManagedNullable's reading of zero as
        /// null.
        /// </summary>
        public static Nullable<RfiAttachmentType> ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiAttachmentType__Internal type)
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
        /// Compares the given handle with the document and photo entries in that order. A zero
        /// handle throws ArgumentNullException before any entry is fetched.
        /// </summary>
        public static RfiAttachmentType ToManaged(this ModelsRfiRfiEnumsRfiAttachmentType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsRfiRfiEnumsRfiAttachmentType__Internal was null");
            }
            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttachmentType;
            using (var documentType = vtable.document.Get().Wrap())
            {
                using (var photoType = vtable.photo.Get().Wrap())
                {
                    if (type.pinned == documentType.Pinned)
                    {
                        return RfiAttachmentType.Document;
                    }
                    if (type.pinned == photoType.Pinned)
                    {
                        return RfiAttachmentType.Photo;
                    }
                    throw new NotImplementedException("Not implemented");
                }
            }
        }

        /// <summary>
        /// Takes ownership of the handle: it is released in the finally block even when ToManaged
        /// throws.
        /// </summary>
        public static RfiAttachmentType ToManagedAndDispose(this ModelsRfiRfiEnumsRfiAttachmentType__Internal type)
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
        /// A present value is forwarded to the non-nullable overload. Null produces an internal
        /// value with no handle assigned, wrapped like the other results.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAttribute__Internal> ToNative(this Nullable<RfiAttribute> type)
        {
            if (!type.HasValue)
            {
                return (new ModelsRfiRfiEnumsRfiAttribute__Internal()).Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// One case per listed RfiAttribute member, each returning its own wrapped native entry. A
        /// value not listed reaches the exception after the switch. Native accessor names differ in
        /// form from the C# names; for example, CostImpact maps to cost_Impact.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiAttribute__Internal> ToNative(this RfiAttribute type)
        {
            switch (type)
            {
                case RfiAttribute.AssignedTo:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.assigned_To.Get().Wrap();
                case RfiAttribute.Category:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.category.Get().Wrap();
                case RfiAttribute.CoReviewers:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.co_Reviewers.Get().Wrap();
                case RfiAttribute.CostImpact:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.cost_Impact.Get().Wrap();
                case RfiAttribute.CustomIdentifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.custom_Identifier.Get().Wrap();
                case RfiAttribute.Discipline:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.discipline.Get().Wrap();
                case RfiAttribute.DistributionList:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.distribution_List.Get().Wrap();
                case RfiAttribute.DueDate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.due_Date.Get().Wrap();
                case RfiAttribute.LinkedDocument:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.linked_Document.Get().Wrap();
                case RfiAttribute.LinkedDocumentVersion:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.linked_Document_Version.Get().Wrap();
                case RfiAttribute.Location:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.location.Get().Wrap();
                case RfiAttribute.OfficialResponse:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.official_Response.Get().Wrap();
                case RfiAttribute.Priority:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.priority.Get().Wrap();
                case RfiAttribute.Question:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.question.Get().Wrap();
                case RfiAttribute.Reference:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.reference.Get().Wrap();
                case RfiAttribute.ScheduleImpact:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.schedule_Impact.Get().Wrap();
                case RfiAttribute.SuggestedAnswer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.suggested_Answer.Get().Wrap();
                case RfiAttribute.Title:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.title.Get().Wrap();
                case RfiAttribute.Status:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.status.Get().Wrap();
                case RfiAttribute.None:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.none.Get().Wrap();
                case RfiAttribute.Void:
                    // The @ prefix allows the native accessor member named void to be referenced,
                    // since void is a C# keyword.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.@void.Get().Wrap();
                case RfiAttribute.CreatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.created_At.Get().Wrap();
                case RfiAttribute.CreatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.created_By.Get().Wrap();
                case RfiAttribute.CommentsAttribute:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.comments_Attribute.Get().Wrap();
                case RfiAttribute.CustomAttributes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute.custom_Attributes.Get().Wrap();
            }
            // Only reached when the value matched no case above. No native entry has been fetched
            // at that point, so there is nothing to dispose.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero handle maps to null. Other handles are converted by ToManaged.
        /// </summary>
        public static Nullable<RfiAttribute> ToManagedNullable(this ModelsRfiRfiEnumsRfiAttribute__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return default;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Converts, then releases the handle in the finally block only when it is non-zero, so
        /// null values pass through without a release call.
        /// </summary>
        public static Nullable<RfiAttribute> ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiAttribute__Internal type)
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
    }
}
