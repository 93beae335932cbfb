/*
 * Converts between managed C# enums and Kotlin enum singletons reached through Lib.instance. Each
 * Kotlin value is identified by the stable pointer in the pinned field of its __Internal struct.
 * ToNative maps a managed member to its Kotlin singleton wrapped in a KotlinRef. ToManaged goes
 * the other way: it fetches every singleton of that enum and compares pinned handles until one
 * matches. The Nullable variants use a zero pinned handle to mean null in both directions, and the
 * AndDispose variants run the same lookup and then release the incoming stable pointer in a
 * finally block.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        #region ADD_CONVERTER
        /// <summary>
        /// A zero pinned handle is the null encoding that the nullable ToNative overloads in this
        /// class produce. Any other handle goes to ToManaged, which throws if the handle matches
        /// none of the known singletons.
        /// </summary>
        public static AssociationType? ToManagedNullable(this ModelsUserAssociationType__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        /// <summary>
        /// This call consumes the handle. After the lookup returns a value, returns null or throws,
        /// the finally block releases a non-zero stable pointer, so the caller must not use
        /// type.pinned afterwards.
        /// </summary>
        public static AssociationType? ToManagedNullableAndDispose(this ModelsUserAssociationType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                // This check keeps a zero handle, which stands for null and refers to no Kotlin
                // object, from being passed to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Identity is decided purely by pointer equality. The incoming handle is compared against
        /// a freshly fetched handle for each Kotlin singleton in declaration order, and the first
        /// equal one selects the enum member.
        /// </summary>
        public static AssociationType ToManaged(this ModelsUserAssociationType__Internal type) {
            // A zero handle is rejected here rather than mapped to null. Callers that accept an
            // absent value must go through ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsUserAssociationType__Internal was null");

            // Each Get().Wrap() below yields a disposable KotlinRef. The stacked using statements
            // create all six wrappers before any comparison runs and dispose all of them when the
            // method returns or throws, so none of them outlives this call.
            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associationType;
            using (var refObject = vtable.watcher.Get().Wrap())
            using (var refObject2 = vtable.manager.Get().Wrap())
            using (var refObject3 = vtable.reviewer.Get().Wrap())
            using (var refObject4 = vtable.submitter.Get().Wrap())
            using (var refObject5 = vtable.creator.Get().Wrap())
            using (var refObject6 = vtable.updater.Get().Wrap()) {
                // The match relies on Get() for a given singleton yielding the same pinned value
                // that the native side handed over. Example: a handle for the manager singleton
                // fails this first test and matches the second, which returns
                // AssociationType.Manager.
                if (type.pinned == refObject.Pinned) {
                    return AssociationType.Watcher;
                }

                if (type.pinned == refObject2.Pinned) {
                    return AssociationType.Manager;
                }

                if (type.pinned == refObject3.Pinned) {
                    return AssociationType.Reviewer;
                }

                if (type.pinned == refObject4.Pinned) {
                    return AssociationType.Submitter;
                }

                if (type.pinned == refObject5.Pinned) {
                    return AssociationType.Creator;
                }

                if (type.pinned == refObject6.Pinned) {
                    return AssociationType.Updater;
                }

                // This is reached only when the handle is non-zero yet equals none of the six
                // singletons, such as a Kotlin entry with no managed counterpart.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// This consumes the handle like ToManagedNullableAndDispose but has no null path: a zero
        /// handle makes ToManaged throw ArgumentNullException. The finally block runs whether
        /// ToManaged returned or threw, so ownership passes to this call either way.
        /// </summary>
        public static AssociationType ToManagedAndDispose(this ModelsUserAssociationType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// A null managed value becomes a wrapper around a zero pinned handle, which
        /// ToManagedNullable decodes back to null. No Kotlin object is fetched in that case.
        /// </summary>
        public static KotlinRef<ModelsUserAssociatorType__Internal> ToNative(this AssociatorType? type) {
            if (type == null) return new ModelsUserAssociatorType__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Returns a new wrapper around the Kotlin singleton for the member. A KotlinRef is
        /// disposable, as the using blocks in ToManaged show, so the caller is responsible for
        /// releasing the returned one.
        /// </summary>
        public static KotlinRef<ModelsUserAssociatorType__Internal> ToNative(this AssociatorType type) {
            switch (type) {
                case AssociatorType.User: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associatorType.user.Get().Wrap();
                case AssociatorType.Group: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associatorType.group.Get().Wrap();
                // Any value cast to AssociatorType outside its two named members lands here. For
                // example, (AssociatorType)7 throws NotImplementedException instead of producing a
                // handle.
                default: throw new NotImplementedException("Not implemented");
            }

        }

        /// <summary>
        /// A zero handle means null. Any other handle must equal the user or group singleton, or
        /// ToManaged throws.
        /// </summary>
        public static AssociatorType? ToManagedNullable(this ModelsUserAssociatorType__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        /// <summary>
        /// The handle is released after the lookup, even if the lookup throws. A zero handle is
        /// left alone because it encodes null and has nothing to release.
        /// </summary>
        public static AssociatorType? ToManagedNullableAndDispose(this ModelsUserAssociatorType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Same pointer-matching scheme with two candidates. User is tested before Group, and any
        /// other non-zero handle falls through to the throw.
        /// </summary>
        public static AssociatorType ToManaged(this ModelsUserAssociatorType__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsUserAssociatorType__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.associatorType;
            using (var refObject = vtable.user.Get().Wrap())
            using (var refObject2 = vtable.group.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return AssociatorType.User;
                }

                if (type.pinned == refObject2.Pinned) {
                    return AssociatorType.Group;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the incoming stable pointer once the lookup ends, so a caller that passes a
        /// handle here gives up ownership of it.
        /// </summary>
        public static AssociatorType ToManagedAndDispose(this ModelsUserAssociatorType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// A null value is encoded as a zero pinned handle, matching what ToManagedNullable for
        /// ReferenceType treats as absent.
        /// </summary>
        public static KotlinRef<ModelsUserReferenceType__Internal> ToNative(this ReferenceType? type) {
            if (type == null) return new ModelsUserReferenceType__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Managed member names drop the underscores of the Kotlin entry names; for example,
        /// SubmittalReviewResponse maps to submittal_Review_Response. For a round trip to return
        /// the starting value, ToManaged must compare against the same four entries.
        /// </summary>
        public static KotlinRef<ModelsUserReferenceType__Internal> ToNative(this ReferenceType type) {
            switch (type) {
                case ReferenceType.SubmittalItem: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.referenceType.submittal_Item.Get().Wrap();
                case ReferenceType.SubmittalPackage: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.referenceType.submittal_Package.Get().Wrap();
                case ReferenceType.SubmittalReview: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.referenceType.submittal_Review.Get().Wrap();
                case ReferenceType.SubmittalReviewResponse: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.referenceType.submittal_Review_Response.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }

        }

        /// <summary>
        /// Separates the absent case from the lookup, so a zero handle returns null instead of
        /// raising ArgumentNullException.
        /// </summary>
        public static ReferenceType? ToManagedNullable(this ModelsUserReferenceType__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Releases a non-zero handle after the lookup, whether the lookup returned or threw.
        /// </summary>
        public static ReferenceType? ToManagedNullableAndDispose(this ModelsUserReferenceType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// All four wrappers are fetched before the first comparison. Every call therefore costs
        /// four Get/Wrap/dispose cycles, whichever member matches.
        /// </summary>
        public static ReferenceType ToManaged(this ModelsUserReferenceType__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsUserReferenceType__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.referenceType;
            using (var refObject = vtable.submittal_Item.Get().Wrap())
            using (var refObject2 = vtable.submittal_Package.Get().Wrap())
            using (var refObject3 = vtable.submittal_Review.Get().Wrap())
            using (var refObject4 = vtable.submittal_Review_Response.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return ReferenceType.SubmittalItem;
                }

                if (type.pinned == refObject2.Pinned) {
                    return ReferenceType.SubmittalPackage;
                }

                if (type.pinned == refObject3.Pinned) {
                    return ReferenceType.SubmittalReview;
                }

                if (type.pinned == refObject4.Pinned) {
                    return ReferenceType.SubmittalReviewResponse;
                }

                // A non-zero handle that equals none of the four submittal singletons ends here.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Disposes the incoming pointer in finally, so the handle cannot be used again after this
        /// returns or throws.
        /// </summary>
        public static ReferenceType ToManagedAndDispose(this ModelsUserReferenceType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        public static KotlinRef<ModelsUserUserOfferingType__Internal> ToNative(this UserOfferingType? type) {
            if (type == null) return new ModelsUserUserOfferingType__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        public static KotlinRef<ModelsUserUserOfferingType__Internal> ToNative(this UserOfferingType type) {
            switch (type) {
                case UserOfferingType.Internal: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.@internal.Get().Wrap();
                case UserOfferingType.External: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.external.Get().Wrap();
                case UserOfferingType.Trial: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.trial.Get().Wrap();
                case UserOfferingType.None: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.none.Get().Wrap();
                case UserOfferingType.Google: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.google.Get().Wrap();
                case UserOfferingType.Apple: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType.apple.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }

        }

        /// <summary>
        /// Null and UserOfferingType.None are different results here. Null comes from a zero
        /// handle, while None requires a non-zero handle equal to the none singleton.
        /// </summary>
        public static UserOfferingType? ToManagedNullable(this ModelsUserUserOfferingType__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes a non-zero handle after the lookup. A zero handle yields null and is not
        /// disposed.
        /// </summary>
        public static UserOfferingType? ToManagedNullableAndDispose(this ModelsUserUserOfferingType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Six candidates are checked in the order Internal, External, Trial, None, Google, Apple.
        /// A handle for the none entry returns UserOfferingType.None, while a zero handle throws
        /// before any lookup.
        /// </summary>
        public static UserOfferingType ToManaged(this ModelsUserUserOfferingType__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsUserUserOfferingType__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userOfferingType;
            using (var refObject = vtable.@internal.Get().Wrap())
            using (var refObject2 = vtable.external.Get().Wrap())
            using (var refObject3 = vtable.trial.Get().Wrap())
            using (var refObject4 = vtable.none.Get().Wrap())
            using (var refObject5 = vtable.google.Get().Wrap())
            using (var refObject6 = vtable.apple.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return UserOfferingType.Internal;
                }

                if (type.pinned == refObject2.Pinned) {
                    return UserOfferingType.External;
                }

                if (type.pinned == refObject3.Pinned) {
                    return UserOfferingType.Trial;
                }

                if (type.pinned == refObject4.Pinned) {
                    return UserOfferingType.None;
                }

                if (type.pinned == refObject5.Pinned) {
                    return UserOfferingType.Google;
                }

                if (type.pinned == refObject6.Pinned) {
                    return UserOfferingType.Apple;
                }

                // Reached when the handle is non-zero but matches none of the six offering
                // singletons.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// The incoming handle is disposed whether or not a member matched.
        /// </summary>
        public static UserOfferingType ToManagedAndDispose(this ModelsUserUserOfferingType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        public static KotlinRef<ModelsUserUserStatus__Internal> ToNative(this UserStatus? type) {
            if (type == null) return new ModelsUserUserStatus__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Unknown is a real member with its own Kotlin entry. A native status handle that is not
        /// exactly one of these four singletons still throws in ToManaged rather than mapping to
        /// Unknown.
        /// </summary>
        public static KotlinRef<ModelsUserUserStatus__Internal> ToNative(this UserStatus type) {
            switch (type) {
                case UserStatus.Active: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userStatus.active.Get().Wrap();
                case UserStatus.Pending: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userStatus.pending.Get().Wrap();
                case UserStatus.Disabled: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userStatus.disabled.Get().Wrap();
                case UserStatus.Unknown: return Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userStatus.unknown.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }

        }

        public static UserStatus? ToManagedNullable(this ModelsUserUserStatus__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Releases a non-zero handle in finally once the lookup has run.
        /// </summary>
        public static UserStatus? ToManagedNullableAndDispose(this ModelsUserUserStatus__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Active, Pending, Disabled and Unknown are tried in that order against freshly wrapped
        /// singletons, and all four wrappers are disposed on exit.
        /// </summary>
        public static UserStatus ToManaged(this ModelsUserUserStatus__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.ModelsUserUserStatus__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.user.userStatus;
            using (var refObject = vtable.active.Get().Wrap())
            using (var refObject2 = vtable.pending.Get().Wrap())
            using (var refObject3 = vtable.disabled.Get().Wrap())
            using (var refObject4 = vtable.unknown.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return UserStatus.Active;
                }

                if (type.pinned == refObject2.Pinned) {
                    return UserStatus.Pending;
                }

                if (type.pinned == refObject3.Pinned) {
                    return UserStatus.Disabled;
                }

                if (type.pinned == refObject4.Pinned) {
                    return UserStatus.Unknown;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Takes ownership of the handle and disposes it whether ToManaged returned or threw.
        /// </summary>
        public static UserStatus ToManagedAndDispose(this ModelsUserUserStatus__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        public static KotlinRef<NetworkAPIHost__Internal> ToNative(this APIHost? type) {
            if (type == null) return new NetworkAPIHost__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Round-trip example: APIHost.Forge becomes the forge singleton here. Passing that
        /// singleton's pinned handle to ToManaged fails against cacahuete and capi, matches forge,
        /// and gives back APIHost.Forge.
        /// </summary>
        public static KotlinRef<NetworkAPIHost__Internal> ToNative(this APIHost type) {
            switch (type) {
                case APIHost.Cacahuete: return Lib.instance.kotlin.root.com.dordetor.galbevan.network.aPIHost.cacahuete.Get().Wrap();
                case APIHost.Capi: return Lib.instance.kotlin.root.com.dordetor.galbevan.network.aPIHost.capi.Get().Wrap();
                case APIHost.Forge: return Lib.instance.kotlin.root.com.dordetor.galbevan.network.aPIHost.forge.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }

        }

        /// <summary>
        /// A zero handle maps to null. Otherwise the lookup must match one of the three host
        /// singletons.
        /// </summary>
        public static APIHost? ToManagedNullable(this NetworkAPIHost__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        public static APIHost? ToManagedNullableAndDispose(this NetworkAPIHost__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Three host singletons are fetched and compared by pinned pointer. A non-zero handle
        /// matching none of them throws NotImplementedException.
        /// </summary>
        public static APIHost ToManaged(this NetworkAPIHost__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.NetworkAPIHost__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.network.aPIHost;
            using (var refObject = vtable.cacahuete.Get().Wrap())
            using (var refObject2 = vtable.capi.Get().Wrap())
            using (var refObject3 = vtable.forge.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return APIHost.Cacahuete;
                }

                if (type.pinned == refObject2.Pinned) {
                    return APIHost.Capi;
                }

                if (type.pinned == refObject3.Pinned) {
                    return APIHost.Forge;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the incoming host handle once lookup ends, so it must not be reused by the
        /// caller.
        /// </summary>
        public static APIHost ToManagedAndDispose(this NetworkAPIHost__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        public static KotlinRef<NetworkFileUploadType__Internal> ToNative(this FileUploadType? type) {
            if (type == null) return new NetworkFileUploadType__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// MultipartStream and OSSResumable are the only members with a Kotlin counterpart. Any
        /// other numeric value throws here.
        /// </summary>
        public static KotlinRef<NetworkFileUploadType__Internal> ToNative(this FileUploadType type) {
            switch (type) {
                case FileUploadType.MultipartStream: return Lib.instance.kotlin.root.com.dordetor.galbevan.network.fileUploadType.multipartStream.Get().Wrap();
                case FileUploadType.OSSResumable: return Lib.instance.kotlin.root.com.dordetor.galbevan.network.fileUploadType.oSSResumable.Get().Wrap();
                default: throw new NotImplementedException("Not implemented");
            }

        }

        /// <summary>
        /// Zero means no upload type. Any other handle must be one of the two upload singletons.
        /// </summary>
        public static FileUploadType? ToManagedNullable(this NetworkFileUploadType__Internal type) {
            if (type.pinned == IntPtr.Zero) return null;
            return type.ToManaged();
        }

        public static FileUploadType? ToManagedNullableAndDispose(this NetworkFileUploadType__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// Two candidates, tested MultipartStream first, each compared by pinned pointer.
        /// </summary>
        public static FileUploadType ToManaged(this NetworkFileUploadType__Internal type) {
            if (type.pinned == IntPtr.Zero) throw new ArgumentNullException("type", "Enum value for CodeGen.NetworkFileUploadType__Internal was null");

            var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.network.fileUploadType;
            using (var refObject = vtable.multipartStream.Get().Wrap())
            using (var refObject2 = vtable.oSSResumable.Get().Wrap()) {
                if (type.pinned == refObject.Pinned) {
                    return FileUploadType.MultipartStream;
                }

                if (type.pinned == refObject2.Pinned) {
                    return FileUploadType.OSSResumable;
                }

                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Disposes the handle in finally after the two-way comparison.
        /// </summary>
        public static FileUploadType ToManagedAndDispose(this NetworkFileUploadType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                Lib.instance.DisposeStablePointer.Invoke((IntPtr)type.pinned);
            }
        }

        /// <summary>
        /// A null value becomes a zero pinned handle. Otherwise this delegates to the non-nullable
        /// ToNative overload for ForgeAPIEnvironment, following the same pattern as the other
        /// nullable converters in this class.
        /// </summary>
        public static KotlinRef<NetworkForgeAPIEnvironment__Internal> ToNative(this ForgeAPIEnvironment? type) {
            if (type == null) return new NetworkForgeAPIEnvironment__Internal { pinned = IntPtr.Zero }.Wrap();
            return type.Value.ToNative();
        }
        #endregion
    }
}
