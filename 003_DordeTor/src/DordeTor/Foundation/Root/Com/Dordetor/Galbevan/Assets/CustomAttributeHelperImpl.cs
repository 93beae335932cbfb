using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using static CodeGen.CollectionExtensions;
using static CodeGen.PinnedExtensions;
using static CodeGen.PrimitiveExtensions;
using static CodeGen.StringExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets {
    /// <summary>
    /// The implementation of [CustomAttributeHelper]
    /// </summary>
    public unsafe partial class CustomAttributeHelperImpl :  KotlinWrapper {
        /// <summary>
        /// Owning handle to the native object; every native call below passes pointer.Ref, so it
        /// must stay alive until OnDispose.
        /// </summary>
        internal readonly KotlinRef<AssetsCustomAttributeHelperImpl__Internal> pointer;

        internal CustomAttributeHelperImpl(AssetsCustomAttributeHelperImpl__Internal item)
        {
            pointer = new KotlinRef<AssetsCustomAttributeHelperImpl__Internal>(item);
        }
    
        internal override nint GetPinned() => pointer.Pinned;
    
        /// <summary>
        /// The null-conditional covers a constructor that threw before pointer was assigned, so
        /// disposal never throws on a half-built wrapper.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }
    
        /// <summary>
        /// Only reads isDisposed, so it stays callable after disposal, unlike the native-backed
        /// members.
        /// </summary>
        public override string ToString() => isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    
        /// <summary>
        /// Checks if object is null or it points to valid object.
        /// Swift generated enum values may cause crash if they were created from Java by mistake
        /// https://youtrack.jetbrains.com/issue/KT-44622#focus=streamsection-4-6179364e-5e81-4b17-b944-277b418ecf47
        /// and SCL-3165
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null ||
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.Type());
        /// <summary>
        /// Try to cast object to CustomAttributeHelperImpl.
        /// </summary>
        public static CustomAttributeHelperImpl TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Create CustomAttributeHelperImpl and perform unsafe operation to force cast
        /// from [Objective-C, Any, Java, Loose JavaScript] to [Swift, Kotlin]
        /// </summary>
        public static CustomAttributeHelperImpl CastFrom(KotlinWrapper other) => other == null ? null :
            TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttributeHelperImpl");
    
        /// <summary>
        /// Builds a wrapper straight from the object behind a stable reference, with no type check,
        /// so the caller must know the native type.
        /// </summary>
        internal static CustomAttributeHelperImpl FromStableRef(IntPtr stableRef) =>
            new CustomAttributeHelperImpl(new AssetsCustomAttributeHelperImpl__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
        /// <summary>
        /// Returns null for a null source or a zero handle; otherwise takes a new reference, so
        /// this wrapper and the source are disposed separately.
        /// </summary>
        internal static CustomAttributeHelperImpl FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
            new CustomAttributeHelperImpl(new AssetsCustomAttributeHelperImpl__Internal {pinned = kotlinPinned.CreateNewRef()});
    
        /// <summary>
        /// Gives a second wrapper over the same native object; each copy must be disposed on its
        /// own.
        /// </summary>
        public CustomAttributeHelperImpl CreateNewRef() => FromPinned(this);
    
        /// <summary>
        /// Runs the native no-argument constructor; the result is wrapped by the private
        /// constructor taking the internal handle.
        /// </summary>
        private static AssetsCustomAttributeHelperImpl__Internal BuildNative() => Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.CustomAttributeHelperImpl();
    
        /// <summary>
        /// Each instance owns a fresh native object, released when the wrapper is disposed.
        /// </summary>
        public CustomAttributeHelperImpl() : this (BuildNative()) {}
    
        /// <summary>
        /// Build new Json string from old serialized map of CA values and key/value pair, where key is a name of CA to be set
        /// </summary>
        internal string BuildNewJsonString(string customAttributeName, KotlinAny__Internal newValue, KotlinCollectionsMap__Internal valuesMap, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> customAttributes) {
            // Checked before touching pointer.Ref, because the handle is released on disposal.
            if (isDisposed) throw new ObjectDisposedException("CustomAttributeHelperImpl", "Accessing disposed object");
            // The attribute models are lent as a temporary native list, disposed when the using
            // block ends; the returned native string is converted and freed at once.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.BuildNewJsonString(pointer.Ref, customAttributeName, newValue, valuesMap, customAttributesList.Ref).UnwrapStringAndDispose();
        }
    
        /// <summary>
        /// Parse attributes values into a map
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> ParseValuesOfAttributes(string valuesJson, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> customAttributes) {
            // Same disposal guard as every native-backed member.
            if (isDisposed) throw new ObjectDisposedException("CustomAttributeHelperImpl", "Accessing disposed object");
            // The returned map is wrapped in a KotlinRef that the caller owns and must dispose;
            // only the temporary attribute list is freed here.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.ParseValuesOfAttributes(pointer.Ref, valuesJson, customAttributesList.Ref).Wrap();
        }
    
        /// <summary>
        /// Serialize map of values of custom attributes into String
        /// </summary>
        internal string SerializeMap(KotlinCollectionsMap__Internal map, IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> customAttributes) {
            // Same disposal guard as every native-backed member.
            if (isDisposed) throw new ObjectDisposedException("CustomAttributeHelperImpl", "Accessing disposed object");
            // The native string result is unwrapped and freed in one step, so nothing is left for
            // the caller to release.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.SerializeMap(pointer.Ref, map, customAttributesList.Ref).UnwrapStringAndDispose();
        }
    
        /// <summary>
        /// Updates/sets a value of certain CA in map of CA values
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> UpdateMapWithNewCAValue(KotlinCollectionsMap__Internal map, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel customAttribute, KotlinAny__Internal newValue) {
            // Same disposal guard as every native-backed member.
            if (isDisposed) throw new ObjectDisposedException("CustomAttributeHelperImpl", "Accessing disposed object");
            // The attribute model is passed by its live reference, so it must not be disposed
            // during the call; the new map belongs to the caller.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributeHelperImpl.UpdateMapWithNewCAValue(pointer.Ref, map, customAttribute.pointer.Ref, newValue).Wrap();
        }
    }
}
