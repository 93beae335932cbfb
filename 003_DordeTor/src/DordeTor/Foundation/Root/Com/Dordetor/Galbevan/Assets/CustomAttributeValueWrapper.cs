/*
 * Wraps a native Kotlin object holding one custom attribute value in three optional forms, a
 * single string, a list of strings and a nullable boolean, and exposes them as lazily read C#
 * properties. Instances come from a native handle, from a stable reference, from another wrapper's
 * pin, or from the two constructors that first build the native object and then pass its handle to
 * the handle constructor. Each property calls its native getter at most once and caches the
 * result. A nested companion wrapper exposes the type's native serializer.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using static CodeGen.CollectionExtensions;
using static CodeGen.PinnedExtensions;
using static CodeGen.PrimitiveExtensions;
using static CodeGen.StringExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets {
    public unsafe partial class CustomAttributeValueWrapper :  KotlinWrapper {
        /// <summary>
        /// Owns the native reference for this wrapper; OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<AssetsCustomAttributeValueWrapper__Internal> pointer;
        /// <summary>
        /// Each Lazy field holds one native read; once computed, the value is reused for the life
        /// of the wrapper, even after disposal.
        /// </summary>
        private readonly Lazy<bool?> lazyBoolean;
        private readonly Lazy<string> lazyValue;
        private readonly Lazy<ImmutableList<string>> lazyValues;
    
        internal override nint GetPinned() => pointer.Pinned;
    
        /// <summary>
        /// Null when the native boolean is absent; otherwise it is unboxed through
        /// ToNullableBoolean.
        /// </summary>
        public bool? Boolean => lazyBoolean.Value;
    
        /// <summary>
        /// Converted from the native string on the first read.
        /// </summary>
        public string Value => lazyValue.Value;
    
        /// <summary>
        /// An immutable managed copy of the native list, built on the first read.
        /// </summary>
        public ImmutableList<string> Values => lazyValues.Value;
    
        /// <summary>
        /// The lambdas capture the raw item rather than pointer, so every native getter is called
        /// with the handle passed here. The disposal check runs only on a property's first read,
        /// because Lazy skips the lambda once a value is cached.
        /// </summary>
        internal CustomAttributeValueWrapper(AssetsCustomAttributeValueWrapper__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper;
            // The native getter returns a boxed boolean; the using block releases that temporary
            // reference after conversion.
            lazyBoolean = new Lazy<bool?>(() => { if (isDisposed) throw new ObjectDisposedException("CustomAttributeValueWrapper", "Accessing disposed object"); using (var boolean = model.Get_Boolean(item).Wrap<KotlinBoolean__Internal>()) return boolean.AsAny().ToNullableBoolean(); });
            lazyValue = new Lazy<string>(() => { if (isDisposed) throw new ObjectDisposedException("CustomAttributeValueWrapper", "Accessing disposed object"); return model.Get_Value(item).UnwrapStringAndDispose(); });
            // Each element is turned into a managed string, and the native list is released once
            // the immutable copy exists.
            lazyValues = new Lazy<ImmutableList<string>>(() => { if (isDisposed) throw new ObjectDisposedException("CustomAttributeValueWrapper", "Accessing disposed object"); using (var values = model.Get_Values(item).Wrap<KotlinCollectionsList__Internal>()) return values.ToList<string>((KotlinAny__Internal x) => x.ToManagedString()); });
        }
    
        /// <summary>
        /// The null-conditional skips disposal when no reference was stored; values already cached
        /// in the Lazy fields stay readable.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
    
        /// <summary>
        /// Prefixes the base text so a disposed wrapper is recognisable in logs.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    
        /// <summary>
        /// Checks if object is null or it points to valid object.
        /// Swift generated enum values may cause crash if they were created from Java by mistake
        /// https://youtrack.jetbrains.com/issue/KT-44622#focus=streamsection-4-6179364e-5e81-4b17-b944-277b418ecf47
        /// and SCL-3165
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.Type());
        /// <summary>
        /// Try to cast object to CustomAttributeValueWrapper.
        /// </summary>
        public static CustomAttributeValueWrapper TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Create CustomAttributeValueWrapper and perform unsafe operation to force cast
        /// from [Objective-C, Any, Java, Loose JavaScript] to [Swift, Kotlin]
        /// </summary>
        public static CustomAttributeValueWrapper CastFrom(KotlinWrapper other) => other == null ? null :
            TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttributeValueWrapper");
    
        /// <summary>
        /// Takes the pinned handle of the object behind the stable reference, with no check for a
        /// zero handle.
        /// </summary>
        internal static CustomAttributeValueWrapper FromStableRef(IntPtr stableRef) =>
            new CustomAttributeValueWrapper(new AssetsCustomAttributeValueWrapper__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise it takes a fresh native
        /// reference, so the new wrapper and the source each hold and dispose their own.
        /// </summary>
        internal static CustomAttributeValueWrapper FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
            new CustomAttributeValueWrapper(new AssetsCustomAttributeValueWrapper__Internal {pinned = kotlinPinned.CreateNewRef()});
    
        /// <summary>
        /// The copy points at the same native object but has its own reference and its own empty
        /// lazy caches.
        /// </summary>
        public CustomAttributeValueWrapper CreateNewRef() => FromPinned(this);
    
        /// <summary>
        /// seen1 and the marker go to the native constructor unchanged. Each managed string is
        /// converted to a nullable native value, and the temporary list and boxed boolean are
        /// released as soon as the native call returns.
        /// </summary>
        private static AssetsCustomAttributeValueWrapper__Internal BuildNative(int seen1, string value, IList<string> values, bool? boolean, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) { using (var valuesList = values.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) using (var boolean_ = boolean.ToKotlinNullable()) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.CustomAttributeValueWrapper(seen1, value, valuesList.Ref, boolean_.Ref, serializationConstructorMarker); }

        /// <summary>
        /// Routes the serialization arguments through BuildNative so the handle constructor only
        /// ever receives a finished native object.
        /// </summary>
        internal CustomAttributeValueWrapper(int seen1, string value, IList<string> values, bool? boolean, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, value, values, boolean, serializationConstructorMarker)) {}
    
        /// <summary>
        /// The same conversion and cleanup as the overload above, without the serialization
        /// arguments.
        /// </summary>
        private static AssetsCustomAttributeValueWrapper__Internal BuildNative(string value, IList<string> values, bool? boolean) { using (var valuesList = values.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) using (var boolean_ = boolean.ToKotlinNullable()) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.CustomAttributeValueWrapper_(value, valuesList.Ref, boolean_.Ref); }

        /// <summary>
        /// Builds the native object from managed values first, then wraps its handle through the
        /// internal constructor.
        /// </summary>
        public CustomAttributeValueWrapper(string value, IList<string> values, bool? boolean) : this(BuildNative(value, values, boolean)) {}
    
        public partial class CustomAttributeValueWrapperCompanion :  KotlinWrapper {
            /// <summary>
            /// Owns the native reference to the companion object; OnDispose releases it.
            /// </summary>
            internal readonly KotlinRef<AssetsCustomAttributeValueWrapperCompanion__Internal> pointer;

            internal CustomAttributeValueWrapperCompanion(AssetsCustomAttributeValueWrapperCompanion__Internal item)
            {
                pointer = new KotlinRef<AssetsCustomAttributeValueWrapperCompanion__Internal>(item);
            }
    
            internal override nint GetPinned() => pointer.Pinned;
    
            /// <summary>
            /// Wraps the companion instance returned by the native Instance call rather than
            /// building a new native object.
            /// </summary>
            public CustomAttributeValueWrapperCompanion() : this (Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.companion.Instance()) {}
    
            protected override void OnDispose() {
                pointer?.Dispose();
            }
    
            public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    
            /// <summary>
            /// Checks if object is null or it points to valid object.
            /// Swift generated enum values may cause crash if they were created from Java by mistake
            /// https://youtrack.jetbrains.com/issue/KT-44622#focus=streamsection-4-6179364e-5e81-4b17-b944-277b418ecf47
            /// and SCL-3165
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null ||
                Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.companion.Type());
            /// <summary>
            /// Try to cast object to CustomAttributeValueWrapperCompanion.
            /// </summary>
            public static CustomAttributeValueWrapperCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
            /// <summary>
            /// Create CustomAttributeValueWrapperCompanion and perform unsafe operation to force cast
            /// from [Objective-C, Any, Java, Loose JavaScript] to [Swift, Kotlin]
            /// </summary>
            public static CustomAttributeValueWrapperCompanion CastFrom(KotlinWrapper other) => other == null ? null :
                TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttributeValueWrapperCompanion");
    
            internal static CustomAttributeValueWrapperCompanion FromStableRef(IntPtr stableRef) =>
                new CustomAttributeValueWrapperCompanion(new AssetsCustomAttributeValueWrapperCompanion__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
            /// <summary>
            /// Same null and zero-handle rule as the outer FromPinned, taking a fresh reference for
            /// the companion.
            /// </summary>
            internal static CustomAttributeValueWrapperCompanion FromPinned(IKotlinPinned kotlinPinned) =>
                kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
                new CustomAttributeValueWrapperCompanion(new AssetsCustomAttributeValueWrapperCompanion__Internal {pinned = kotlinPinned.CreateNewRef()});
    
            public CustomAttributeValueWrapperCompanion CreateNewRef() => FromPinned(this);
    
            /// <summary>
            /// Returns a wrapped serializer reference that the caller owns and must dispose; the
            /// disposal message names the outer type, not the companion.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() { if (isDisposed) throw new ObjectDisposedException("CustomAttributeValueWrapper", "Accessing disposed object"); return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeValueWrapper.companion.Serializer(pointer.Ref).Wrap(); }
        }
    }
}
