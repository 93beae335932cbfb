/*
 * Converts between managed C# enums and handles to the matching Kotlin enum cases, which are
 * reached through Lib.instance.kotlin.root. Each enum has a nullable ToNative that encodes null as
 * a zero pinned pointer, and a ToNative switch that fetches the Kotlin case and wraps it in a
 * KotlinRef. On the way back, ToManaged finds the case by comparing the incoming pinned pointer
 * with freshly fetched case handles, and ToManagedNullable turns a zero pointer into null first.
 * Each AndDispose variant releases the incoming stable pointer in a finally block, so calling it
 * hands ownership of that handle to the conversion.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Models
{
    internal static partial class EnumConverters
    {
        
        /// <summary>
        /// Converts the native UpdateParam and then releases its stable pointer; the finally block
        /// runs whether ToManaged returns or throws, so the caller must not reuse type.pinned
        /// afterwards.
        /// </summary>
        public static UpdateParam ToManagedAndDispose(this Av2foundationToolsUpdateParam__Internal type)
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
        /// Null is encoded as a struct whose pinned pointer is zero, still wrapped, so callers
        /// always get a KotlinRef; ToManagedNullable treats that zero pointer as null on the way
        /// back.
        /// </summary>
        public static KotlinRef<AssetsCustomAttributeDataType__Internal> ToNative(this CustomAttributeDataType? type)
        {
            if (type == null)
            {
                return new AssetsCustomAttributeDataType__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            // A non-null value is unwrapped and sent to the non-nullable overload below, so both
            // overloads share one mapping.
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Each managed case is mapped by fetching the corresponding case from the Kotlin enum
        /// accessor and wrapping it. The mapping must stay in step with the pointer comparisons in
        /// ToManaged, or a value would not round-trip.
        /// </summary>
        public static KotlinRef<AssetsCustomAttributeDataType__Internal> ToNative(this CustomAttributeDataType type)
        {
            switch (type)
            {
                case CustomAttributeDataType.Text:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.text.Get().Wrap();
                case CustomAttributeDataType.Numeric:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.numeric.Get().Wrap();
                case CustomAttributeDataType.Select:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.select.Get().Wrap();
                case CustomAttributeDataType.Date:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.date.Get().Wrap();
                case CustomAttributeDataType.Boolean:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.boolean.Get().Wrap();
                case CustomAttributeDataType.MultiSelect:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType.multi_Select.Get().Wrap();
                // Reached only for an integer cast to the enum that matches no named case, e.g.
                // (CustomAttributeDataType)99, which throws instead of returning a handle.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// A zero pointer yields null without any native lookup. Any other pointer goes to
        /// ToManaged, which still throws if it matches no known case; nothing is released here.
        /// </summary>
        public static CustomAttributeDataType? ToManagedNullable(this AssetsCustomAttributeDataType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// Same conversion as ToManagedNullable, but the incoming handle is released in the finally
        /// block even if the lookup throws.
        /// </summary>
        public static CustomAttributeDataType? ToManagedNullableAndDispose(this AssetsCustomAttributeDataType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                // A zero pointer is the null marker and carries no stable pointer, so it is not
                // passed to DisposeStablePointer.
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// Rejects a zero pointer, because null is only legal through the nullable variants.
        /// Otherwise the method identifies the case purely by pointer equality, so it depends on a
        /// fetched case handle having the same pinned value as the incoming one for the same Kotlin
        /// case.
        /// </summary>
        public static CustomAttributeDataType ToManaged(this AssetsCustomAttributeDataType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.AssetsCustomAttributeDataType__Internal was null");
            }
            // The accessor is read once and reused for all six case lookups below.
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeDataType;
            // All six case handles are fetched before any comparison, even when the first one
            // matches. Each sits in its own using, so every fetched handle is disposed on return
            // or on the throw at the end.
            using (var caseValue = enumType.text.Get().Wrap())
            using (var caseValue2 = enumType.numeric.Get().Wrap())
            using (var caseValue3 = enumType.select.Get().Wrap())
            using (var caseValue4 = enumType.date.Get().Wrap())
            using (var caseValue5 = enumType.boolean.Get().Wrap())
            using (var caseValue6 = enumType.multi_Select.Get().Wrap())
            {
                
                // Comparisons run in declaration order and the first equal pointer wins. For
                // example, if the incoming pointer equals the handle fetched for date, the first
                // three tests fail and Date is returned.
                if (type.pinned == caseValue.Pinned) return CustomAttributeDataType.Text;
                if (type.pinned == caseValue2.Pinned) return CustomAttributeDataType.Numeric;
                if (type.pinned == caseValue3.Pinned) return CustomAttributeDataType.Select;
                if (type.pinned == caseValue4.Pinned) return CustomAttributeDataType.Date;
                if (type.pinned == caseValue5.Pinned) return CustomAttributeDataType.Boolean;
                if (type.pinned == caseValue6.Pinned) return CustomAttributeDataType.MultiSelect;
                // Thrown when the pointer equals none of the six fetched handles; the using blocks
                // still dispose them before the exception leaves.
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Delegates to ToManaged and then releases type.pinned in finally, so the handle is given
        /// up whether the conversion succeeds or throws.
        /// </summary>
        public static CustomAttributeDataType ToManagedAndDispose(this AssetsCustomAttributeDataType__Internal type)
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
        /// Follows the CustomAttributeDataType pattern. Null becomes a zero-pointer struct, which
        /// is a different result from ModelType.Unknown, a real case with its own Kotlin handle.
        /// </summary>
        public static KotlinRef<BimModelsModelsModelType__Internal> ToNative(this ModelType? type)
        {
            if (type == null)
            {
                return new BimModelsModelsModelType__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Only Revit and Unknown are mapped. Any other integer value cast to ModelType reaches the
        /// default branch and throws.
        /// </summary>
        public static KotlinRef<BimModelsModelsModelType__Internal> ToNative(this ModelType type)
        {
            switch (type)
            {
                case ModelType.Revit:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelType.revit.Get().Wrap();
                case ModelType.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelType.unknown.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// A zero pointer maps to null. Any other pointer is resolved by ToManaged, which throws
        /// when it matches neither case.
        /// </summary>
        public static ModelType? ToManagedNullable(this BimModelsModelsModelType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// Releases the incoming handle after conversion, but only when its pointer is nonzero,
        /// because a zero pointer stands for null.
        /// </summary>
        public static ModelType? ToManagedNullableAndDispose(this BimModelsModelsModelType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// Fetches the revit and unknown handles, each disposed by its using, and compares the
        /// incoming pinned pointer against them in that order.
        /// </summary>
        public static ModelType ToManaged(this BimModelsModelsModelType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.BimModelsModelsModelType__Internal was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.bimModels.models.modelType;
            using (var caseValue = enumType.revit.Get().Wrap())
            using (var caseValue2 = enumType.unknown.Get().Wrap())
            {
                
                if (type.pinned == caseValue.Pinned) return ModelType.Revit;
                if (type.pinned == caseValue2.Pinned) return ModelType.Unknown;
                // A pointer equal to neither fetched handle ends here with
                // NotImplementedException.
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// The finally block hands type.pinned to DisposeStablePointer after ToManaged, whether or
        /// not it succeeded.
        /// </summary>
        public static ModelType ToManagedAndDispose(this BimModelsModelsModelType__Internal type)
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
        /// A null StorageType becomes a zero-pointer struct, and a non-null one goes to the switch
        /// overload below.
        /// </summary>
        public static KotlinRef<BrdStorageType__Internal> ToNative(this StorageType? type)
        {
            if (type == null)
            {
                return new BrdStorageType__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps Internal and External to their Kotlin cases; any other integer value throws from
        /// the default branch.
        /// </summary>
        public static KotlinRef<BrdStorageType__Internal> ToNative(this StorageType type)
        {
            switch (type)
            {
                case StorageType.Internal:
                    // The accessor member is written @internal because internal is a C# keyword;
                    // the verbatim prefix lets it be used as an identifier.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.storageType.@internal.Get().Wrap();
                case StorageType.External:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.brd.storageType.external.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// Zero pointer gives null; anything else is resolved by ToManaged.
        /// </summary>
        public static StorageType? ToManagedNullable(this BrdStorageType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// The null marker is skipped in the finally block, so only nonzero pointers are released.
        /// </summary>
        public static StorageType? ToManagedNullableAndDispose(this BrdStorageType__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// Two case handles are fetched and disposed by their using blocks. The incoming pointer
        /// must equal one of them, otherwise the method throws.
        /// </summary>
        public static StorageType ToManaged(this BrdStorageType__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.BrdStorageType__Internal was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.brd.storageType;
            // The same @internal escape is needed here to read the internal case.
            using (var caseValue = enumType.@internal.Get().Wrap())
            using (var caseValue2 = enumType.external.Get().Wrap())
            {
                
                if (type.pinned == caseValue.Pinned) return StorageType.Internal;
                if (type.pinned == caseValue2.Pinned) return StorageType.External;
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Converts and then releases the incoming stable pointer in finally, even when ToManaged
        /// throws.
        /// </summary>
        public static StorageType ToManagedAndDispose(this BrdStorageType__Internal type)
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
        /// Single-case flag enum, handled with the same null encoding as the other enums in this
        /// class.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureFlag__Internal> ToNative(this DordeTorAnonymousFeatureFlag? type)
        {
            if (type == null)
            {
                return new FeatureflagsDordeTorAnonymousFeatureFlag__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// TestStringFlag is the only mapped case; any other integer value throws.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureFlag__Internal> ToNative(this DordeTorAnonymousFeatureFlag type)
        {
            switch (type)
            {
                case DordeTorAnonymousFeatureFlag.TestStringFlag:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureFlag.test_String_Flag.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// Returns null for a zero pointer, otherwise resolves through ToManaged.
        /// </summary>
        public static DordeTorAnonymousFeatureFlag? ToManagedNullable(this FeatureflagsDordeTorAnonymousFeatureFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// Releases a nonzero incoming pointer after conversion; a zero pointer is left alone.
        /// </summary>
        public static DordeTorAnonymousFeatureFlag? ToManagedNullableAndDispose(this FeatureflagsDordeTorAnonymousFeatureFlag__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// With one case, one handle is fetched and compared. Any nonzero pointer that differs from
        /// it throws rather than defaulting to the lone case.
        /// </summary>
        public static DordeTorAnonymousFeatureFlag ToManaged(this FeatureflagsDordeTorAnonymousFeatureFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorAnonymousFeatureFlag__Internal was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureFlag;
            using (var caseValue = enumType.test_String_Flag.Get().Wrap())
            {
                
                if (type.pinned == caseValue.Pinned) return DordeTorAnonymousFeatureFlag.TestStringFlag;
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Disposes type.pinned in finally after the single-case lookup.
        /// </summary>
        public static DordeTorAnonymousFeatureFlag ToManagedAndDispose(this FeatureflagsDordeTorAnonymousFeatureFlag__Internal type)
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
        /// Same null encoding for the number flag enum: null becomes a zero-pointer struct.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal> ToNative(this DordeTorAnonymousFeatureNumberFlag? type)
        {
            if (type == null)
            {
                return new FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// Maps the single TestNumberFlag case through the dordeTorAnonymousFeatureNumberFlag
        /// accessor.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal> ToNative(this DordeTorAnonymousFeatureNumberFlag type)
        {
            switch (type)
            {
                case DordeTorAnonymousFeatureNumberFlag.TestNumberFlag:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureNumberFlag.test_Number_Flag.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// Zero pointer maps to null; a nonzero pointer must match test_Number_Flag or ToManaged
        /// throws.
        /// </summary>
        public static DordeTorAnonymousFeatureNumberFlag? ToManagedNullable(this FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// Releases only nonzero incoming pointers, after the conversion attempt.
        /// </summary>
        public static DordeTorAnonymousFeatureNumberFlag? ToManagedNullableAndDispose(this FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// Compares the incoming pointer with the one fetched handle, which is disposed when the
        /// using block exits.
        /// </summary>
        public static DordeTorAnonymousFeatureNumberFlag ToManaged(this FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureNumberFlag;
            using (var caseValue = enumType.test_Number_Flag.Get().Wrap())
            {
                
                if (type.pinned == caseValue.Pinned) return DordeTorAnonymousFeatureNumberFlag.TestNumberFlag;
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Releases the incoming handle in finally, whether the lookup returns or throws.
        /// </summary>
        public static DordeTorAnonymousFeatureNumberFlag ToManagedAndDispose(this FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal type)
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
        /// A null string flag is encoded as a zero-pointer struct.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal> ToNative(this DordeTorAnonymousFeatureStringFlag? type)
        {
            if (type == null)
            {
                return new FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
        
        /// <summary>
        /// TestStringFlag here is looked up under dordeTorAnonymousFeatureStringFlag, a different
        /// accessor from the one used by DordeTorAnonymousFeatureFlag for its same-named case.
        /// Conversion therefore has to go through the overload that matches the __Internal type.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal> ToNative(this DordeTorAnonymousFeatureStringFlag type)
        {
            switch (type)
            {
                case DordeTorAnonymousFeatureStringFlag.TestStringFlag:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureStringFlag.test_String_Flag.Get().Wrap();
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        
        /// <summary>
        /// Zero pointer maps to null; other pointers go to ToManaged.
        /// </summary>
        public static DordeTorAnonymousFeatureStringFlag? ToManagedNullable(this FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                return null;
            }
            return type.ToManaged();
        }

        
        /// <summary>
        /// The finally block skips the zero null marker and releases any other pointer.
        /// </summary>
        public static DordeTorAnonymousFeatureStringFlag? ToManagedNullableAndDispose(this FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal type)
        {
            try
            {
                return type.ToManagedNullable();
            }
            finally
            {
                if (type.pinned != global::System.IntPtr.Zero)
                {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        
        /// <summary>
        /// Matches only the string-flag accessor's test_String_Flag handle; any other pointer
        /// throws.
        /// </summary>
        public static DordeTorAnonymousFeatureStringFlag ToManaged(this FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal type)
        {
            if (type.pinned == global::System.IntPtr.Zero)
            {
                throw new ArgumentNullException(nameof(type), "Enum value for CodeGen.FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal was null");
            }
            var enumType = Lib.instance.kotlin.root.com.dordetor.galbevan.featureflags.dordeTorAnonymousFeatureStringFlag;
            using (var caseValue = enumType.test_String_Flag.Get().Wrap())
            {
                
                if (type.pinned == caseValue.Pinned) return DordeTorAnonymousFeatureStringFlag.TestStringFlag;
                throw new NotImplementedException("Not implemented");
            }
        }
        
        /// <summary>
        /// Hands the incoming pointer to DisposeStablePointer after the conversion, on both the
        /// return and the throw paths.
        /// </summary>
        public static DordeTorAnonymousFeatureStringFlag ToManagedAndDispose(this FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal type)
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
        /// Null project flags become a zero-pointer struct; non-null values are sent to the value
        /// overload for this enum.
        /// </summary>
        public static KotlinRef<FeatureflagsDordeTorProjectFeatureFlag__Internal> ToNative(this DordeTorProjectFeatureFlag? type)
        {
            if (type == null)
            {
                return new FeatureflagsDordeTorProjectFeatureFlag__Internal { pinned = global::System.IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }
    }
}
