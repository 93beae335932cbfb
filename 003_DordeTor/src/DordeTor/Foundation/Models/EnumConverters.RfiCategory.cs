/*
 * Converts RFI enum values between managed C# enums and entries of native Kotlin enums reached
 * through Lib.instance. Each native value travels as an __Internal struct whose pinned IntPtr
 * identifies the entry, and IntPtr.Zero stands for null. ToNative goes from managed to native: a
 * switch picks the matching entry getter and wraps its result in a KotlinRef. ToManaged goes the
 * other way: it fetches every entry of the native enum, compares each pointer with the incoming
 * one, and returns the first match. The Nullable and AndDispose variants build on these two,
 * adding the null convention and release of the incoming pointer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        /// <summary>
        /// Maps a native RfiAttribute handle to the managed enum by pointer identity. A match needs
        /// the incoming pinned value to equal, bit for bit, the pointer fetched on this call for
        /// that entry. All 25 entries are fetched and wrapped on every call, whichever one matches,
        /// so the cost does not depend on the input.
        /// </summary>
        public static RfiAttribute ToManaged(this ModelsRfiRfiEnumsRfiAttribute__Internal type)
        {
            // A zero pointer is the null convention used elsewhere in this class, and there is no
            // enum member it could match, so it is rejected before any native entries are fetched.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsRfiRfiEnumsRfiAttribute__Internal was null");
            }
            // The container is read once so that each entry getter below is reached from the same
            // object. Each Get() returns a fresh handle, which Wrap() turns into a disposable
            // KotlinRef.
            var nativeContainer = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiAttribute;
            // The nested using blocks keep all 25 wrapped handles alive during the comparisons
            // below. C# disposes every one of them when control leaves, whether by a return from
            // the innermost block or by the final throw.
            using (var assigned_To = nativeContainer.assigned_To.Get().Wrap()) {
                using (var category = nativeContainer.category.Get().Wrap()) {
                    using (var co_Reviewers = nativeContainer.co_Reviewers.Get().Wrap()) {
                        using (var cost_Impact = nativeContainer.cost_Impact.Get().Wrap()) {
                            using (var custom_Identifier = nativeContainer.custom_Identifier.Get().Wrap()) {
                                using (var discipline = nativeContainer.discipline.Get().Wrap()) {
                                    using (var distribution_List = nativeContainer.distribution_List.Get().Wrap()) {
                                        using (var due_Date = nativeContainer.due_Date.Get().Wrap()) {
                                            using (var linked_Document = nativeContainer.linked_Document.Get().Wrap()) {
                                                using (var linked_Document_Version = nativeContainer.linked_Document_Version.Get().Wrap()) {
                                                    using (var location = nativeContainer.location.Get().Wrap()) {
                                                        using (var official_Response = nativeContainer.official_Response.Get().Wrap()) {
                                                            using (var priority = nativeContainer.priority.Get().Wrap()) {
                                                                using (var question = nativeContainer.question.Get().Wrap()) {
                                                                    using (var reference = nativeContainer.reference.Get().Wrap()) {
                                                                        using (var schedule_Impact = nativeContainer.schedule_Impact.Get().Wrap()) {
                                                                            using (var suggested_Answer = nativeContainer.suggested_Answer.Get().Wrap()) {
                                                                                using (var title = nativeContainer.title.Get().Wrap()) {
                                                                                    using (var status = nativeContainer.status.Get().Wrap()) {
                                                                                        using (var none = nativeContainer.none.Get().Wrap()) {
                                                                                            // The @ prefix lets the C# keyword void serve as a
                                                                                            // local name; it still names the container's @void
                                                                                            // entry.
                                                                                            using (var @void = nativeContainer.@void.Get().Wrap()) {
                                                                                                using (var created_At = nativeContainer.created_At.Get().Wrap()) {
                                                                                                    using (var created_By = nativeContainer.created_By.Get().Wrap()) {
                                                                                                        using (var comments_Attribute = nativeContainer.comments_Attribute.Get().Wrap()) {
                                                                                                            using (var custom_Attributes = nativeContainer.custom_Attributes.Get().Wrap()) {
                                                                                                                // The checks run in the same order as the handles
                                                                                                                // were fetched, and the first equal pointer wins.
                                                                                                                // For example, if the incoming pinned value equals
                                                                                                                // category.Pinned, the assigned_To check fails first
                                                                                                                // and Category is then returned.
                                                                                                                if (type.pinned == assigned_To.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.AssignedTo;
                                                                                                                }
                                                                                                                if (type.pinned == category.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Category;
                                                                                                                }
                                                                                                                if (type.pinned == co_Reviewers.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CoReviewers;
                                                                                                                }
                                                                                                                if (type.pinned == cost_Impact.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CostImpact;
                                                                                                                }
                                                                                                                if (type.pinned == custom_Identifier.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CustomIdentifier;
                                                                                                                }
                                                                                                                if (type.pinned == discipline.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Discipline;
                                                                                                                }
                                                                                                                if (type.pinned == distribution_List.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.DistributionList;
                                                                                                                }
                                                                                                                if (type.pinned == due_Date.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.DueDate;
                                                                                                                }
                                                                                                                if (type.pinned == linked_Document.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.LinkedDocument;
                                                                                                                }
                                                                                                                if (type.pinned == linked_Document_Version.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.LinkedDocumentVersion;
                                                                                                                }
                                                                                                                if (type.pinned == location.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Location;
                                                                                                                }
                                                                                                                if (type.pinned == official_Response.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.OfficialResponse;
                                                                                                                }
                                                                                                                if (type.pinned == priority.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Priority;
                                                                                                                }
                                                                                                                if (type.pinned == question.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Question;
                                                                                                                }
                                                                                                                if (type.pinned == reference.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Reference;
                                                                                                                }
                                                                                                                if (type.pinned == schedule_Impact.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.ScheduleImpact;
                                                                                                                }
                                                                                                                if (type.pinned == suggested_Answer.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.SuggestedAnswer;
                                                                                                                }
                                                                                                                if (type.pinned == title.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Title;
                                                                                                                }
                                                                                                                if (type.pinned == status.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Status;
                                                                                                                }
                                                                                                                if (type.pinned == none.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.None;
                                                                                                                }
                                                                                                                // Void and None are separate members, each with its
                                                                                                                // own native entry. Only an exact pointer match
                                                                                                                // selects either one.
                                                                                                                if (type.pinned == @void.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.Void;
                                                                                                                }
                                                                                                                if (type.pinned == created_At.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CreatedAt;
                                                                                                                }
                                                                                                                if (type.pinned == created_By.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CreatedBy;
                                                                                                                }
                                                                                                                if (type.pinned == comments_Attribute.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CommentsAttribute;
                                                                                                                }
                                                                                                                if (type.pinned == custom_Attributes.Pinned)
                                                                                                                {
                                                                                                                    return RfiAttribute.CustomAttributes;
                                                                                                                }
                                                                                                                // Reached only when the pointer is non-zero but
                                                                                                                // equals none of the 25 fetched entries. The wrapped
                                                                                                                // handles are still disposed as the exception leaves
                                                                                                                // the using blocks.
                                                                                                                throw new NotImplementedException("Not implemented");
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Converts the handle and then releases the caller's stable pointer, which passes
        /// ownership of that pointer to this method. Use this variant only when the handle will not
        /// be used again after the call.
        /// </summary>
        public static RfiAttribute ToManagedAndDispose(this ModelsRfiRfiEnumsRfiAttribute__Internal type)
        {
            // The conversion result is computed first, and only after it does the finally block
            // release the pointer. If ToManaged throws, the release still runs before the
            // exception propagates.
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Releases the incoming pinned pointer, not any of the entry handles that
                // ToManaged fetched; those are already disposed by its using blocks.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Entry point for nullable category values. A null becomes a zero-pointer struct, which
        /// ToManagedNullable turns back into null, so a null value survives a round trip.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCategory__Internal> ToNative(this RfiCategory? type)
        {
            if (type == null)
            {
                // No native call is made for null. The struct is wrapped directly with pinned set
                // to IntPtr.Zero, which is the value the nullable readers test for.
                return new ModelsRfiRfiEnumsRfiCategory__Internal { pinned = IntPtr.Zero }.Wrap();
            }
            // A non-null value is passed to the non-nullable overload below, so both overloads
            // follow one mapping.
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each managed category to the getter of its native entry and wraps the returned
        /// handle. The caller receives a disposable KotlinRef of the same kind that ToManaged holds
        /// in using blocks.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCategory__Internal> ToNative(this RfiCategory type)
        {
            // Every declared member has its own case. Keep these cases in step with the checks in
            // ToManaged, or a value written here would not read back as the same member.
            switch (type)
            {
                case RfiCategory.CodeCompliance:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.code_Compliance.Get().Wrap();
                case RfiCategory.Constructability:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.constructability.Get().Wrap();
                case RfiCategory.DesignCoordination:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.design_Coordination.Get().Wrap();
                case RfiCategory.DocumentationConflict:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.documentation_Conflict.Get().Wrap();
                case RfiCategory.DocumentationIncomplete:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.documentation_Incomplete.Get().Wrap();
                case RfiCategory.FieldCondition:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.field_Condition.Get().Wrap();
                case RfiCategory.Other:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.other.Get().Wrap();
                case RfiCategory.Unspecified:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory.unspecified.Get().Wrap();
                // Only a value outside the eight declared members reaches this branch, for example
                // an integer cast such as (RfiCategory)99, and it raises NotImplementedException.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Reads a category that may be absent. The zero check comes before ToManaged because
        /// ToManaged would throw ArgumentNullException on zero, while this method returns null for
        /// it.
        /// </summary>
        public static RfiCategory? ToManagedNullable(this ModelsRfiRfiEnumsRfiCategory__Internal type)
        {
            // Zero is the null marker that the nullable ToNative writes, so this check is what
            // maps it back to null.
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }
        
        /// <summary>
        /// Nullable reader that also takes ownership of the incoming pointer. The pointer is
        /// released after conversion, even when conversion throws on an unmatched value.
        /// </summary>
        public static RfiCategory? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiCategory__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The guard stops DisposeStablePointer from being called for the null marker,
                // since a zero pointer stands for no native object. Non-zero pointers are released
                // whether or not a match was found.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Maps a native RfiCategory handle to its managed member by comparing pointers with each
        /// of the eight category entries, fetched fresh on every call.
        /// </summary>
        public static RfiCategory ToManaged(this ModelsRfiRfiEnumsRfiCategory__Internal type)
        {
            // A zero pointer is refused here. Callers that expect a missing value must use
            // ToManagedNullable, which checks for zero itself and never reaches this throw.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsRfiRfiEnumsRfiCategory__Internal was null");
            }
            // All eight entries come from this one container. Each is fetched and wrapped before
            // any comparison is made.
            var nativeContainer = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCategory;
            // The using nesting keeps the eight wrapped handles valid while the comparisons run,
            // and disposes them on every exit path.
            using (var code_Compliance = nativeContainer.code_Compliance.Get().Wrap()) {
                using (var constructability = nativeContainer.constructability.Get().Wrap()) {
                    using (var design_Coordination = nativeContainer.design_Coordination.Get().Wrap()) {
                        using (var documentation_Conflict = nativeContainer.documentation_Conflict.Get().Wrap()) {
                            using (var documentation_Incomplete = nativeContainer.documentation_Incomplete.Get().Wrap()) {
                                using (var field_Condition = nativeContainer.field_Condition.Get().Wrap()) {
                                    using (var other = nativeContainer.other.Get().Wrap()) {
                                        using (var unspecified = nativeContainer.unspecified.Get().Wrap()) {
                                            // The checks run in declaration order and return on
                                            // the first equal pointer. An input equal to
                                            // other.Pinned, for instance, fails the six checks
                                            // before it and then returns Other.
                                            if (type.pinned == code_Compliance.Pinned)
                                            {
                                                return RfiCategory.CodeCompliance;
                                            }
                                            if (type.pinned == constructability.Pinned)
                                            {
                                                return RfiCategory.Constructability;
                                            }
                                            if (type.pinned == design_Coordination.Pinned)
                                            {
                                                return RfiCategory.DesignCoordination;
                                            }
                                            if (type.pinned == documentation_Conflict.Pinned)
                                            {
                                                return RfiCategory.DocumentationConflict;
                                            }
                                            if (type.pinned == documentation_Incomplete.Pinned)
                                            {
                                                return RfiCategory.DocumentationIncomplete;
                                            }
                                            if (type.pinned == field_Condition.Pinned)
                                            {
                                                return RfiCategory.FieldCondition;
                                            }
                                            if (type.pinned == other.Pinned)
                                            {
                                                return RfiCategory.Other;
                                            }
                                            if (type.pinned == unspecified.Pinned)
                                            {
                                                return RfiCategory.Unspecified;
                                            }
                                            // A non-zero pointer that matches none of the eight
                                            // entries ends here. The using blocks dispose the
                                            // fetched handles as the exception leaves.
                                            throw new NotImplementedException("Not implemented");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Converts the handle and then frees the caller's stable pointer in finally, so the
        /// pointer is released once whether ToManaged returns a value or throws.
        /// </summary>
        public static RfiCategory ToManagedAndDispose(this ModelsRfiRfiEnumsRfiCategory__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Disposes only the incoming pointer; the entry handles that ToManaged fetched
                // were released by its own using blocks.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Nullable entry point for cost impact. Null becomes a zero-pointer struct and a value
        /// goes to the overload below, matching what ToManagedNullable reads back.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCostImpact__Internal> ToNative(this RfiCostImpact? type)
        {
            if (type == null)
            {
                // Wrapping a struct with pinned set to IntPtr.Zero lets null cross without calling
                // into the native side.
                return new ModelsRfiRfiEnumsRfiCostImpact__Internal { pinned = IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each of the four cost-impact members to the getter of its native entry. The result
        /// is a fresh wrapped handle that the caller owns.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCostImpact__Internal> ToNative(this RfiCostImpact type)
        {
            switch (type)
            {
                case RfiCostImpact.Yes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCostImpact.yes.Get().Wrap();
                case RfiCostImpact.No:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCostImpact.no.Get().Wrap();
                case RfiCostImpact.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCostImpact.unknown.Get().Wrap();
                case RfiCostImpact.Unspecified:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCostImpact.unspecified.Get().Wrap();
                // Only integers cast to RfiCostImpact outside Yes, No, Unknown and Unspecified
                // reach this branch.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Returns null for the zero marker and otherwise defers to ToManaged. For example, a
        /// struct built by ToNative((RfiCostImpact?)null) comes back here as null.
        /// </summary>
        public static RfiCostImpact? ToManagedNullable(this ModelsRfiRfiEnumsRfiCostImpact__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }
        
        /// <summary>
        /// Takes ownership of the incoming cost-impact pointer and releases it once conversion has
        /// finished or failed.
        /// </summary>
        public static RfiCostImpact? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiCostImpact__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The null marker is not disposed, because there is no native object behind a zero
                // pointer.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Maps a native RfiCostImpact handle to the managed member whose freshly fetched entry
        /// pointer equals it. There are four candidates, checked in order.
        /// </summary>
        public static RfiCostImpact ToManaged(this ModelsRfiRfiEnumsRfiCostImpact__Internal type)
        {
            // Zero is refused because the nullable path in this class uses it for null, not for
            // any member.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsRfiRfiEnumsRfiCostImpact__Internal was null");
            }
            // The four cost-impact entries are all taken from this container, so they are compared
            // against one consistent set of handles.
            var nativeContainer = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCostImpact;
            // Each entry handle is wrapped and held in using until the comparisons are done, and
            // it is disposed however the method exits.
            using (var yes = nativeContainer.yes.Get().Wrap()) {
                using (var no = nativeContainer.no.Get().Wrap()) {
                    using (var unknown = nativeContainer.unknown.Get().Wrap()) {
                        using (var unspecified = nativeContainer.unspecified.Get().Wrap()) {
                            // An input equal to unknown.Pinned fails the yes and no checks and
                            // returns Unknown. An input equal to none of the four falls through to
                            // the throw below.
                            if (type.pinned == yes.Pinned)
                            {
                                return RfiCostImpact.Yes;
                            }
                            if (type.pinned == no.Pinned)
                            {
                                return RfiCostImpact.No;
                            }
                            if (type.pinned == unknown.Pinned)
                            {
                                return RfiCostImpact.Unknown;
                            }
                            if (type.pinned == unspecified.Pinned)
                            {
                                return RfiCostImpact.Unspecified;
                            }
                            // Reached for any non-zero pointer that matches no cost-impact entry.
                            // The fetched handles are still disposed as the exception propagates.
                            throw new NotImplementedException("Not implemented");
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Converts and then releases the incoming pointer in finally. Callers hand over the
        /// pointer and must not use the handle afterwards.
        /// </summary>
        public static RfiCostImpact ToManagedAndDispose(this ModelsRfiRfiEnumsRfiCostImpact__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Frees the caller's stable pointer. ToManaged's own handles are released
                // separately by its using blocks.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        
        /// <summary>
        /// Nullable entry point for custom attribute status. Null is sent across as a zero-pointer
        /// struct, and a value is passed to the overload below.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal> ToNative(this RfiCustomAttributeStatus? type)
        {
            if (type == null)
            {
                // The null marker is built locally with pinned set to IntPtr.Zero, without
                // fetching any native entry.
                return new ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal { pinned = IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps each of the three status members to the getter of its native entry. Each call
        /// returns a newly wrapped handle that the caller owns.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal> ToNative(this RfiCustomAttributeStatus type)
        {
            switch (type)
            {
                case RfiCustomAttributeStatus.Active:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeStatus.active.Get().Wrap();
                case RfiCustomAttributeStatus.Inactive:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeStatus.inactive.Get().Wrap();
                case RfiCustomAttributeStatus.Hidden:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiCustomAttributeStatus.hidden.Get().Wrap();
                // Only values other than Active, Inactive and Hidden, such as cast integers, end
                // up here.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Returns null for a zero pointer and otherwise relies on ToManaged for this struct type,
        /// which receives only non-zero input from here.
        /// </summary>
        public static RfiCustomAttributeStatus? ToManagedNullable(this ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }
            // The zero check above ensures that this call sees only a real native handle.
            return type.ToManaged();
        }
        
        /// <summary>
        /// Takes ownership of the incoming status pointer: it converts first and then releases the
        /// pointer in finally, even when conversion throws.
        /// </summary>
        public static RfiCustomAttributeStatus? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiCustomAttributeStatus__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero pointer carries no native object, so only non-zero handles are passed to
                // DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
    }
}
