/*
 * Wraps a native Kotlin permissions object for assets, with nine boolean flags, a list of
 * permission level names and a uid. Each field is read through a Lazy on first access. The flags
 * come back as plain bools and the level list is copied into an immutable managed list, so
 * OnDispose only releases the uid wrapper and the main reference. BuildNative and Copy both turn
 * the managed level list into a temporary native list that exists only for the native call. The
 * cast helpers, equality, hash and toString follow the same pattern as the list model in this
 * namespace.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    public class GGAssetPermissionsModel : KotlinWrapper
    {
        /// <summary>
        /// Reference to the wrapped native object; Copy and the Kotlin* methods pass pointer.Ref to
        /// native code, and GetPinned exposes its handle for casts and new references.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetPermissionsModel__Internal> pointer;
        /// <summary>
        /// Each flag is fetched once from native code on its first read and then served from the
        /// cache, even if the object is disposed later.
        /// </summary>
        private readonly Lazy<bool> lazyCanCreateAssetReferences;
        private readonly Lazy<bool> lazyCanCreateAssets;
        private readonly Lazy<bool> lazyCanDeleteAssetReferences;
        private readonly Lazy<bool> lazyCanDeleteAssets;
        private readonly Lazy<bool> lazyCanUpdateAssets;
        private readonly Lazy<bool> lazyCanViewAllAssets;
        private readonly Lazy<bool> lazyHasAssetReferencesFullControl;
        private readonly Lazy<bool> lazyHasAssetsFullControl;
        private readonly Lazy<bool> lazyIsProjectAdmin;
        /// <summary>
        /// The levels are held as an ImmutableList, so a caller cannot change the cached list that
        /// later reads return.
        /// </summary>
        private readonly Lazy<System.Collections.Immutable.ImmutableList<string>> lazyPermissionLevels;
        private readonly Lazy<AssetPermissionUid> lazyUid;

        internal override nint GetPinned() => this.pointer.Pinned;

        public bool CanCreateAssetReferences => this.lazyCanCreateAssetReferences.Value;

        public bool CanCreateAssets => this.lazyCanCreateAssets.Value;

        public bool CanDeleteAssetReferences => this.lazyCanDeleteAssetReferences.Value;

        public bool CanDeleteAssets => this.lazyCanDeleteAssets.Value;

        public bool CanUpdateAssets => this.lazyCanUpdateAssets.Value;

        public bool CanViewAllAssets => this.lazyCanViewAllAssets.Value;

        public bool HasAssetReferencesFullControl => this.lazyHasAssetReferencesFullControl.Value;

        public bool HasAssetsFullControl => this.lazyHasAssetsFullControl.Value;

        public bool IsProjectAdmin => this.lazyIsProjectAdmin.Value;

        public System.Collections.Immutable.ImmutableList<string> PermissionLevels => this.lazyPermissionLevels.Value;

        public AssetPermissionUid Uid => this.lazyUid.Value;

        internal GGAssetPermissionsModel(ModelsAssetGoldenGateGGAssetPermissionsModel__Internal item)
        {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel;

            // The bool getters return plain values, so nothing here needs converting or releasing.
            this.lazyCanCreateAssetReferences = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanCreateAssetReferences(item));
            this.lazyCanCreateAssets = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanCreateAssets(item));
            this.lazyCanDeleteAssetReferences = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanDeleteAssetReferences(item));
            this.lazyCanDeleteAssets = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanDeleteAssets(item));
            this.lazyCanUpdateAssets = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanUpdateAssets(item));
            this.lazyCanViewAllAssets = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_CanViewAllAssets(item));
            this.lazyHasAssetReferencesFullControl = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_HasAssetReferencesFullControl(item));
            this.lazyHasAssetsFullControl = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_HasAssetsFullControl(item));
            this.lazyIsProjectAdmin = new Lazy<bool>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : model.Get_IsProjectAdmin(item));
            // The level list needs a block factory because the native list must be converted and
            // released before the managed list is returned.
            this.lazyPermissionLevels = new Lazy<System.Collections.Immutable.ImmutableList<string>>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object");
                }

                // The native list is wrapped only for the conversion; each element becomes a
                // managed string and the native list is released when the using block ends, so the
                // ImmutableList is the only copy kept.
                using (var kotlinPermissionLevels = model.Get_PermissionLevels(item).Wrap())
                {
                    return kotlinPermissionLevels.ToList(x => x.ToManagedString());
                }
            });
            // Uid is the only field kept as a disposable wrapper, which is why OnDispose releases
            // it.
            this.lazyUid = new Lazy<AssetPermissionUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object") : new AssetPermissionUid(model.Get_Uid(item)));
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();

            // Only Uid is released because the flags are bools and the levels are a managed list;
            // IsValueCreated keeps disposal from creating the uid just to dispose it.
            if (lazyUid.IsValueCreated) { this.lazyUid.Value?.Dispose(); }
        }

        public override string ToString()
        {
            // A live object prints the native toString text, while a disposed one falls back to
            // the base text behind a marker.
            return this.isDisposed
                ? "[Disposed!] " + base.ToString()
                : KotlinToString();
        }

        /// <summary>
        /// Determines whether the specified object can be cast to this type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null argument counts as castable, so TryCastFrom(null) reaches FromPinned, which
            // returns null; otherwise the native runtime checks the pinned handle against this
            // permissions type.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.Type());
        }

        /// <summary>
        /// Attempts to cast the provided instance to this type.
        /// </summary>
        /// <returns>Null if the provided object is not castable to this type</returns>
        public static GGAssetPermissionsModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                // The result is a new wrapper over a new reference, separate from the passed
                // object.
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// Attempts to cast the provided instance to this type.
        /// </summary>
        /// <returns>Null if the provided object is null</returns>
        /// <exception cref="System.InvalidCastException">If the provided object is not castable to this type</exception>
        public static GGAssetPermissionsModel CastFrom(KotlinWrapper other)
        {
            // Null is returned here so that only a non-null object failing the type check reaches
            // the throw below.
            if (other is null)
            {
                return null;
            }

            var result = TryCastFrom(other);
            if (result is null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetPermissionsModel)}");
            }

            return result;
        }

        internal static GGAssetPermissionsModel FromStableRef(nint stableRef)
        {
            // Wraps the pinned handle of the object looked up from the stable reference, with no
            // type check.
            return new GGAssetPermissionsModel(
                new ModelsAssetGoldenGateGGAssetPermissionsModel__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static GGAssetPermissionsModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero pinned handle is treated like null, so no wrapper is made over an empty
            // handle.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            // The new wrapper holds the reference from CreateNewRef, not the caller's own handle.
            return new GGAssetPermissionsModel(
                new ModelsAssetGoldenGateGGAssetPermissionsModel__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
        }

        /// <summary>
        /// Creates a new reference that points to the same underlying Kotlin object.
        /// </summary>
        public GGAssetPermissionsModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// uid must be non-null because its pointer is dereferenced; the nine other values are
        /// passed to native code in the order the constructor takes them.
        /// </summary>
        static ModelsAssetGoldenGateGGAssetPermissionsModel__Internal BuildNative(AssetPermissionUid uid, System.Collections.Generic.IList<string> permissionLevels, bool isProjectAdmin, bool canCreateAssetReferences, bool canCreateAssets, bool canDeleteAssetReferences, bool canDeleteAssets, bool canUpdateAssets, bool canViewAllAssets)
        {
            // Each string is mapped through ToKotlinNullable and paired with true to build a
            // native list. That list is released when the using block ends, after the native
            // constructor has returned, so a list such as ["read", "write"] becomes a two-element
            // native list used only for this call.
            using (var kotlinPermissionLevels = permissionLevels.ToKotlin<string, KotlinAny__Internal>(s => (s.ToKotlinNullable(), true)))
            {
                // The native argument order differs from the property order: the levels and the
                // admin flag come before the create, delete, update and view flags, so a new
                // parameter must be placed to match.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.GGAssetPermissionsModel(uid.pointer.Ref,
                                                                                                                                                   kotlinPermissionLevels.Ref,
                                                                                                                                                   isProjectAdmin,
                                                                                                                                                   canCreateAssetReferences,
                                                                                                                                                   canCreateAssets,
                                                                                                                                                   canDeleteAssetReferences,
                                                                                                                                                   canDeleteAssets,
                                                                                                                                                   canUpdateAssets,
                                                                                                                                                   canViewAllAssets);
            }
        }

        /// <summary>
        /// Public counterpart of the wrapping constructor: callers pass managed values, and the
        /// result wraps the native object built by BuildNative.
        /// </summary>
        public GGAssetPermissionsModel(AssetPermissionUid uid, System.Collections.Generic.IList<string> permissionLevels, bool isProjectAdmin, bool canCreateAssetReferences, bool canCreateAssets, bool canDeleteAssetReferences, bool canDeleteAssets, bool canUpdateAssets, bool canViewAllAssets) 
            : this(BuildNative(uid, permissionLevels, isProjectAdmin, canCreateAssetReferences, canCreateAssets, canDeleteAssetReferences, canDeleteAssets, canUpdateAssets, canViewAllAssets))
        {

        }

        /// <summary>
        /// Copies the model
        /// </summary>
        public GGAssetPermissionsModel Copy(AssetPermissionUid uid, System.Collections.Generic.IList<string> permissionLevels, bool isProjectAdmin, bool canCreateAssetReferences, bool canCreateAssets, bool canDeleteAssetReferences, bool canDeleteAssets, bool canUpdateAssets, bool canViewAllAssets)
        {
            // The disposed check comes first because the native copy reads from this.pointer.Ref.
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object");
            }

            // The level list is converted the same way as in BuildNative and released once Copy
            // has returned, so the native list lives only for this call.
            using (var kotlinPermissionLevels = permissionLevels.ToKotlin<string, KotlinAny__Internal>(s => (s.ToKotlinNullable(), true)))
            {
                // The result is a separate wrapper over the object returned by the native Copy;
                // this wrapper's pointer and cached fields are left as they were.
                return new GGAssetPermissionsModel(
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.Copy(this.pointer.Ref,
                                                                                                                           uid.pointer.Ref,
                                                                                                                           kotlinPermissionLevels.Ref,
                                                                                                                           isProjectAdmin,
                                                                                                                           canCreateAssetReferences,
                                                                                                                           canCreateAssets,
                                                                                                                           canDeleteAssetReferences,
                                                                                                                           canDeleteAssets,
                                                                                                                           canUpdateAssets,
                                                                                                                           canViewAllAssets));
            }
        }

        /// <summary>
        /// Takes a raw native Any, so it stays internal; equality is decided by the native equals,
        /// not by comparing the managed flags or lists.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// Provides hashCode() equivalent in native Kotlin/JVM
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object");
            }

            // The hash comes from the native hashCode, so under the usual Kotlin contract two
            // wrappers over equal native objects return the same value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Provides kotlin toString() equivalent in native Kotlin/JVM
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetPermissionsModel), "Accessing disposed object");
            }

            // The native string is turned into a managed string in one step, so no native string
            // stays held after the call.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetPermissionsModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
