/*
 * Converts several enums in both directions between the managed C# enum and a native Kotlin enum
 * handle identified by a pinned pointer. ToNative picks the matching Kotlin entry from
 * Lib.instance.kotlin and wraps it in a KotlinRef. Its nullable overload sends a zero pointer for
 * null. ToManaged fetches the Kotlin entries of that enum, compares pointers and returns the
 * matching managed member, throwing on a zero pointer or when nothing matches. ToManagedNullable
 * maps a zero pointer to null instead. The AndDispose variants run the same conversion and then
 * release the incoming pointer through Lib.instance.DisposeStablePointer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Converts a native priority handle to RfiPriority by comparing its pointer against each
        /// Kotlin entry. The incoming pointer is not released here; use ToManagedAndDispose when
        /// the handle should be freed after reading.
        /// </summary>
        public static RfiPriority ToManaged(this ModelsRfiRfiEnumsRfiPriority__Internal type)
        {
            // A zero pointer is what the nullable ToNative overloads send for null, so the
            // non-nullable path rejects it rather than picking a member.
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen." + nameof(ModelsRfiRfiEnumsRfiPriority__Internal) + " was null");
            }

            // Namespace object for the Kotlin priority enum; each entry is read through its Get
            // accessor below.
            var ns = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiPriority;

            // Each entry handle is wrapped only for the comparison. The using statements dispose
            // all four wrappers, in reverse order, whether the method returns or throws.
            using (var high = ns.high.Get().Wrap())
            using (var normal = ns.normal.Get().Wrap())
            using (var low = ns.low.Get().Wrap())
            using (var unspecified = ns.unspecified.Get().Wrap())
            {

                // Matching uses raw pointer equality, so it succeeds only when the incoming handle
                // carries the same pointer value as the one fetched for that entry. For example, a
                // handle equal to normal.Pinned fails this test and returns Normal on the second.
                if (type.pinned == high.Pinned)
                {
                    return RfiPriority.High;
                }
                if (type.pinned == normal.Pinned)
                {
                    return RfiPriority.Normal;
                }
                if (type.pinned == low.Pinned)
                {
                    return RfiPriority.Low;
                }
                if (type.pinned == unspecified.Pinned)
                {
                    return RfiPriority.Unspecified;
                }
                // Reached when the pointer is non-zero but equals none of the four entries.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts and then releases the incoming pointer, for callers that pass ownership of the
        /// handle to this method.
        /// </summary>
        public static RfiPriority ToManagedAndDispose(this ModelsRfiRfiEnumsRfiPriority__Internal type)
        {
            try {
                return type.ToManaged();
            } finally {
                // Runs in finally, so the pointer is released even when ToManaged throws for a
                // zero or unmatched handle.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Nullable overload: null becomes a KotlinRef around a zero pointer, which
        /// ToManagedNullable later reads back as null. Any other value goes to the non-nullable
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiScheduleImpact__Internal> ToNative(this RfiScheduleImpact? type)
        {
            if (type == null)
            {
                // Builds the native struct directly instead of fetching an entry, because no
                // Kotlin entry stands for null.
                return (new ModelsRfiRfiEnumsRfiScheduleImpact__Internal(){ pinned = IntPtr.Zero }).Wrap();
            }

            return type.Value.ToNative();
        }

        /// <summary>
        /// Returns a freshly wrapped handle for the Kotlin entry that matches the managed member.
        /// For example, RfiScheduleImpact.Unknown yields the rfiScheduleImpact.unknown entry. The
        /// returned KotlinRef is disposable, as the using blocks in ToManaged show.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiScheduleImpact__Internal> ToNative(this RfiScheduleImpact type)
        {
            switch (type)
            {
                                case RfiScheduleImpact.Yes:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiScheduleImpact.yes.Get().Wrap();
                                case RfiScheduleImpact.No:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiScheduleImpact.no.Get().Wrap();
                                case RfiScheduleImpact.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiScheduleImpact.unknown.Get().Wrap();
                                case RfiScheduleImpact.Unspecified:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiScheduleImpact.unspecified.Get().Wrap();
                                // Catches values cast from integers that match no declared member,
                                // such as (RfiScheduleImpact)42.
                                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Nullable read: a zero pointer returns null, and any other pointer goes to ToManaged,
        /// which throws if it matches no entry.
        /// </summary>
        public static RfiScheduleImpact? ToManagedNullable(this ModelsRfiRfiEnumsRfiScheduleImpact__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }
        /// <summary>
        /// Same as ToManagedNullable, but the pointer is released afterwards, including when the
        /// conversion throws.
        /// </summary>
        public static RfiScheduleImpact? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiScheduleImpact__Internal type)
        {
            try {
                return type.ToManagedNullable();
            } finally {
                // A zero pointer holds nothing to release, so disposal is skipped for the null
                // case.
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Maps a schedule-impact handle to the managed enum by the same fetch-and-compare steps as
        /// the priority converter, over four entries.
        /// </summary>
        public static RfiScheduleImpact ToManaged(this ModelsRfiRfiEnumsRfiScheduleImpact__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen." + nameof(ModelsRfiRfiEnumsRfiScheduleImpact__Internal) + " was null");
            }

            // Namespace object holding the four schedule-impact entries.
            var ns = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiScheduleImpact;

            // The four entry handles stay alive for the whole if-chain and are disposed on every
            // exit path.
            using (var yes = ns.yes.Get().Wrap())
            using (var no = ns.no.Get().Wrap())
            using (var unknown = ns.unknown.Get().Wrap())
            using (var unspecified = ns.unspecified.Get().Wrap())
            {

                // For the handle of the unspecified entry, the yes, no and unknown tests fail
                // before the fourth test returns Unspecified.
                if (type.pinned == yes.Pinned)
                {
                    return RfiScheduleImpact.Yes;
                }
                if (type.pinned == no.Pinned)
                {
                    return RfiScheduleImpact.No;
                }
                if (type.pinned == unknown.Pinned)
                {
                    return RfiScheduleImpact.Unknown;
                }
                if (type.pinned == unspecified.Pinned)
                {
                    return RfiScheduleImpact.Unspecified;
                }
                // No entry matched: the pointer is non-zero but is not one of yes, no, unknown or
                // unspecified.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Releases the incoming pointer in finally, including after a throw.
        /// </summary>
        public static RfiScheduleImpact ToManagedAndDispose(this ModelsRfiRfiEnumsRfiScheduleImpact__Internal type)
        {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null status becomes a zero-pointer handle; a real value is forwarded to the switch
        /// below.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiStatus__Internal> ToNative(this RfiStatus? type)
        {
            if (type == null)
            {
                return (new ModelsRfiRfiEnumsRfiStatus__Internal(){ pinned = IntPtr.Zero }).Wrap();
            }

            return type.Value.ToNative();
        }

        /// <summary>
        /// One case per status member, thirteen in all, and each returns a newly wrapped handle to
        /// its Kotlin entry. For example, Openrev2 maps to rfiStatus.openrev2.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiStatus__Internal> ToNative(this RfiStatus type)
        {
            switch (type)
            {
                                case RfiStatus.Draft:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.draft.Get().Wrap();
                                case RfiStatus.Submitted:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.submitted.Get().Wrap();
                                case RfiStatus.Open:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.open.Get().Wrap();
                                case RfiStatus.Openrev1:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.openrev1.Get().Wrap();
                                case RfiStatus.Openrev2:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.openrev2.Get().Wrap();
                                case RfiStatus.Answered:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.answered.Get().Wrap();
                                case RfiStatus.Answeredrev1:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.answeredrev1.Get().Wrap();
                                case RfiStatus.Answeredmanager:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.answeredmanager.Get().Wrap();
                                case RfiStatus.Rejected:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.rejected.Get().Wrap();
                                case RfiStatus.Rejectedrev1:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.rejectedrev1.Get().Wrap();
                                case RfiStatus.Rejectedmanager:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.rejectedmanager.Get().Wrap();
                                case RfiStatus.Closed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.closed.Get().Wrap();
                                case RfiStatus.Void:
                    // The Kotlin entry is named void, a C# keyword, so it is reached through the
                    // verbatim identifier @void.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus.@void.Get().Wrap();
                                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Returns null for a zero pointer instead of throwing.
        /// </summary>
        public static RfiStatus? ToManagedNullable(this ModelsRfiRfiEnumsRfiStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }
        /// <summary>
        /// Releases only non-zero pointers, after the conversion finishes or throws.
        /// </summary>
        public static RfiStatus? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiStatus__Internal type)
        {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Walks all thirteen status entries in declaration order, comparing pointers.
        /// </summary>
        public static RfiStatus ToManaged(this ModelsRfiRfiEnumsRfiStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen." + nameof(ModelsRfiRfiEnumsRfiStatus__Internal) + " was null");
            }

            // Namespace object holding the thirteen status entries.
            var ns = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiStatus;

            // All thirteen entries are fetched and wrapped before any comparison, so every
            // conversion makes thirteen Get calls, even when the first test matches. The wrappers
            // are disposed together when the block exits.
            using (var draft = ns.draft.Get().Wrap())
            using (var submitted = ns.submitted.Get().Wrap())
            using (var open = ns.open.Get().Wrap())
            using (var openrev1 = ns.openrev1.Get().Wrap())
            using (var openrev2 = ns.openrev2.Get().Wrap())
            using (var answered = ns.answered.Get().Wrap())
            using (var answeredrev1 = ns.answeredrev1.Get().Wrap())
            using (var answeredmanager = ns.answeredmanager.Get().Wrap())
            using (var rejected = ns.rejected.Get().Wrap())
            using (var rejectedrev1 = ns.rejectedrev1.Get().Wrap())
            using (var rejectedmanager = ns.rejectedmanager.Get().Wrap())
            using (var closed = ns.closed.Get().Wrap())
            using (var void_ = ns.@void.Get().Wrap())
            {

                // Example: a handle for the answered entry fails the draft, submitted, open,
                // openrev1 and openrev2 tests, then matches on the sixth test and returns
                // Answered.
                if (type.pinned == draft.Pinned)
                {
                    return RfiStatus.Draft;
                }
                if (type.pinned == submitted.Pinned)
                {
                    return RfiStatus.Submitted;
                }
                if (type.pinned == open.Pinned)
                {
                    return RfiStatus.Open;
                }
                if (type.pinned == openrev1.Pinned)
                {
                    return RfiStatus.Openrev1;
                }
                if (type.pinned == openrev2.Pinned)
                {
                    return RfiStatus.Openrev2;
                }
                if (type.pinned == answered.Pinned)
                {
                    return RfiStatus.Answered;
                }
                if (type.pinned == answeredrev1.Pinned)
                {
                    return RfiStatus.Answeredrev1;
                }
                if (type.pinned == answeredmanager.Pinned)
                {
                    return RfiStatus.Answeredmanager;
                }
                if (type.pinned == rejected.Pinned)
                {
                    return RfiStatus.Rejected;
                }
                if (type.pinned == rejectedrev1.Pinned)
                {
                    return RfiStatus.Rejectedrev1;
                }
                if (type.pinned == rejectedmanager.Pinned)
                {
                    return RfiStatus.Rejectedmanager;
                }
                if (type.pinned == closed.Pinned)
                {
                    return RfiStatus.Closed;
                }
                // void_ holds the @void entry; the trailing underscore keeps the local name clear
                // of the keyword.
                if (type.pinned == void_.Pinned)
                {
                    return RfiStatus.Void;
                }
                // Reached when the non-zero pointer matches none of the thirteen entries.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Releases the incoming pointer in finally, whether or not the conversion succeeded.
        /// </summary>
        public static RfiStatus ToManagedAndDispose(this ModelsRfiRfiEnumsRfiStatus__Internal type)
        {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null URN type becomes a zero-pointer handle.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiUrnType__Internal> ToNative(this RfiUrnType? type)
        {
            if (type == null)
            {
                return (new ModelsRfiRfiEnumsRfiUrnType__Internal(){ pinned = IntPtr.Zero }).Wrap();
            }

            return type.Value.ToNative();
        }

        /// <summary>
        /// Only two members, Dm and Oss, map to the Kotlin entries dm and oss; any other value
        /// throws.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiUrnType__Internal> ToNative(this RfiUrnType type)
        {
            switch (type)
            {
                                case RfiUrnType.Dm:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUrnType.dm.Get().Wrap();
                                case RfiUrnType.Oss:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUrnType.oss.Get().Wrap();
                                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero pointer reads back as null.
        /// </summary>
        public static RfiUrnType? ToManagedNullable(this ModelsRfiRfiEnumsRfiUrnType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }
        /// <summary>
        /// Skips the release when the pointer is zero, since that handle encodes null.
        /// </summary>
        public static RfiUrnType? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiUrnType__Internal type)
        {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Two-entry fetch-and-compare, testing dm first and then oss.
        /// </summary>
        public static RfiUrnType ToManaged(this ModelsRfiRfiEnumsRfiUrnType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen." + nameof(ModelsRfiRfiEnumsRfiUrnType__Internal) + " was null");
            }

            var ns = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUrnType;

            using (var dm = ns.dm.Get().Wrap())
            using (var oss = ns.oss.Get().Wrap())
            {

                if (type.pinned == dm.Pinned)
                {
                    return RfiUrnType.Dm;
                }
                if (type.pinned == oss.Pinned)
                {
                    return RfiUrnType.Oss;
                }
                // The non-zero pointer matched neither entry.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts, then releases the incoming pointer in finally.
        /// </summary>
        public static RfiUrnType ToManagedAndDispose(this ModelsRfiRfiEnumsRfiUrnType__Internal type)
        {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null user role becomes a zero-pointer handle.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiUserRole__Internal> ToNative(this RfiUserRole? type)
        {
            if (type == null)
            {
                return (new ModelsRfiRfiEnumsRfiUserRole__Internal(){ pinned = IntPtr.Zero }).Wrap();
            }

            return type.Value.ToNative();
        }

        /// <summary>
        /// Managed names differ in form from the Kotlin entries: ProjectAdmin maps to project_Admin
        /// and ProjectUser maps to project_User.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiUserRole__Internal> ToNative(this RfiUserRole type)
        {
            switch (type)
            {
                                case RfiUserRole.ProjectAdmin:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUserRole.project_Admin.Get().Wrap();
                                case RfiUserRole.ProjectUser:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUserRole.project_User.Get().Wrap();
                                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// A zero pointer returns null; otherwise the handle goes through ToManaged.
        /// </summary>
        public static RfiUserRole? ToManagedNullable(this ModelsRfiRfiEnumsRfiUserRole__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }
        /// <summary>
        /// Releases only non-zero pointers, after the conversion completes or throws.
        /// </summary>
        public static RfiUserRole? ToManagedNullableAndDispose(this ModelsRfiRfiEnumsRfiUserRole__Internal type)
        {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }
        /// <summary>
        /// Compares against project_Admin and then project_User. It has the same zero-pointer and
        /// no-match throws as the other converters.
        /// </summary>
        public static RfiUserRole ToManaged(this ModelsRfiRfiEnumsRfiUserRole__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen." + nameof(ModelsRfiRfiEnumsRfiUserRole__Internal) + " was null");
            }

            var ns = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiUserRole;

            // Locals keep the Kotlin entry spelling, so each wrapper lines up with its ns member.
            using (var project_Admin = ns.project_Admin.Get().Wrap())
            using (var project_User = ns.project_User.Get().Wrap())
            {

                if (type.pinned == project_Admin.Pinned)
                {
                    return RfiUserRole.ProjectAdmin;
                }
                if (type.pinned == project_User.Pinned)
                {
                    return RfiUserRole.ProjectUser;
                }
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts, then releases the incoming pointer in finally, even when the conversion
        /// throws.
        /// </summary>
        public static RfiUserRole ToManagedAndDispose(this ModelsRfiRfiEnumsRfiUserRole__Internal type)
        {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// A null workflow role becomes a zero-pointer handle, which ToManagedNullable treats as
        /// null.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiWorkflowRole__Internal> ToNative(this RfiWorkflowRole? type)
        {
            if (type == null)
            {
                return (new ModelsRfiRfiEnumsRfiWorkflowRole__Internal(){ pinned = IntPtr.Zero }).Wrap();
            }

            return type.Value.ToNative();
        }

        /// <summary>
        /// Four members, each mapped to the lower-case Kotlin entry with the same letters: Sc to
        /// sc, Gc to gc, Cm to cm and Arch to arch.
        /// </summary>
        public static KotlinRef<ModelsRfiRfiEnumsRfiWorkflowRole__Internal> ToNative(this RfiWorkflowRole type)
        {
            switch (type)
            {
                                case RfiWorkflowRole.Sc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowRole.sc.Get().Wrap();
                                case RfiWorkflowRole.Gc:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowRole.gc.Get().Wrap();
                                case RfiWorkflowRole.Cm:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowRole.cm.Get().Wrap();
                                case RfiWorkflowRole.Arch:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.rfiEnums.rfiWorkflowRole.arch.Get().Wrap();
                                default:
                    // Values cast from integers outside the four members throw.
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Returns null for a zero pointer; otherwise it passes the handle to the ToManaged
        /// extension for this handle type.
        /// </summary>
        public static RfiWorkflowRole? ToManagedNullable(this ModelsRfiRfiEnumsRfiWorkflowRole__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                return null;
            }

            return type.ToManaged();
        }
    }
}
