/*
 * Converts between the managed issue-model enums and native Kotlin enum entries, which cross the
 * boundary as handles identified by a pinned pointer. For native to managed, ToManaged fetches
 * each known entry through its Kotlin getter, wraps it, and matches the incoming pointer against
 * them by equality. ToManagedNullable turns a zero pointer into null before that lookup. The
 * AndDispose variants release the caller's stable pointer in a finally block after converting. For
 * managed to native, ToNative picks the getter for the enum value, and the nullable overloads send
 * a wrapped zero-pointer handle for null. A value that matches nothing, in either direction,
 * throws NotImplementedException.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Matches by pointer identity, not by name or ordinal. A zero pointer is rejected as a
        /// missing value. Otherwise the pinned pointer is compared with the User, Role and Company
        /// entries fetched from the Kotlin side, in that order.
        /// </summary>
        public static GGIssueAssigneeTypeEnum ToManaged(this ModelsIssuesGGIssueAssigneeTypeEnum__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesGGIssueAssigneeTypeEnum__Internal was null");
            }
            // Walks the generated binding tree to the getters for this Kotlin enum. The lookup is
            // a local, so every call fetches the entry handles afresh.
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.gGIssueAssigneeTypeEnum;
            // Each getter result is wrapped in its own handle. The using statements dispose every
            // handle fetched here however the block exits: through a return or through the final
            // throw.
            using (var user = enumValues.user.Get.Invoke().Wrap())
            using (var role = enumValues.role.Get.Invoke().Wrap())
            using (var company = enumValues.company.Get.Invoke().Wrap())
            {
                // Pointer equality is the only test, so a match needs the getter to yield the same
                // pointer value that the caller passed in.
                if (type.pinned == user.Pinned)
                {
                    return GGIssueAssigneeTypeEnum.User;
                }

                if (type.pinned == role.Pinned)
                {
                    return GGIssueAssigneeTypeEnum.Role;
                }

                if (type.pinned == company.Pinned)
                {
                    return GGIssueAssigneeTypeEnum.Company;
                }
                // A non-zero pointer equal to none of the three fetched entries ends here. Callers
                // see NotImplementedException rather than ArgumentException.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Converts, then releases the caller's stable pointer. The finally block runs even when
        /// ToManaged throws, so type.pinned counts as released once this method returns or throws.
        /// </summary>
        public static GGIssueAssigneeTypeEnum ToManagedAndDispose(this ModelsIssuesGGIssueAssigneeTypeEnum__Internal type)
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
        /// Null becomes a wrapped zero-pointer handle, the same marker that the ToManagedNullable
        /// methods turn back into null. A present value is passed to the non-nullable overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesService__Internal> ToNative(this Service? type)
        {
            if (type == null)
                return (new ModelsIssuesService__Internal() { pinned = IntPtr.Zero }).Wrap() ;
            return type.Value.ToNative();
        }

        /// <summary>
        /// Only Service.Issues is handled. Any other value, such as an integer cast to Service,
        /// throws NotImplementedException. The caller receives the wrapped handle and must dispose
        /// it, just as ToManaged disposes its own lookup handles through using.
        /// </summary>
        public static KotlinRef<ModelsIssuesService__Internal> ToNative(this Service type)
        {
            if (type == Service.Issues)
            {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.service.issues.Get.Invoke().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer is the null marker. Any other pointer must match a known entry, or
        /// ToManaged throws.
        /// </summary>
        public static Service? ToManagedNullable(this ModelsIssuesService__Internal type)
        {
            if(type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Unlike ToManagedAndDispose, this skips the release for a zero pointer, because a null
        /// value has no stable pointer to free. The release still happens when a non-zero pointer
        /// fails to match.
        /// </summary>
        public static Service? ToManagedNullableAndDispose(this ModelsIssuesService__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Uses the same pointer-identity lookup as the assignee conversion, with a single entry.
        /// Only the Issues pointer maps, and any other non-zero pointer throws.
        /// </summary>
        public static Service ToManaged(this ModelsIssuesService__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesService__Internal was null");
            }
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.service;
            using (var issue = enumValues.issues.Get.Invoke().Wrap())
            {
                if (type.pinned == issue.Pinned)
                {
                    return Service.Issues;
                }
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases type.pinned in the finally block, whether or not the lookup succeeded.
        /// </summary>
        public static Service ToManagedAndDispose(this ModelsIssuesService__Internal type)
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
        /// Null is sent as a zero-pointer handle. Otherwise the value is passed to the switch-based
        /// overload below.
        /// </summary>
        public static KotlinRef<ModelsIssuesSort__Internal> ToNative(this Sort? type)
        {
            if (type == null)
                return (new ModelsIssuesSort__Internal() { pinned = IntPtr.Zero }).Wrap() ;
            return type.Value.ToNative();
        }

        /// <summary>
        /// Has one case per Sort member, each pairing a field and a direction with the matching
        /// Kotlin getter; for example, Sort.DueDateAsc fetches due_Date_Asc.
        /// </summary>
        public static KotlinRef<ModelsIssuesSort__Internal> ToNative(this Sort type)
        {
            switch (type)
            {
                case Sort.DisplayIdDesc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.display_Id_Desc.Get.Invoke().Wrap();
                case Sort.DisplayIdAsc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.display_Id_Asc.Get.Invoke().Wrap();
                case Sort.StatusDesc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.status_Desc.Get.Invoke().Wrap();
                case Sort.StatusAsc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.status_Asc.Get.Invoke().Wrap();
                case Sort.DueDateDesc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.due_Date_Desc.Get.Invoke().Wrap();
                case Sort.DueDateAsc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.due_Date_Asc.Get.Invoke().Wrap();
                case Sort.TitleDesc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.title_Desc.Get.Invoke().Wrap();
                case Sort.TitleAsc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort.title_Asc.Get.Invoke().Wrap();
            }
            // A value outside the eight cases falls out of the switch and lands here instead of
            // returning a default handle.
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// Applies the same zero-pointer null rule as the other nullable conversions.
        /// </summary>
        public static Sort? ToManagedNullable(this ModelsIssuesSort__Internal type)
        {
            if(type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Frees the pointer only when it is non-zero, so a null sort value costs nothing to
        /// release.
        /// </summary>
        public static Sort? ToManagedNullableAndDispose(this ModelsIssuesSort__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Fetches all eight entries before comparing anything. Each call therefore costs eight
        /// getter calls and eight disposals, even when the first test matches. The tests run in
        /// declaration order, and the first equal pointer wins.
        /// </summary>
        public static Sort ToManaged(this ModelsIssuesSort__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesSort__Internal was null");
            }
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.sort;
            // The stacked usings nest, so the handles are disposed in reverse order, title_Asc
            // first, when the block exits.
            using (var display_Id_Desc = enumValues.display_Id_Desc.Get.Invoke().Wrap())
            using (var display_Id_Asc = enumValues.display_Id_Asc.Get.Invoke().Wrap())
            using (var status_Desc = enumValues.status_Desc.Get.Invoke().Wrap())
            using (var status_Asc = enumValues.status_Asc.Get.Invoke().Wrap())
            using (var due_Date_Desc = enumValues.due_Date_Desc.Get.Invoke().Wrap())
            using (var due_Date_Asc = enumValues.due_Date_Asc.Get.Invoke().Wrap())
            using (var title_Desc = enumValues.title_Desc.Get.Invoke().Wrap())
            using (var title_Asc = enumValues.title_Asc.Get.Invoke().Wrap())
            {
                if (type.pinned == display_Id_Desc.Pinned)
                {
                    return Sort.DisplayIdDesc;
                }

                if (type.pinned == display_Id_Asc.Pinned)
                {
                    return Sort.DisplayIdAsc;
                }
                
                if (type.pinned == status_Desc.Pinned)
                {
                    return Sort.StatusDesc;
                }
                
                if (type.pinned == status_Asc.Pinned)
                {
                    return Sort.StatusAsc;
                }
                
                if (type.pinned == due_Date_Desc.Pinned)
                {
                    return Sort.DueDateDesc;
                }
                if (type.pinned == due_Date_Asc.Pinned)
                {
                    return Sort.DueDateAsc;
                }
                if (type.pinned == title_Desc.Pinned)
                {
                    return Sort.TitleDesc;
                }
                if (type.pinned == title_Asc.Pinned)
                {
                    return Sort.TitleAsc;
                }
                // Reached only for a non-zero pointer equal to none of the eight fetched entries.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The finally block releases type.pinned even when the lookup throws.
        /// </summary>
        public static Sort ToManagedAndDispose(this ModelsIssuesSort__Internal type)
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
        /// Null becomes a zero-pointer handle; a present value goes to the switch below.
        /// </summary>
        public static KotlinRef<ModelsIssuesTemplate__Internal> ToNative(this Template? type)
        {
            if (type == null)
                return (new ModelsIssuesTemplate__Internal() { pinned = IntPtr.Zero }).Wrap() ;
            return type.Value.ToNative();
        }

        /// <summary>
        /// Handles two members: Summary maps to the Kotlin summary entry and Detail to detail.
        /// Anything else throws.
        /// </summary>
        public static KotlinRef<ModelsIssuesTemplate__Internal> ToNative(this Template type)
        {
            switch (type)
            {
                case Template.Summary:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.template.summary.Get.Invoke().Wrap();
                case Template.Detail:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.template.detail.Get.Invoke().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        public static Template? ToManagedNullable(this ModelsIssuesTemplate__Internal type)
        {
            if(type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        public static Template? ToManagedNullableAndDispose(this ModelsIssuesTemplate__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Rejects a zero pointer, then compares against the summary and detail entries, which are
        /// both fetched up front and disposed on exit.
        /// </summary>
        public static Template ToManaged(this ModelsIssuesTemplate__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesTemplate__Internal was null");
            }
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.template;
            using (var summary = enumValues.summary.Get.Invoke().Wrap())
            using (var detail = enumValues.detail.Get.Invoke().Wrap())
            {
                if (type.pinned == summary.Pinned)
                {
                    return Template.Summary;
                }

                if (type.pinned == detail.Pinned)
                {
                    return Template.Detail;
                }
                
                // A non-zero pointer matching neither template entry ends here.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Converts, then releases type.pinned in the finally block, whatever the outcome.
        /// </summary>
        public static Template ToManagedAndDispose(this ModelsIssuesTemplate__Internal type)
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
        /// Sends a zero-pointer handle for null. Otherwise the value goes to the switch overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal> ToNative(this GGIssueCustomFieldDataType? type)
        {
            if (type == null)
                return (new ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal() { pinned = IntPtr.Zero }).Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Unknown is a real Kotlin entry with its own getter here, not a fallback. An undefined
        /// numeric value of the enum still throws below instead of mapping to Unknown.
        /// </summary>
        public static KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal> ToNative(this GGIssueCustomFieldDataType type)
        {
            switch (type)
            {
                case GGIssueCustomFieldDataType.List:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType.list.Get.Invoke().Wrap();
                case GGIssueCustomFieldDataType.Text:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType.text.Get.Invoke().Wrap();
                case GGIssueCustomFieldDataType.Paragraph:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType.paragraph.Get.Invoke().Wrap();
                case GGIssueCustomFieldDataType.Numeric:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType.numeric.Get.Invoke().Wrap();
                case GGIssueCustomFieldDataType.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType.unknown.Get.Invoke().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        public static GGIssueCustomFieldDataType? ToManagedNullable(this ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        public static GGIssueCustomFieldDataType? ToManagedNullableAndDispose(this ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type)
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
        /// Fetches five entries and tests them in the order List, Text, Paragraph, Numeric,
        /// Unknown. The locals are capitalised after the members they stand for.
        /// </summary>
        public static GGIssueCustomFieldDataType ToManaged(this ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal was null");
            }
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldDataType;
            using (var List = enumValues.list.Get.Invoke().Wrap())
            using (var Text = enumValues.text.Get.Invoke().Wrap())
            using (var Paragraph = enumValues.paragraph.Get.Invoke().Wrap())
            using (var Numeric = enumValues.numeric.Get.Invoke().Wrap())
            using (var Unknown = enumValues.unknown.Get.Invoke().Wrap())
            {
                if (type.pinned == List.Pinned)
                {
                    return GGIssueCustomFieldDataType.List;
                }

                if (type.pinned == Text.Pinned)
                {
                    return GGIssueCustomFieldDataType.Text;
                }
                
                if (type.pinned == Paragraph.Pinned)
                {
                    return GGIssueCustomFieldDataType.Paragraph;
                }
                if (type.pinned == Numeric.Pinned)
                {
                    return GGIssueCustomFieldDataType.Numeric;
                }
                // Unknown is matched by pointer like the others. An unrecognised pointer does not
                // fall back to Unknown; it reaches the throw.
                if (type.pinned == Unknown.Pinned)
                {
                    return GGIssueCustomFieldDataType.Unknown;
                }
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the caller's stable pointer in the finally block, even when ToManaged throws.
        /// </summary>
        public static GGIssueCustomFieldDataType ToManagedAndDispose(this ModelsIssuesCustomFieldsGGIssueCustomFieldDataType__Internal type)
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
        /// Null becomes a zero-pointer handle; a present value goes to the switch overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal> ToNative(this GGIssueCustomFieldMappingType? type)
        {
            if (type == null)
                return (new ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal() { pinned = IntPtr.Zero }).Wrap() ;
            return type.Value.ToNative();
        }

        /// <summary>
        /// Covers Category, Type and Container, each mapped to the Kotlin getter of the same name
        /// in lower case.
        /// </summary>
        public static KotlinRef<ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal> ToNative(this GGIssueCustomFieldMappingType type)
        {
            switch (type)
            {
                case GGIssueCustomFieldMappingType.Category:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingType.category.Get.Invoke().Wrap();
                case GGIssueCustomFieldMappingType.Type:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingType.type.Get.Invoke().Wrap();
                case GGIssueCustomFieldMappingType.Container:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingType.container.Get.Invoke().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer gives null; a non-zero pointer must match one of the three mapping
        /// entries.
        /// </summary>
        public static GGIssueCustomFieldMappingType? ToManagedNullable(this ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal type)
        {
            if(type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// The release is guarded so that a null value, with its zero pointer, is never passed to
        /// DisposeStablePointer.
        /// </summary>
        public static GGIssueCustomFieldMappingType? ToManagedNullableAndDispose(this ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if(type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Uses the same fetch-then-compare lookup as the other conversions, over the three mapping
        /// entries. The local named Type holds a handle, not a System.Type.
        /// </summary>
        public static GGIssueCustomFieldMappingType ToManaged(this ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal was null");
            }
            var enumValues = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.customFields.gGIssueCustomFieldMappingType;
            using (var Category = enumValues.category.Get.Invoke().Wrap())
            using (var Type = enumValues.type.Get.Invoke().Wrap())
            using (var Container = enumValues.container.Get.Invoke().Wrap())
            {
                if (type.pinned == Category.Pinned)
                {
                    return GGIssueCustomFieldMappingType.Category;
                }

                if (type.pinned == Type.Pinned)
                {
                    return GGIssueCustomFieldMappingType.Type;
                }
                
                if (type.pinned == Container.Pinned)
                {
                    return GGIssueCustomFieldMappingType.Container;
                }
                
                // A non-zero pointer matching none of the three mapping entries ends here.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases type.pinned in the finally block after the conversion, whether it returns or
        /// throws.
        /// </summary>
        public static GGIssueCustomFieldMappingType ToManagedAndDispose(this ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal type)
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
        /// Null is sent as a zero-pointer handle; a present status goes to the switch overload.
        /// </summary>
        public static KotlinRef<ModelsIssuesIssueStatusGGIssueStatusEnum__Internal> ToNative(this GGIssueStatusEnum? type)
        {
            if (type == null)
                return (new ModelsIssuesIssueStatusGGIssueStatusEnum__Internal() { pinned = IntPtr.Zero }).Wrap() ;
            return type.Value.ToNative();
        }

        /// <summary>
        /// Maps the five statuses to their Kotlin getters; InReview, for example, fetches
        /// in_Review. Unknown is an explicit case, and values outside the switch throw.
        /// </summary>
        public static KotlinRef<ModelsIssuesIssueStatusGGIssueStatusEnum__Internal> ToNative(this GGIssueStatusEnum type)
        {
            switch (type)
            {
                case GGIssueStatusEnum.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum.unknown.Get.Invoke().Wrap();
                case GGIssueStatusEnum.Open:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum.open.Get.Invoke().Wrap();
                case GGIssueStatusEnum.InReview:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum.in_Review.Get.Invoke().Wrap();
                case GGIssueStatusEnum.Pending:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum.pending.Get.Invoke().Wrap();
                case GGIssueStatusEnum.Closed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.issueStatus.gGIssueStatusEnum.closed.Get.Invoke().Wrap();
            }
            throw new NotImplementedException("Not implemented");
        }

        /// <summary>
        /// A zero pointer yields null; other pointers go to ToManaged for the pointer-identity
        /// lookup.
        /// </summary>
        public static GGIssueStatusEnum? ToManagedNullable(this ModelsIssuesIssueStatusGGIssueStatusEnum__Internal type)
        {
            if(type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }
    }
}
