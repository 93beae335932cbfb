/*
 * Converts managed enums to the native enum objects reached through Lib.instance, and converts
 * those objects back. Each native object travels as a struct whose pinned pointer identifies one
 * constant. ToNative looks up the matching constant in the type's vtable and wraps it in a
 * KotlinRef; the nullable overloads send null as a struct with a zero pointer. ToManaged fetches
 * every constant and compares pointers, and ToManagedNullable maps a zero pointer back to null.
 * The AndDispose variants convert the same way and then release the incoming stable pointer, and
 * values with no mapping throw NotImplementedException.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Each case calls the vtable getter for the matching constant and wraps the result. The
        /// returned KotlinRef is disposable, as the using blocks in ToManaged show. Some vtable
        /// members are spelled differently from the enum: SpecId reads spec_Id, LastActivity reads
        /// last_Activity and DueDate reads due_Date.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> ToNative(this GGSubmittalsSortType type)
        {
            switch (type)
            {
                case GGSubmittalsSortType.Number:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.number.Get().Wrap();
                case GGSubmittalsSortType.Priority:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.priority.Get().Wrap();
                case GGSubmittalsSortType.SpecId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.spec_Id.Get().Wrap();
                case GGSubmittalsSortType.LastActivity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.last_Activity.Get().Wrap();
                case GGSubmittalsSortType.Status:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.status.Get().Wrap();
                case GGSubmittalsSortType.Package:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.package.Get().Wrap();
                case GGSubmittalsSortType.DueDate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.due_Date.Get().Wrap();
                case GGSubmittalsSortType.Response:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType.response.Get().Wrap();
                // Reached by any value that has no case above, such as an integer cast to the enum
                // that names none of the eight listed members.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pinned pointer is the null sentinel and returns null before any vtable access.
        /// Any other pointer goes to ToManaged, which throws if the pointer equals none of the
        /// constants.
        /// </summary>
        public static GGSubmittalsSortType? ToManagedNullable(this ModelsSubmittalGGSubmittalsSortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            
            return ToManaged(type);
        }

        /// <summary>
        /// The finally block runs whether the conversion returns or throws, so a non-zero pointer
        /// that matched no constant is still released. The zero check skips the release for the
        /// null sentinel.
        /// </summary>
        public static GGSubmittalsSortType? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalsSortType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Matching uses pointer equality. The incoming pinned value is compared with the Pinned of
        /// each freshly fetched constant, so a result is found only if the native side returns that
        /// same pointer for the constant. A zero pointer is rejected with ArgumentNullException
        /// before any fetch.
        /// </summary>
        public static GGSubmittalsSortType ToManaged(this ModelsSubmittalGGSubmittalsSortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalsSortType__Internal was null");
            
            // The vtable is read once and reused for all eight constant fetches below.
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.GGSubmittalsSortTypeVTable t = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalsSortType;
            // Each constant sits in its own using scope, so all eight references are disposed in
            // reverse order whether a match returns or the final throw runs. The returned enum is
            // a value type, so it is already copied out before those disposals run.
            using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t1 = t.number.Get().Wrap()) {
                using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t2 = t.priority.Get().Wrap()) {
                    using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t3 = t.spec_Id.Get().Wrap()) {
                        using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t4 = t.last_Activity.Get().Wrap()) {
                            using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t5 = t.status.Get().Wrap()) {
                                using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t6 = t.package.Get().Wrap()) {
                                    using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t7 = t.due_Date.Get().Wrap()) {
                                        using(KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> t8 = t.response.Get().Wrap()) {
                                            // Checks run in declaration order and stop at the
                                            // first equal pointer. For example, a pointer equal to
                                            // t3.Pinned skips Number and Priority and returns
                                            // SpecId.
                                            if (type.pinned == t1.Pinned) return GGSubmittalsSortType.Number;
                                            if (type.pinned == t2.Pinned) return GGSubmittalsSortType.Priority;
                                            if (type.pinned == t3.Pinned) return GGSubmittalsSortType.SpecId;
                                            if (type.pinned == t4.Pinned) return GGSubmittalsSortType.LastActivity;
                                            if (type.pinned == t5.Pinned) return GGSubmittalsSortType.Status;
                                            if (type.pinned == t6.Pinned) return GGSubmittalsSortType.Package;
                                            if (type.pinned == t7.Pinned) return GGSubmittalsSortType.DueDate;
                                            if (type.pinned == t8.Pinned) return GGSubmittalsSortType.Response;
                                            // A non-zero pointer that equals none of the eight
                                            // constants ends here, after all eight references have
                                            // been fetched and before they are disposed.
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
        /// Unlike ToManagedNullableAndDispose, this finally block calls DisposeStablePointer with
        /// no zero check. That happens even when ToManaged has just thrown ArgumentNullException
        /// for a zero pointer. After return, the caller's struct still holds the released pointer
        /// value.
        /// </summary>
        public static GGSubmittalsSortType ToManagedAndDispose(this ModelsSubmittalGGSubmittalsSortType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a wrapper around a struct whose pinned is IntPtr.Zero, which
        /// ToManagedNullable turns back into null. A non-null value is passed to the non-nullable
        /// overload via type.Value.
        /// </summary>
        public static KotlinRef<ModelsSubmittalMasterFormatVersion__Internal> ToNative(this MasterFormatVersion? type)
        {
            if (type == null)
                return new ModelsSubmittalMasterFormatVersion__Internal {pinned = IntPtr.Zero}.Wrap();

            return ToNative(type.Value);
        }

        /// <summary>
        /// The three members map to year1995, year2016 and none. MasterFormatVersion.None is an
        /// ordinary constant with its own native object, so it stays distinct from the zero-pointer
        /// null produced by the nullable overload.
        /// </summary>
        public static KotlinRef<ModelsSubmittalMasterFormatVersion__Internal> ToNative(this MasterFormatVersion type)
        {
            switch (type)
            {
                case MasterFormatVersion.Year1995:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.masterFormatVersion.year1995.Get().Wrap();
                case MasterFormatVersion.Year2016:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.masterFormatVersion.year2016.Get().Wrap();
                case MasterFormatVersion.None:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.masterFormatVersion.none.Get().Wrap();
                // Only an integer cast to MasterFormatVersion that matches none of the three cases
                // gets here.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// For a struct built by ToNative(null), this returns null rather than
        /// MasterFormatVersion.None, because the zero check runs before any constant comparison.
        /// </summary>
        public static MasterFormatVersion? ToManagedNullable(this ModelsSubmittalMasterFormatVersion__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            
            return ToManaged(type);
        }

        /// <summary>
        /// Releases the pointer in finally only when it is non-zero, matching the null handling of
        /// ToManagedNullable, so the zero-pointer null sentinel is never passed to
        /// DisposeStablePointer.
        /// </summary>
        public static MasterFormatVersion? ToManagedNullableAndDispose(this ModelsSubmittalMasterFormatVersion__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for the null sentinel, so callers that may receive null
        /// should use ToManagedNullable instead.
        /// </summary>
        public static MasterFormatVersion ToManaged(this ModelsSubmittalMasterFormatVersion__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalMasterFormatVersion__Internal was null");
            
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.MasterFormatVersionVTable t = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.masterFormatVersion;
            // The three constant references are disposed when their scopes close, after the
            // comparison result is already decided.
            using(KotlinRef<ModelsSubmittalMasterFormatVersion__Internal> t1 = t.year1995.Get().Wrap()) {
                using(KotlinRef<ModelsSubmittalMasterFormatVersion__Internal> t2 = t.year2016.Get().Wrap()) {
                    using(KotlinRef<ModelsSubmittalMasterFormatVersion__Internal> t3 = t.none.Get().Wrap()) {
                        // An incoming pointer equal to the year2016 constant fails the first test
                        // and returns Year2016 on the second; None is tested last.
                        if (type.pinned == t1.Pinned) return MasterFormatVersion.Year1995;
                        if (type.pinned == t2.Pinned) return MasterFormatVersion.Year2016;
                        if (type.pinned == t3.Pinned) return MasterFormatVersion.None;
                        // A non-zero pointer that matches none of year1995, year2016 or none
                        // throws here.
                        throw new NotImplementedException("Not implemented");
                    }
                }
            }
        }

        /// <summary>
        /// The pointer is released in finally even when ToManaged throws, so the incoming struct
        /// must not be converted or disposed again afterwards.
        /// </summary>
        public static MasterFormatVersion ToManagedAndDispose(this ModelsSubmittalMasterFormatVersion__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Same null handling as the other nullable overloads: null yields a zero-pointer struct
        /// wrapped as a KotlinRef, and any value goes through the switch below.
        /// </summary>
        public static KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> ToNative(this SubmittalReviewResponseBucket? type)
        {
            if (type == null)
                return new ModelsSubmittalSubmittalReviewResponseBucket__Internal {pinned = IntPtr.Zero}.Wrap();

            return ToNative(type.Value);
        }

        public static KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> ToNative(this SubmittalReviewResponseBucket type)
        {
            switch (type)
            {
                case SubmittalReviewResponseBucket.Approved:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseBucket.approved.Get().Wrap();
                case SubmittalReviewResponseBucket.NeedsRevision:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseBucket.needs_Revision.Get().Wrap();
                case SubmittalReviewResponseBucket.Rejected:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseBucket.rejected.Get().Wrap();
                case SubmittalReviewResponseBucket.Void:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseBucket.@void.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Returns null for a zero pointer without touching the vtable. Otherwise the result is one
        /// of the four bucket members, or an exception from ToManaged.
        /// </summary>
        public static SubmittalReviewResponseBucket? ToManagedNullable(this ModelsSubmittalSubmittalReviewResponseBucket__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            
            return ToManaged(type);
        }

        /// <summary>
        /// Releasing only non-zero pointers keeps the null sentinel away from DisposeStablePointer.
        /// The release still happens when ToManaged throws for an unmatched pointer.
        /// </summary>
        public static SubmittalReviewResponseBucket? ToManagedNullableAndDispose(this ModelsSubmittalSubmittalReviewResponseBucket__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        public static SubmittalReviewResponseBucket ToManaged(this ModelsSubmittalSubmittalReviewResponseBucket__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalSubmittalReviewResponseBucket__Internal was null");
            
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.SubmittalReviewResponseBucketVTable t = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalReviewResponseBucket;
            using(KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> t1 = t.approved.Get().Wrap()) {
                using(KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> t2 = t.needs_Revision.Get().Wrap()) {
                    using(KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> t3 = t.rejected.Get().Wrap()) {
                        // All four references stay alive until the comparisons finish, then are
                        // disposed innermost first as each using scope closes.
                        using(KotlinRef<ModelsSubmittalSubmittalReviewResponseBucket__Internal> t4 = t.@void.Get().Wrap()) {
                            if (type.pinned == t1.Pinned) return SubmittalReviewResponseBucket.Approved;
                            if (type.pinned == t2.Pinned) return SubmittalReviewResponseBucket.NeedsRevision;
                            if (type.pinned == t3.Pinned) return SubmittalReviewResponseBucket.Rejected;
                            if (type.pinned == t4.Pinned) return SubmittalReviewResponseBucket.Void;
                            // Reached only by a non-zero pointer equal to none of the four fetched
                            // constants.
                            throw new NotImplementedException("Not implemented");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Calls DisposeStablePointer in finally without checking for zero, unlike the nullable
        /// variant above.
        /// </summary>
        public static SubmittalReviewResponseBucket ToManagedAndDispose(this ModelsSubmittalSubmittalReviewResponseBucket__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes the zero-pointer struct. A value goes to the switch in the non-nullable
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> ToNative(this SubmittalsSortType? type)
        {
            if (type == null)
                return new ModelsSubmittalSubmittalsSortType__Internal {pinned = IntPtr.Zero}.Wrap();

            return ToNative(type.Value);
        }

        /// <summary>
        /// This is a separate enum from GGSubmittalsSortType and its vtable lists five constants:
        /// number, name, spec, last_Activity and status.
        /// </summary>
        public static KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> ToNative(this SubmittalsSortType type)
        {
            switch (type)
            {
                case SubmittalsSortType.Number:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType.number.Get().Wrap();
                case SubmittalsSortType.Name:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType.name.Get().Wrap();
                case SubmittalsSortType.Spec:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType.spec.Get().Wrap();
                case SubmittalsSortType.LastActivity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType.last_Activity.Get().Wrap();
                case SubmittalsSortType.Status:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType.status.Get().Wrap();
                // Reached by an integer cast to SubmittalsSortType that matches none of the five
                // cases.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero maps to null. Any other pointer must match one of the five constants or ToManaged
        /// throws NotImplementedException.
        /// </summary>
        public static SubmittalsSortType? ToManagedNullable(this ModelsSubmittalSubmittalsSortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            
            return ToManaged(type);
        }

        /// <summary>
        /// The conversion result is computed before the finally block releases a non-zero pointer.
        /// The enum value does not depend on the released pointer.
        /// </summary>
        public static SubmittalsSortType? ToManagedNullableAndDispose(this ModelsSubmittalSubmittalsSortType__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches five constants and returns the first whose pointer equals the incoming one. For
        /// example, a match on t4 returns LastActivity.
        /// </summary>
        public static SubmittalsSortType ToManaged(this ModelsSubmittalSubmittalsSortType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalSubmittalsSortType__Internal was null");
            
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.SubmittalNamespace.SubmittalsSortTypeVTable t = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalsSortType;
            using(KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> t1 = t.number.Get().Wrap()) {
                using(KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> t2 = t.name.Get().Wrap()) {
                    using(KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> t3 = t.spec.Get().Wrap()) {
                        using(KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> t4 = t.last_Activity.Get().Wrap()) {
                            using(KotlinRef<ModelsSubmittalSubmittalsSortType__Internal> t5 = t.status.Get().Wrap()) {
                                if (type.pinned == t1.Pinned) return SubmittalsSortType.Number;
                                if (type.pinned == t2.Pinned) return SubmittalsSortType.Name;
                                if (type.pinned == t3.Pinned) return SubmittalsSortType.Spec;
                                if (type.pinned == t4.Pinned) return SubmittalsSortType.LastActivity;
                                if (type.pinned == t5.Pinned) return SubmittalsSortType.Status;
                                // A non-zero pointer matching none of the five constants throws
                                // after all five references are fetched.
                                throw new NotImplementedException("Not implemented");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases type.pinned in finally on every path, including the zero pointer and the
        /// exception paths of ToManaged.
        /// </summary>
        public static SubmittalsSortType ToManagedAndDispose(this ModelsSubmittalSubmittalsSortType__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null is sent as a zero-pointer struct in the task model's root cause status type. A
        /// value goes to the switch below.
        /// </summary>
        public static KotlinRef<ModelsTaskTaskRootCauseStatus__Internal> ToNative(this TaskRootCauseStatus? type)
        {
            if (type == null)
                return new ModelsTaskTaskRootCauseStatus__Internal {pinned = IntPtr.Zero}.Wrap();

            return ToNative(type.Value);
        }

        /// <summary>
        /// Active, Inactive and Deleted are read from the task namespace vtable rather than the
        /// submittal one used above.
        /// </summary>
        public static KotlinRef<ModelsTaskTaskRootCauseStatus__Internal> ToNative(this TaskRootCauseStatus type)
        {
            switch (type)
            {
                case TaskRootCauseStatus.Active:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseStatus.active.Get().Wrap();
                case TaskRootCauseStatus.Inactive:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseStatus.inactive.Get().Wrap();
                case TaskRootCauseStatus.Deleted:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseStatus.deleted.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero maps to null before any vtable access. Any other pointer is resolved by ToManaged.
        /// </summary>
        public static TaskRootCauseStatus? ToManagedNullable(this ModelsTaskTaskRootCauseStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            
            return ToManaged(type);
        }

        /// <summary>
        /// The non-zero check keeps the null sentinel from being released. A real pointer is freed
        /// even when conversion throws.
        /// </summary>
        public static TaskRootCauseStatus? ToManagedNullableAndDispose(this ModelsTaskTaskRootCauseStatus__Internal type)
        {
            try
            {
                return ToManagedNullable(type);
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Uses the same pointer-equality lookup over the three task status constants, disposing
        /// each fetched reference on exit.
        /// </summary>
        public static TaskRootCauseStatus ToManaged(this ModelsTaskTaskRootCauseStatus__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsTaskTaskRootCauseStatus__Internal was null");
            
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.TaskNamespace.TaskRootCauseStatusVTable t = Lib.instance.kotlin.root.com.dordetor.galbevan.models.task.taskRootCauseStatus;
            using(KotlinRef<ModelsTaskTaskRootCauseStatus__Internal> t1 = t.active.Get().Wrap()) {
                using(KotlinRef<ModelsTaskTaskRootCauseStatus__Internal> t2 = t.inactive.Get().Wrap()) {
                    using(KotlinRef<ModelsTaskTaskRootCauseStatus__Internal> t3 = t.deleted.Get().Wrap()) {
                        if (type.pinned == t1.Pinned) return TaskRootCauseStatus.Active;
                        if (type.pinned == t2.Pinned) return TaskRootCauseStatus.Inactive;
                        if (type.pinned == t3.Pinned) return TaskRootCauseStatus.Deleted;
                        // A non-zero pointer equal to none of active, inactive or deleted throws
                        // here.
                        throw new NotImplementedException("Not implemented");
                    }
                }
            }
        }

        /// <summary>
        /// The finally block releases the pointer without a zero check, after ToManaged returns or
        /// throws.
        /// </summary>
        public static TaskRootCauseStatus ToManagedAndDispose(this ModelsTaskTaskRootCauseStatus__Internal type)
        {
            try
            {
                return ToManaged(type);
            }
            finally
            {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a zero-pointer struct in the user model's association type. A value is
        /// passed to the non-nullable overload.
        /// </summary>
        public static KotlinRef<ModelsUserAssociationType__Internal> ToNative(this AssociationType? type)
        {
            if (type == null)
                return new ModelsUserAssociationType__Internal {pinned = IntPtr.Zero}.Wrap();

            return ToNative(type.Value);
        }

        /// <summary>
        /// Maps each of the six roles, from Watcher through Updater, to the constant of the same
        /// name in the user namespace vtable.
        /// </summary>
        public static KotlinRef<ModelsUserAssociationType__Internal> ToNative(this AssociationType type)
        {
            switch (type)
            {
                case AssociationType.Watcher:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.watcher.Get().Wrap();
                case AssociationType.Manager:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.manager.Get().Wrap();
                case AssociationType.Reviewer:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.reviewer.Get().Wrap();
                case AssociationType.Submitter:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.submitter.Get().Wrap();
                case AssociationType.Creator:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.creator.Get().Wrap();
                case AssociationType.Updater:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType.updater.Get().Wrap();
                // Reached by an integer cast to AssociationType that matches none of the six
                // roles.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
    }
}
