/*
 * Converts submittal field enums between their managed form and the Kotlin enum entries reached
 * through Lib.instance.kotlin.root. ToNative uses a switch to turn a managed value into a wrapped
 * Kotlin entry, and its nullable overload sends null across as a zero pointer. ToManaged goes the
 * other way: it fetches every entry of the Kotlin enum and returns the one whose pinned pointer
 * equals the incoming pointer. A zero pointer reads as null in the Nullable variants and as an
 * error in the plain ones. The AndDispose variants release the incoming stable pointer in a
 * finally block after converting, so calling them hands over ownership of that pointer.
 */
using System;

namespace DordeTor.Foundation.Models
{
    using CodeGen;

    internal static partial class EnumConverters
    {
        /// <summary>
        /// Nullable entry point for the custom-type field. A null value becomes a KotlinRef around
        /// a zero pointer, which ToManagedNullable reads back as null. Any other value goes through
        /// the non-nullable overload below.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal> ToNative(this GGSubmittalCustomTypeModelField? type)
        {
            if (type == null) 
            {
                // A zero pinned field is the null marker that every converter here checks for.
                // ToManaged rejects it with ArgumentNullException.
                return new ModelsSubmittalGGSubmittalCustomTypeModelField__Internal { pinned = IntPtr.Zero }.Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Maps each of the eight custom-type members to its Kotlin entry. For example, CreatedAt
        /// reads created_At through Get() and wraps it in a disposable KotlinRef. The caller owns
        /// that reference, in the same way ToManaged disposes its own wrappers with using.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal> ToNative(this GGSubmittalCustomTypeModelField type)
        {
            switch (type) {
                case GGSubmittalCustomTypeModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.uid.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.Value:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.value.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.PlatformId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.platform_Id.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.IsActive:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.is_Active.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.CreatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.created_By.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.CreatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.created_At.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.UpdatedAt:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.updated_At.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                case GGSubmittalCustomTypeModelField.UpdatedBy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField.updated_By.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>();
                // Only reached by a value outside the eight named members, such as an integer cast
                // to the enum.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Converts a possibly null Kotlin value without taking ownership. A zero pointer gives
        /// null and anything else is resolved by ToManaged, so the caller still has to release the
        /// pointer.
        /// </summary>
        public static GGSubmittalCustomTypeModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalCustomTypeModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }
        /// <summary>
        /// Owning variant: the finally block releases the pointer whether ToManagedNullable returns
        /// or throws. It skips the release for the zero null marker, because nothing was allocated
        /// for it.
        /// </summary>
        public static GGSubmittalCustomTypeModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalCustomTypeModelField__Internal type)
        {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Maps a Kotlin entry back to the managed enum by comparing pointers, not by name or
        /// ordinal.
        /// </summary>
        public static GGSubmittalCustomTypeModelField ToManaged(this ModelsSubmittalGGSubmittalCustomTypeModelField__Internal type)
        {
            // A zero pointer is the null marker, and a non-nullable result has no way to represent
            // it.
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalCustomTypeModelField__Internal was null");
            // All eight entries are fetched again on every call, before any comparison is made.
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalCustomTypeModelField;

            // Each entry sits in its own using, so all eight wrappers are disposed when the block
            // exits. That includes the early returns below and the final throw. The incoming
            // pointer is not released here.
            using (var uid = enumType.uid.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var value = enumType.value.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var platform_Id = enumType.platform_Id.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var is_Active = enumType.is_Active.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var created_By = enumType.created_By.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var created_At = enumType.created_At.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var updated_At = enumType.updated_At.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            using (var updated_By = enumType.updated_By.Get().Wrap<ModelsSubmittalGGSubmittalCustomTypeModelField__Internal>())
            {
                // Checks run in declaration order and the first equal pointer wins. For example, a
                // pointer equal to created_At.Pinned fails the first five comparisons and returns
                // CreatedAt on the sixth.
                if (type.pinned == uid.Pinned)
                    return GGSubmittalCustomTypeModelField.Uid;
                if (type.pinned == value.Pinned)
                    return GGSubmittalCustomTypeModelField.Value;
                if (type.pinned == platform_Id.Pinned)
                    return GGSubmittalCustomTypeModelField.PlatformId;
                if (type.pinned == is_Active.Pinned)
                    return GGSubmittalCustomTypeModelField.IsActive;
                if (type.pinned == created_By.Pinned)
                    return GGSubmittalCustomTypeModelField.CreatedBy;
                if (type.pinned == created_At.Pinned)
                    return GGSubmittalCustomTypeModelField.CreatedAt;
                if (type.pinned == updated_At.Pinned)
                    return GGSubmittalCustomTypeModelField.UpdatedAt;
                if (type.pinned == updated_By.Pinned)
                    return GGSubmittalCustomTypeModelField.UpdatedBy;
                // No entry matched, so the pointer is not one of the eight Kotlin entries fetched
                // above.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Owning counterpart of ToManaged, for callers that need a non-nullable result.
        /// </summary>
        public static GGSubmittalCustomTypeModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalCustomTypeModelField__Internal type)
        {
            try {
                return ToManaged(type);
            } finally {
                // Runs after ToManaged returns or throws, so the incoming stable pointer is
                // released on every path.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Same null handling as the custom-type converter, applied to the item-type field enum.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalItemTypeModelField__Internal> ToNative(this GGSubmittalItemTypeModelField? type)
        {
            if (type == null) 
            {
                return new ModelsSubmittalGGSubmittalItemTypeModelField__Internal { pinned = IntPtr.Zero }.Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Three-member mapping: Uid, Key and Value go to uid, key and value on the item-type
        /// Kotlin enum.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalItemTypeModelField__Internal> ToNative(this GGSubmittalItemTypeModelField type)
        {
            switch (type) {
                case GGSubmittalItemTypeModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModelField.uid.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>();
                case GGSubmittalItemTypeModelField.Key:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModelField.key.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>();
                case GGSubmittalItemTypeModelField.Value:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModelField.value.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>();
                default:
                    // Reached only by values outside those three members.
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Non-owning nullable conversion for item-type fields: zero gives null, and the caller
        /// keeps the pointer.
        /// </summary>
        public static GGSubmittalItemTypeModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalItemTypeModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }
        /// <summary>
        /// Owning nullable conversion. The pointer is released in finally only when it is non-zero.
        /// </summary>
        public static GGSubmittalItemTypeModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalItemTypeModelField__Internal type)
        {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Resolves an item-type entry by pointer equality, and rejects the zero marker first.
        /// </summary>
        public static GGSubmittalItemTypeModelField ToManaged(this ModelsSubmittalGGSubmittalItemTypeModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalItemTypeModelField__Internal was null");
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalItemTypeModelField;

            // The three wrappers live only for the comparisons and are disposed in reverse order
            // when the block exits.
            using (var uid = enumType.uid.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>())
            using (var key = enumType.key.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>())
            using (var value = enumType.value.Get().Wrap<ModelsSubmittalGGSubmittalItemTypeModelField__Internal>())
            {
                // For example, a pointer equal to value.Pinned fails the uid and key checks and
                // returns Value.
                if (type.pinned == uid.Pinned)
                    return GGSubmittalItemTypeModelField.Uid;
                if (type.pinned == key.Pinned)
                    return GGSubmittalItemTypeModelField.Key;
                if (type.pinned == value.Pinned)
                    return GGSubmittalItemTypeModelField.Value;
                // The pointer matched none of the three item-type entries.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Releases the incoming pointer after conversion, whether ToManaged succeeds or throws.
        /// </summary>
        public static GGSubmittalItemTypeModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalItemTypeModelField__Internal type)
        {
            try {
                return ToManaged(type);
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null becomes a zero-pointer KotlinRef for list-item fields, which is the marker
        /// ToManagedNullable checks for.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalListItemField__Internal> ToNative(this GGSubmittalListItemField? type)
        {
            if (type == null) 
            {
                return new ModelsSubmittalGGSubmittalListItemField__Internal { pinned = IntPtr.Zero }.Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Each of the nine list-item members maps to its Kotlin entry. DueDate goes to due_Date
        /// and AssignTo to assign_To; the other names convert in the same way.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalListItemField__Internal> ToNative(this GGSubmittalListItemField type)
        {
            switch (type) {
                case GGSubmittalListItemField.ItemUid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.item_Uid.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.Title:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.title.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.ResponseId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.response_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.SpecIdentifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.spec_Identifier.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.DueDate:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.due_Date.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.Identifier:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.identifier.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.AssignTo:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.assign_To.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.StatusId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.status_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                case GGSubmittalListItemField.StateId:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField.state_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>();
                default:
                    // Only values outside the nine members reach this point.
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Non-owning: a zero pointer gives null, and otherwise ToManaged resolves the entry while
        /// the caller keeps the pointer.
        /// </summary>
        public static GGSubmittalListItemField? ToManagedNullable(this ModelsSubmittalGGSubmittalListItemField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }
        /// <summary>
        /// Owning nullable conversion for list-item fields. The non-zero pointer is freed in
        /// finally, even if no entry matched.
        /// </summary>
        public static GGSubmittalListItemField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalListItemField__Internal type)
        {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Largest lookup in this file: all nine Kotlin entries are fetched and wrapped before the
        /// first comparison, even when the first check would match.
        /// </summary>
        public static GGSubmittalListItemField ToManaged(this ModelsSubmittalGGSubmittalListItemField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalListItemField__Internal was null");
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalListItemField;

            // All nine wrappers are disposed together when the block exits, on a return or on the
            // throw.
            using (var item_Uid = enumType.item_Uid.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var title = enumType.title.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var response_Id = enumType.response_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var spec_Identifier = enumType.spec_Identifier.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var due_Date = enumType.due_Date.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var identifier = enumType.identifier.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var assign_To = enumType.assign_To.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var status_Id = enumType.status_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            using (var state_Id = enumType.state_Id.Get().Wrap<ModelsSubmittalGGSubmittalListItemField__Internal>())
            {
                // For example, a pointer equal to state_Id.Pinned falls through the eight earlier
                // checks before StateId is returned.
                if (type.pinned == item_Uid.Pinned)
                    return GGSubmittalListItemField.ItemUid;
                if (type.pinned == title.Pinned)
                    return GGSubmittalListItemField.Title;
                if (type.pinned == response_Id.Pinned)
                    return GGSubmittalListItemField.ResponseId;
                if (type.pinned == spec_Identifier.Pinned)
                    return GGSubmittalListItemField.SpecIdentifier;
                if (type.pinned == due_Date.Pinned)
                    return GGSubmittalListItemField.DueDate;
                if (type.pinned == identifier.Pinned)
                    return GGSubmittalListItemField.Identifier;
                if (type.pinned == assign_To.Pinned)
                    return GGSubmittalListItemField.AssignTo;
                if (type.pinned == status_Id.Pinned)
                    return GGSubmittalListItemField.StatusId;
                if (type.pinned == state_Id.Pinned)
                    return GGSubmittalListItemField.StateId;
                // The pointer is not any of the nine list-item entries.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Owning, non-nullable list-item conversion. The pointer is released in finally on every
        /// path.
        /// </summary>
        public static GGSubmittalListItemField ToManagedAndDispose(this ModelsSubmittalGGSubmittalListItemField__Internal type)
        {
            try {
                return ToManaged(type);
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null handling for the response field enum, using the same zero-pointer marker.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalResponseModelField__Internal> ToNative(this GGSubmittalResponseModelField? type)
        {
            if (type == null) 
            {
                return new ModelsSubmittalGGSubmittalResponseModelField__Internal { pinned = IntPtr.Zero }.Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Maps Uid, Key and Value to the response Kotlin enum's uid, key and value entries. The
        /// caller disposes the returned reference.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalResponseModelField__Internal> ToNative(this GGSubmittalResponseModelField type)
        {
            switch (type) {
                case GGSubmittalResponseModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModelField.uid.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>();
                case GGSubmittalResponseModelField.Key:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModelField.key.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>();
                case GGSubmittalResponseModelField.Value:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModelField.value.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>();
                default:
                    // Reached only by a value outside the three response members.
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Non-owning: zero gives null, and any other pointer is resolved by ToManaged.
        /// </summary>
        public static GGSubmittalResponseModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalResponseModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }
        /// <summary>
        /// Owning nullable conversion for response fields. Release is skipped only for the zero
        /// marker.
        /// </summary>
        public static GGSubmittalResponseModelField? ToManagedNullableAndDispose(this ModelsSubmittalGGSubmittalResponseModelField__Internal type)
        {
            try {
                return ToManagedNullable(type);
            } finally {
                if (type.pinned != IntPtr.Zero)
                    Lib.instance.DisposeStablePointer(type.pinned);
            }
        }
        /// <summary>
        /// Pointer-equality lookup over the three response entries, which rejects the zero marker
        /// up front.
        /// </summary>
        public static GGSubmittalResponseModelField ToManaged(this ModelsSubmittalGGSubmittalResponseModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.ModelsSubmittalGGSubmittalResponseModelField__Internal was null");
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalResponseModelField;

            using (var uid = enumType.uid.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>())
            using (var key = enumType.key.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>())
            using (var value = enumType.value.Get().Wrap<ModelsSubmittalGGSubmittalResponseModelField__Internal>())
            {
                // For example, a pointer equal to key.Pinned fails the uid check and returns Key
                // on the second comparison.
                if (type.pinned == uid.Pinned)
                    return GGSubmittalResponseModelField.Uid;
                if (type.pinned == key.Pinned)
                    return GGSubmittalResponseModelField.Key;
                if (type.pinned == value.Pinned)
                    return GGSubmittalResponseModelField.Value;
                // None of the three response entries share the incoming pointer.
                throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Releases the incoming response pointer after conversion, whether ToManaged returns or
        /// throws.
        /// </summary>
        public static GGSubmittalResponseModelField ToManagedAndDispose(this ModelsSubmittalGGSubmittalResponseModelField__Internal type)
        {
            try {
                return ToManaged(type);
            } finally {
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        /// <summary>
        /// Null handling for the roles field enum: null is sent as a zero-pointer KotlinRef.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalRolesModelField__Internal> ToNative(this GGSubmittalRolesModelField? type)
        {
            if (type == null) 
            {
                return new ModelsSubmittalGGSubmittalRolesModelField__Internal { pinned = IntPtr.Zero }.Wrap<ModelsSubmittalGGSubmittalRolesModelField__Internal>();
            }
            return type.Value.ToNative();
        }
        /// <summary>
        /// Maps Uid, Key and Value to the roles Kotlin enum's uid, key and value entries. Any other
        /// value throws NotImplementedException.
        /// </summary>
        public static KotlinRef<ModelsSubmittalGGSubmittalRolesModelField__Internal> ToNative(this GGSubmittalRolesModelField type)
        {
            switch (type) {
                case GGSubmittalRolesModelField.Uid:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalRolesModelField.uid.Get().Wrap<ModelsSubmittalGGSubmittalRolesModelField__Internal>();
                case GGSubmittalRolesModelField.Key:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalRolesModelField.key.Get().Wrap<ModelsSubmittalGGSubmittalRolesModelField__Internal>();
                case GGSubmittalRolesModelField.Value:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.gGSubmittalRolesModelField.value.Get().Wrap<ModelsSubmittalGGSubmittalRolesModelField__Internal>();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }
        /// <summary>
        /// Non-owning nullable conversion for roles fields. A zero pointer gives null, anything
        /// else goes to ToManaged, and the caller stays responsible for releasing the pointer.
        /// </summary>
        public static GGSubmittalRolesModelField? ToManagedNullable(this ModelsSubmittalGGSubmittalRolesModelField__Internal type)
        {
            if (type.pinned == IntPtr.Zero)
                return null;
            return type.ToManaged();
        }
    }
}
