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
    /// <summary>
    /// Helper to prepopulate and parse CustomAttributes
    /// </summary>
    public unsafe partial class CustomAttributesHelper :  KotlinWrapper {
        /// <summary>
        /// Owning handle to the native helper; released only in OnDispose.
        /// </summary>
        internal readonly KotlinRef<AssetsCustomAttributesHelper__Internal> pointer;

        internal CustomAttributesHelper(AssetsCustomAttributesHelper__Internal item)
        {
            pointer = new KotlinRef<AssetsCustomAttributesHelper__Internal>(item);
        }
    
        internal override nint GetPinned() => pointer.Pinned;
    
        /// <summary>
        /// The null-conditional keeps disposal safe when construction failed before pointer was
        /// set.
        /// </summary>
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
            Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributesHelper.Type());
        /// <summary>
        /// Try to cast object to CustomAttributesHelper.
        /// </summary>
        public static CustomAttributesHelper TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
        /// <summary>
        /// Create CustomAttributesHelper and perform unsafe operation to force cast
        /// from [Objective-C, Any, Java, Loose JavaScript] to [Swift, Kotlin]
        /// </summary>
        public static CustomAttributesHelper CastFrom(KotlinWrapper other) => other == null ? null :
            TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to CustomAttributesHelper");
    
        /// <summary>
        /// No type check is done here; the stable reference must point at a CustomAttributesHelper
        /// object.
        /// </summary>
        internal static CustomAttributesHelper FromStableRef(IntPtr stableRef) =>
            new CustomAttributesHelper(new AssetsCustomAttributesHelper__Internal {pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
        /// <summary>
        /// Null or a zero handle gives null; otherwise a new native reference is taken, separate
        /// from the source's.
        /// </summary>
        internal static CustomAttributesHelper FromPinned(IKotlinPinned kotlinPinned) =>
            kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null :
            new CustomAttributesHelper(new AssetsCustomAttributesHelper__Internal {pinned = kotlinPinned.CreateNewRef()});
    
        /// <summary>
        /// The copy shares the native object but has its own reference and needs its own Dispose.
        /// </summary>
        public CustomAttributesHelper CreateNewRef() => FromPinned(this);
    
    
    
        /// <summary>
        /// Build new Json string from old serialized map of CA values and key/value pair, where key is a name of CA to be set
        /// </summary>
        internal string BuildNewJsonString(string customAttributeName, KotlinAny__Internal newValue, KotlinCollectionsMap__Internal valuesMap, IList<GGAssetCustomAttributeModel> customAttributes) {
            // Guards pointer.Ref, which is invalid once the wrapper is disposed.
            if (isDisposed) throw new ObjectDisposedException("CustomAttributesHelper", "Accessing disposed object");
            // The temporary native list of attribute models lives only for this call; the string
            // result is copied to managed memory and freed.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributesHelper.BuildNewJsonString(pointer.Ref, customAttributeName, newValue, valuesMap, customAttributesList.Ref).UnwrapStringAndDispose();
        }
    
        /// <summary>
        /// Parse attributes values into a map
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> ParseValuesOfAttributes(string valuesJson, IList<GGAssetCustomAttributeModel> customAttributes) {
            if (isDisposed) throw new ObjectDisposedException("CustomAttributesHelper", "Accessing disposed object");
            // The caller owns the returned map reference and must dispose it; the attribute list
            // is freed when the using block ends.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributesHelper.ParseValuesOfAttributes(pointer.Ref, valuesJson, customAttributesList.Ref).Wrap();
        }
    
        /// <summary>
        /// Serialize map of values of custom attributes into String
        /// </summary>
        internal string SerializeMap(KotlinCollectionsMap__Internal map, IList<GGAssetCustomAttributeModel> customAttributes) {
            if (isDisposed) throw new ObjectDisposedException("CustomAttributesHelper", "Accessing disposed object");
            // Returns a managed string; the native string is released inside
            // UnwrapStringAndDispose.
            using (var customAttributesList = customAttributes.ToKotlin(genericParam => (genericParam.pointer, false))) return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributesHelper.SerializeMap(pointer.Ref, map, customAttributesList.Ref).UnwrapStringAndDispose();
        }
    
        /// <summary>
        /// Updates/sets a value of certain CA in map of CA values
        /// </summary>
        internal KotlinRef<KotlinCollectionsMap__Internal> UpdateMapWithNewCAValue(KotlinCollectionsMap__Internal map, GGAssetCustomAttributeModel customAttribute, KotlinAny__Internal newValue) {
            if (isDisposed) throw new ObjectDisposedException("CustomAttributesHelper", "Accessing disposed object");
            // The returned map is a new KotlinRef the caller must dispose; the model passed in is
            // only borrowed.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.customAttributesHelper.UpdateMapWithNewCAValue(pointer.Ref, map, customAttribute.pointer.Ref, newValue).Wrap();
        }
    }
}
