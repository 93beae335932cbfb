using CodeGen;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.InteropServices;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models {
    using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
    /// <summary>
    /// <para> Represents the status step set that will be used in building the asset states </para>
    /// </summary>
    public class CompleteAssetStatusSet : KotlinWrapper
    {
        /// <summary>
        /// Owns this wrapper's native reference; the lazies below read through the same item, so
        /// each checks isDisposed before touching it.
        /// </summary>
        internal readonly KotlinRef<AssetsModelsCompleteAssetStatusSet__Internal> pointer;
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<string> lazyInheritedFromCategoryId;
        /// <summary>
        /// IsActive stays nullable because the native side stores a boxed Kotlin boolean that may
        /// be absent.
        /// </summary>
        private readonly Lazy<bool?> lazyIsActive;
        private readonly Lazy<bool> lazyIsDefault;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<ImmutableList<GGAssetStatusModel>> lazyStatuses;
        private readonly Lazy<AssetStatusStepSetUid> lazyUid;
        internal override nint GetPinned() => pointer.Pinned;
        /// <summary>
        /// <para> The description. </para>
        /// </summary>
        public string Description => lazyDescription.Value;
        /// <summary>
        /// <para> The inherited from category id. </para>
        /// </summary>
        public string InheritedFromCategoryId => lazyInheritedFromCategoryId.Value;
        /// <summary>
        /// <para> Determines if the status set is active. </para>
        /// </summary>
        public bool? IsActive => lazyIsActive.Value;
        /// <summary>
        /// <para> Indicates that this set is the default. </para>
        /// </summary>
        public bool IsDefault => lazyIsDefault.Value;
        /// <summary>
        /// <para> The step set name. </para>
        /// </summary>
        public string Name => lazyName.Value;
        /// <summary>
        /// <para> The list of asset statuses associated with the step set. </para>
        /// </summary>
        public ImmutableList<GGAssetStatusModel> Statuses => lazyStatuses.Value;
        /// <summary>
        /// <para> The unique identifier for the asset step set. </para>
        /// </summary>
        public AssetStatusStepSetUid Uid => lazyUid.Value;
        internal CompleteAssetStatusSet(AssetsModelsCompleteAssetStatusSet__Internal item) {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet;
            lazyDescription = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                // The native string is converted to a .NET string and its native handle released
                // right away, so the cached string does not keep native memory alive.
                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            lazyInheritedFromCategoryId = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                return model.Get_InheritedFromCategoryId(item).UnwrapStringAndDispose();
            });
            lazyIsActive = new Lazy<bool?>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                // The boxed boolean wrapper is released once its value has been copied out; a
                // missing value comes back as null.
                using (var kotlinObj = model.Get_IsActive(item).Wrap<KotlinBoolean__Internal>())
                {
                    return kotlinObj.AsAny().ToNullableBoolean();
                }
            });
            lazyIsDefault = new Lazy<bool>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                return model.Get_IsDefault(item);
            });
            lazyName = new Lazy<string>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyStatuses = new Lazy<ImmutableList<GGAssetStatusModel>>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
            // The Kotlin list is released once copied; each status gets its own new reference, so
            // the returned models outlive the list.
            using (var kotlinCollection = model.Get_Statuses(item).Wrap<KotlinCollectionsList__Internal>())
            {
                return kotlinCollection.ToList<GGAssetStatusModel>(x => new GGAssetStatusModel(new ModelsAssetGoldenGateGGAssetStatusModel__Internal{pinned = ((IKotlinPinned)x).CreateNewRef() }));
            }
            });
            lazyUid = new Lazy<AssetStatusStepSetUid>(() => {
                if(isDisposed) {
                    throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
                }
                return new AssetStatusStepSetUid(model.Get_Uid(item));
            });
        }
        /// <summary>
        /// Only created values are disposed; Description, Name, InheritedFromCategoryId and
        /// IsActive are plain .NET values after reading and hold nothing native.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
            // Each status holds its own reference taken when the list was read, so each must be
            // released separately.
            if (lazyStatuses.IsValueCreated)
            {
                var box = lazyStatuses.Value;
                if (box != null && box.Any())
                {
                    foreach (var x in box)
                    {
                        x.Dispose();
                    }
                }
            }

            if (lazyUid.IsValueCreated)
            {
                lazyUid.Value?.Dispose();
            }
        }
        public override string ToString() {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }

        /// <summary>
        /// Can this instance be cast into <see cref="CompleteAssetStatusSet"/>? This performs an ISINSTANCE call in Kotlin/Native and usually can not be used directly. Use TryCastFrom instead.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) {
            // A null argument counts as castable, so TryCastFrom passes null through to
            // FromPinned, which returns null rather than throwing.
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.Type());
        }
        /// <summary>
        /// Tries to cast a Kotlin/Native object into <see cref="CompleteAssetStatusSet"/>. Returns <c>null</c> for invalid casts.
        /// </summary>
        public static CompleteAssetStatusSet TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                return FromPinned(other);
            }
            return null;
        }
        /// <summary>
        /// Casts a Kotlin/Native object into <see cref="CompleteAssetStatusSet"/>. Throws an <see cref="InvalidCastException"/> for invalid casts.
        /// </summary>
        public static CompleteAssetStatusSet CastFrom(KotlinWrapper other) {
            // Null maps to null here, so the exception below is raised only for a non-null object
            // of another Kotlin type.
            if (other == null) return null;
            var t = TryCastFrom(other);
            if (t == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(CompleteAssetStatusSet)}");
            return t;
        }
        internal static CompleteAssetStatusSet FromStableRef(nint stableRef) {
            // The stable reference is turned into a live native object, and the wrapper takes its
            // pinned handle directly without creating a new reference.
            return new CompleteAssetStatusSet(new AssetsModelsCompleteAssetStatusSet__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static CompleteAssetStatusSet FromPinned(IKotlinPinned kotlinPinned) {
            // Null input or an unpinned object yields null instead of a wrapper around a zero
            // pointer.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            // A new reference is taken so the result and the source can be disposed independently
            // of each other.
            return new CompleteAssetStatusSet(new AssetsModelsCompleteAssetStatusSet__Internal{ pinned = ((IKotlinPinned)kotlinPinned).CreateNewRef() });
        }
        /// <summary>
        /// Returns a second wrapper over the same native object with its own reference; both must
        /// be disposed.
        /// </summary>
        public CompleteAssetStatusSet CreateNewRef()
        {
            return FromPinned(this);
        }
        private static AssetsModelsCompleteAssetStatusSet__Internal BuildNative(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId, IList<GGAssetStatusModel> statuses) {
            // isActive is boxed into a temporary Kotlin nullable and the statuses into a temporary
            // Kotlin list; both are released after the native call, and the status elements are
            // passed by reference without being released.
            using (var kotlinIsActive = isActive.ToKotlinNullable()) {
            using (var statusesCollection = statuses.ToKotlin<GGAssetStatusModel, ModelsAssetGoldenGateGGAssetStatusModel__Internal>(_ => (_.pointer, false))) {
                return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.CompleteAssetStatusSet(uid.pointer.Ref, name, description, kotlinIsActive.Ref, isDefault, inheritedFromCategoryId, statusesCollection.Ref);
            }
            }
        }
        /// <param name="uid"> The unique identifier for the asset step set. </param>
        /// <param name="name"> The step set name. </param>
        /// <param name="description"> The description. </param>
        /// <param name="isActive"> Determines if the status set is active. </param>
        /// <param name="isDefault"> Indicates that this set is the default. </param>
        /// <param name="inheritedFromCategoryId"> The inherited from category id. </param>
        /// <param name="statuses"> The list of asset statuses associated with the step set. </param>
        public CompleteAssetStatusSet(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId, IList<GGAssetStatusModel> statuses): this(BuildNative(uid, name, description, isActive, isDefault, inheritedFromCategoryId, statuses)) {
        }

        /// <param name="uid"> The unique identifier for the asset step set. </param>
        /// <param name="name"> The step set name. </param>
        /// <param name="description"> The description. </param>
        /// <param name="isActive"> Determines if the status set is active. </param>
        /// <param name="isDefault"> Indicates that this set is the default. </param>
        /// <param name="inheritedFromCategoryId"> The inherited from category id. </param>
        /// <param name="statuses"> The list of asset statuses associated with the step set. </param>
        public CompleteAssetStatusSet Copy(AssetStatusStepSetUid uid, string name, string description, bool? isActive, bool isDefault, string inheritedFromCategoryId, IList<GGAssetStatusModel> statuses) {
        // Copy reads this object's native state, so it refuses to run after disposal.
        if (isDisposed)
        {
            throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
        }
        // The same temporary boxing as in BuildNative applies; the caller keeps ownership of uid
        // and of every status it passes.
        using (var kotlinIsActive = isActive.ToKotlinNullable()) {
        using (var statusesCollection = statuses.ToKotlin<GGAssetStatusModel, ModelsAssetGoldenGateGGAssetStatusModel__Internal>(_ => (_.pointer, false))) {
            return new CompleteAssetStatusSet(Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.Copy(pointer.Ref, uid.pointer.Ref, name, description, kotlinIsActive.Ref, isDefault, inheritedFromCategoryId, statusesCollection.Ref));
        }
        }
        }
        /// <summary>
        /// Equality and hashing are delegated to the Kotlin object, so two wrappers over equal
        /// native values compare equal even when they are different references.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other) {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode() {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
            }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString() {
            if (isDisposed)
            {
                throw new ObjectDisposedException("CompleteAssetStatusSet", "Accessing disposed object");
            }
            // The native string is converted and its handle released at once, so repeated calls do
            // not build up native strings.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.assets.models.completeAssetStatusSet.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
