/*
 * Converts six submittal-related managed enums to and from wrapped handles into native constants
 * reached through Lib.instance.kotlin, and adds the nullable ToNative for a seventh,
 * GGSubmittalsSortType. Each enum follows the same pattern. The ToNative overloads produce a
 * KotlinRef for a member, or a zero-pinned wrapper for null. ToManaged fetches every native
 * constant of that enum and matches the incoming pinned pointer against each one, and
 * ToManagedNullable treats IntPtr.Zero as null. The AndDispose variants run the conversion inside
 * try/finally, so the incoming handle reaches DisposeStablePointer afterwards. The only shared
 * state is the Lib.instance singleton.
 */
using System;
using CodeGen;
namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        /// <summary>
        /// Takes ownership of the incoming handle, so the caller must not use it after this call.
        /// The result is computed first, then the finally block releases the pinned pointer,
        /// whether ToManagedNullable returns or throws.
        /// </summary>
        public static GGSubmittalRolesModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalRolesModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // The zero check keeps an absent value, the IntPtr.Zero null encoding used by the
                // ToNative overloads in this file, from being passed to DisposeStablePointer.
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Maps a handle back to the managed member by identity. The argument's pinned pointer is
        /// compared with the pinned pointer of each freshly fetched and wrapped native constant,
        /// and the first equal pointer decides the result. A zero handle is rejected up front with
        /// ArgumentNullException, and a non-zero handle matching none of the three constants ends
        /// in NotImplementedException.
        /// </summary>
        public static GGSubmittalRolesModelField ToManaged(this ModelsSubmittalGGSubmittalRolesModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalRolesModelField__Internal was null");
            }
            else
            {
                // The vtable local only shortens the access path. The constants are still fetched
                // anew on each call and not cached between calls.
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalRolesModelField;

                // Each constant is wrapped in a using, so all three wrappers are disposed on every
                // exit path, including the early returns below and the final throw. All three are
                // fetched before any comparison, so even a Uid match costs three Get calls.
                using (var uidValue = vtable.uid.Get().Wrap())
                using (var keyValue = vtable.key.Get().Wrap())
                using (var valueValue = vtable.value.Get().Wrap())
                {
                    if (type.pinned == uidValue.Pinned)
                    {
                        return GGSubmittalRolesModelField.Uid;
                    }

                    if (type.pinned == keyValue.Pinned)
                    {
                        return GGSubmittalRolesModelField.Key;
                    }

                    if (type.pinned == valueValue.Pinned)
                    {
                        return GGSubmittalRolesModelField.Value;
                    }

                    // Reached only when the non-zero pointer equals none of uidValue, keyValue and
                    // valueValue.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Non-nullable counterpart of ToManagedNullableAndDispose: the finally releases
        /// type.pinned whether ToManaged returns or throws. There is no zero check before the
        /// release, so callers are expected to pass a non-zero handle. A zero one makes ToManaged
        /// throw ArgumentNullException, and the finally still runs with that zero pointer.
        /// </summary>
        public static GGSubmittalRolesModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalRolesModelField__Internal type)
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
        /// Null is encoded as a wrapper whose pinned field is IntPtr.Zero, the value
        /// ToManagedNullable turns back into null. So null round-trips as null, then Zero, then
        /// null. A present value is forwarded to the non-nullable overload.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalSectionType__Internal> ToNative(this GGSubmittalSectionType? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalSectionType__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Each member maps to one named native constant, fetched with Get and wrapped into a
        /// KotlinRef returned to the caller. These wrappers are disposable, as the using blocks in
        /// ToManaged show, so disposing the result is left to the caller.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalSectionType__Internal> ToNative(this GGSubmittalSectionType type)
        {
            switch (type)
            {
                case GGSubmittalSectionType.None:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionType.none.Get().Wrap();
                case GGSubmittalSectionType.SpecIdentifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionType.spec_Identifier.Get().Wrap();
                case GGSubmittalSectionType.PackageIdentifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionType.package_Identifier.Get().Wrap();
                // Hit by any value outside the three named members, such as
                // (GGSubmittalSectionType)99 produced by a cast. It is not mapped to None.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// IntPtr.Zero is the null marker. Any other pointer is resolved strictly, so a non-zero
        /// pointer that matches no constant still throws from ToManaged instead of returning null.
        /// </summary>
        public static GGSubmittalSectionType? ToManagedNullable(this ModelsSubmittalGGSubmittalSectionType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes the handle: the conversion runs first, the finally block then releases the
        /// pointer even if ToManagedNullable throws, and a zero pointer is skipped.
        /// </summary>
        public static GGSubmittalSectionType? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalSectionType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Uses the same identity matching, against None, Spec_Identifier and Package_Identifier in
        /// that order. For example, a handle equal to the fetched package_Identifier constant fails
        /// the first two comparisons and returns PackageIdentifier at the third.
        /// </summary>
        public static GGSubmittalSectionType ToManaged(this ModelsSubmittalGGSubmittalSectionType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalSectionType__Internal was null");
            }
            else
            {
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSectionType;

                // The three wrappers live only for the duration of the comparisons and are
                // disposed when the using chain exits, whichever branch returns or throws.
                using (var noneValue = vtable.none.Get().Wrap())
                using (var specIdentifierValue = vtable.spec_Identifier.Get().Wrap())
                using (var packageIdentifierValue = vtable.package_Identifier.Get().Wrap())
                {
                    if (type.pinned == noneValue.Pinned)
                    {
                        return GGSubmittalSectionType.None;
                    }

                    if (type.pinned == specIdentifierValue.Pinned)
                    {
                        return GGSubmittalSectionType.SpecIdentifier;
                    }

                    if (type.pinned == packageIdentifierValue.Pinned)
                    {
                        return GGSubmittalSectionType.PackageIdentifier;
                    }

                    // Reached only when the non-zero pointer equals none of the three fetched
                    // constants.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Consumes the incoming handle. The conversion result or exception comes from ToManaged,
        /// and the release happens afterwards in finally.
        /// </summary>
        public static GGSubmittalSectionType ToManagedAndDispose(this ModelsSubmittalGGSubmittalSectionType__Internal type)
        {
            try
            {
                return type.ToManaged();
            }
            finally
            {
                // Runs after ToManaged returns or throws, so an unrecognised handle is still
                // passed to DisposeStablePointer before the NotImplementedException propagates.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Uses the same null encoding as the other nullable ToNative overloads: no value becomes a
        /// wrapper with pinned set to IntPtr.Zero.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalSpecModelField__Internal> ToNative(this GGSubmittalSpecModelField? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalSpecModelField__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Seven members map one-to-one onto seven native constants. The PascalCase managed names
        /// line up with native names such as created_By and updated_At.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalSpecModelField__Internal> ToNative(this GGSubmittalSpecModelField type)
        {
            switch (type)
            {
                case GGSubmittalSpecModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.uid.Get().Wrap();
                case GGSubmittalSpecModelField.Title:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.title.Get().Wrap();
                case GGSubmittalSpecModelField.Identifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.identifier.Get().Wrap();
                case GGSubmittalSpecModelField.CreatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.created_By.Get().Wrap();
                case GGSubmittalSpecModelField.CreatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.created_At.Get().Wrap();
                case GGSubmittalSpecModelField.UpdatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.updated_At.Get().Wrap();
                case GGSubmittalSpecModelField.UpdatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField.updated_By.Get().Wrap();
                default:
                    // Thrown for any numeric value that is not one of the seven named members.
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero becomes null; any other pointer must match one of the seven constants, or ToManaged
        /// throws.
        /// </summary>
        public static GGSubmittalSpecModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalSpecModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes the handle. The release in finally is skipped for a zero pointer, which also
        /// covers the null result.
        /// </summary>
        public static GGSubmittalSpecModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalSpecModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Every call fetches and wraps all seven constants before comparing, so a handle for Uid
        /// still costs seven Get calls. The wrappers are released together when the using chain
        /// exits.
        /// </summary>
        public static GGSubmittalSpecModelField ToManaged(this ModelsSubmittalGGSubmittalSpecModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalSpecModelField__Internal was null");
            }
            else
            {
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalSpecModelField;

                using (var uidValue = vtable.uid.Get().Wrap())
                using (var titleValue = vtable.title.Get().Wrap())
                using (var identifierValue = vtable.identifier.Get().Wrap())
                using (var createdByValue = vtable.created_By.Get().Wrap())
                using (var createdAtValue = vtable.created_At.Get().Wrap())
                using (var updatedAtValue = vtable.updated_At.Get().Wrap())
                using (var updatedByValue = vtable.updated_By.Get().Wrap())
                {
                    // The checks run in declaration order, and the first equal pointer returns.
                    if (type.pinned == uidValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.Uid;
                    }

                    if (type.pinned == titleValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.Title;
                    }

                    if (type.pinned == identifierValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.Identifier;
                    }

                    if (type.pinned == createdByValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.CreatedBy;
                    }

                    if (type.pinned == createdAtValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.CreatedAt;
                    }

                    if (type.pinned == updatedAtValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.UpdatedAt;
                    }

                    if (type.pinned == updatedByValue.Pinned)
                    {
                        return GGSubmittalSpecModelField.UpdatedBy;
                    }

                    // Reached when the non-zero pointer equals none of the seven fetched
                    // constants.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Consumes the handle, and the finally releases it without a zero check, so callers pass a
        /// non-zero pointer.
        /// </summary>
        public static GGSubmittalSpecModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalSpecModelField__Internal type)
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
        /// Null maps to a zero-pinned wrapper, which ToManagedNullable for this enum turns back
        /// into null.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalStatusModelField__Internal> ToNative(this GGSubmittalStatusModelField? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalStatusModelField__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Follows the same layout as the RolesModelField mapping: three members, Uid, Key and
        /// Value, each backed by its own constant under gGSubmittalStatusModelField.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalStatusModelField__Internal> ToNative(this GGSubmittalStatusModelField type)
        {
            switch (type)
            {
                case GGSubmittalStatusModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModelField.uid.Get().Wrap();
                case GGSubmittalStatusModelField.Key:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModelField.key.Get().Wrap();
                case GGSubmittalStatusModelField.Value:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModelField.value.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero becomes null; any other pointer goes to the strict matcher below.
        /// </summary>
        public static GGSubmittalStatusModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalStatusModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes the handle, releasing it in finally after conversion, but only when it is
        /// non-zero.
        /// </summary>
        public static GGSubmittalStatusModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalStatusModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Fetches the three status constants, compares pointers in order, and returns the first
        /// match. Zero throws ArgumentNullException, and an unmatched pointer throws
        /// NotImplementedException.
        /// </summary>
        public static GGSubmittalStatusModelField ToManaged(this ModelsSubmittalGGSubmittalStatusModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalStatusModelField__Internal was null");
            }
            else
            {
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalStatusModelField;

                using (var uidValue = vtable.uid.Get().Wrap())
                using (var keyValue = vtable.key.Get().Wrap())
                using (var valueValue = vtable.value.Get().Wrap())
                {
                    if (type.pinned == uidValue.Pinned)
                    {
                        return GGSubmittalStatusModelField.Uid;
                    }

                    if (type.pinned == keyValue.Pinned)
                    {
                        return GGSubmittalStatusModelField.Key;
                    }

                    if (type.pinned == valueValue.Pinned)
                    {
                        return GGSubmittalStatusModelField.Value;
                    }

                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Releases type.pinned in finally even when ToManaged throws, so the caller no longer owns
        /// the handle after this call.
        /// </summary>
        public static GGSubmittalStatusModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalStatusModelField__Internal type)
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
        /// Null maps to a zero-pinned wrapper; a present value is forwarded to the non-nullable
        /// overload.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalUserMeModelField__Internal> ToNative(this GGSubmittalUserMeModelField? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalUserMeModelField__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Only two members, Uid and Roles, exist here; any other value falls to the default
        /// branch.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalUserMeModelField__Internal> ToNative(this GGSubmittalUserMeModelField type)
        {
            switch (type)
            {
                case GGSubmittalUserMeModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModelField.uid.Get().Wrap();
                case GGSubmittalUserMeModelField.Roles:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModelField.roles.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero is read as null, and non-zero pointers are resolved strictly.
        /// </summary>
        public static GGSubmittalUserMeModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalUserMeModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes the handle, skipping the release for a zero pointer.
        /// </summary>
        public static GGSubmittalUserMeModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalUserMeModelField__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Only two constants are fetched and compared here, so a non-zero handle equal to neither
        /// throws NotImplementedException.
        /// </summary>
        public static GGSubmittalUserMeModelField ToManaged(this ModelsSubmittalGGSubmittalUserMeModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalUserMeModelField__Internal was null");
            }
            else
            {
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalUserMeModelField;

                using (var uidValue = vtable.uid.Get().Wrap())
                using (var rolesValue = vtable.roles.Get().Wrap())
                {
                    if (type.pinned == uidValue.Pinned)
                    {
                        return GGSubmittalUserMeModelField.Uid;
                    }

                    if (type.pinned == rolesValue.Pinned)
                    {
                        return GGSubmittalUserMeModelField.Roles;
                    }

                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Releases the handle in finally after ToManaged returns or throws.
        /// </summary>
        public static GGSubmittalUserMeModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalUserMeModelField__Internal type)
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
        /// UserType values live under gGSubmittalWatcher.userType, one level deeper than the other
        /// enums in this file. Null still becomes a zero-pinned wrapper.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalWatcherUserType__Internal> ToNative(this UserType? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalWatcherUserType__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }

        /// <summary>
        /// Unknown is a real member with its own native constant. The default branch is separate
        /// and handles only values outside the four members.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalWatcherUserType__Internal> ToNative(this UserType type)
        {
            switch (type)
            {
                case UserType.User:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.userType.user.Get().Wrap();
                case UserType.Company:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.userType.company.Get().Wrap();
                case UserType.Role:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.userType.role.Get().Wrap();
                case UserType.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.userType.unknown.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero becomes null; a non-zero pointer must match one of the four userType constants.
        /// </summary>
        public static UserType? ToManagedNullable(this ModelsSubmittalGGSubmittalWatcherUserType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }

        /// <summary>
        /// Consumes the handle and releases it in finally only when it is non-zero.
        /// </summary>
        public static UserType? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalWatcherUserType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Four constants are fetched from the nested userType path. A handle equal to the native
        /// unknown constant maps to UserType.Unknown, while a pointer matching none of the four
        /// throws instead of falling back to Unknown.
        /// </summary>
        public static UserType ToManaged(this ModelsSubmittalGGSubmittalWatcherUserType__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalWatcherUserType__Internal was null");
            }
            else
            {
                var vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalWatcher.userType;

                using (var userValue = vtable.user.Get().Wrap())
                using (var companyValue = vtable.company.Get().Wrap())
                using (var roleValue = vtable.role.Get().Wrap())
                using (var unknownValue = vtable.unknown.Get().Wrap())
                {
                    if (type.pinned == userValue.Pinned)
                    {
                        return UserType.User;
                    }

                    if (type.pinned == companyValue.Pinned)
                    {
                        return UserType.Company;
                    }

                    if (type.pinned == roleValue.Pinned)
                    {
                        return UserType.Role;
                    }

                    if (type.pinned == unknownValue.Pinned)
                    {
                        return UserType.Unknown;
                    }

                    // Reached when the non-zero pointer differs from all four fetched userType
                    // constants.
                    throw new NotImplementedException("Not implemented");
                }
            }
        }
        /// <summary>
        /// Releases type.pinned in finally whether or not ToManaged succeeds, so a failed
        /// conversion still gives up the handle.
        /// </summary>
        public static UserType ToManagedAndDispose(this ModelsSubmittalGGSubmittalWatcherUserType__Internal type)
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
        /// Null becomes a zero-pinned GGSubmittalsSortType wrapper. A present value goes on to the
        /// non-nullable ToNative overload for GGSubmittalsSortType.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalsSortType__Internal> ToNative(this GGSubmittalsSortType? type)
        {
            if (!type.HasValue)
                return new ModelsSubmittalGGSubmittalsSortType__Internal { pinned = IntPtr.Zero, }.Wrap();
            return type.Value.ToNative();
        }
    }
}
