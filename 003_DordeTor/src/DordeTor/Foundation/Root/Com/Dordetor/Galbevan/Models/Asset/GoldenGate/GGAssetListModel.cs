/*
 * Wraps a native Kotlin asset list row with fields for description, category name, client asset
 * id, row id, status, status colour and uid, each read through a Lazy on first access. Strings and
 * the nullable row id become managed values when they are read, so OnDispose only needs to release
 * the uid wrapper and the main reference. The public constructor and Copy build new native objects
 * from managed arguments. KotlinEquals, KotlinHashCode and KotlinToString forward to the native
 * equals, hashCode and toString, and ToString also uses the native toString while the object is
 * live.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    public class GGAssetListModel : KotlinWrapper
    {
        /// <summary>
        /// Reference to the wrapped native object; Copy and the Kotlin* methods pass pointer.Ref to
        /// native code, and GetPinned exposes its handle for casts and new references.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetListModel__Internal> pointer;
        /// <summary>
        /// String fields are cached as managed strings after their first read; because the disposed
        /// check lives in the factory, a value read before disposal is still returned afterwards.
        /// </summary>
        private readonly Lazy<string> lazyAssetDescription;
        private readonly Lazy<string> lazyCategoryName;
        private readonly Lazy<string> lazyClientAssetId;
        private readonly Lazy<int?> lazyRowId;
        private readonly Lazy<string> lazyStatus;
        private readonly Lazy<string> lazyStatusColor;
        private readonly Lazy<AssetUid> lazyUid;

        internal override nint GetPinned() => this.pointer.Pinned;

        public string AssetDescription => this.lazyAssetDescription.Value;

        public string CategoryName => this.lazyCategoryName.Value;

        public string ClientAssetId => this.lazyClientAssetId.Value;

        public int? RowId => this.lazyRowId.Value;

        public string Status => this.lazyStatus.Value;

        public string StatusColor => this.lazyStatusColor.Value;

        public AssetUid Uid => this.lazyUid.Value;

        internal GGAssetListModel(ModelsAssetGoldenGateGGAssetListModel__Internal item)
        {
            this.pointer = item.Wrap();

            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel;

            // UnwrapStringAndDispose turns the native string result into a managed string in the
            // same step, so the lazy holds nothing that OnDispose must release.
            this.lazyAssetDescription = new Lazy<string>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : model.Get_AssetDescription(item).UnwrapStringAndDispose());
            this.lazyCategoryName = new Lazy<string>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : model.Get_CategoryName(item).UnwrapStringAndDispose());
            this.lazyClientAssetId = new Lazy<string>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : model.Get_ClientAssetId(item).UnwrapStringAndDispose());
            // The row id comes back as a native nullable value, which is why this factory needs a
            // block instead of a one-line expression.
            this.lazyRowId = new Lazy<int?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object");
                }

                // The wrapper exists only while AsAny().ToNullableInt() converts it, so a missing
                // id becomes null and the managed int? outlives the released native value.
                using (var kotlinRowId = model.Get_RowId(item).Wrap())
                {
                    return kotlinRowId.AsAny().ToNullableInt();
                }
            });
            this.lazyStatus = new Lazy<string>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : model.Get_Status(item).UnwrapStringAndDispose());
            this.lazyStatusColor = new Lazy<string>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : model.Get_StatusColor(item).UnwrapStringAndDispose());
            // Uid is the only field kept as a disposable wrapper, which is why OnDispose releases
            // it.
            this.lazyUid = new Lazy<AssetUid>(() => this.isDisposed ? throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object") : new AssetUid(model.Get_Uid(item)));
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();

            // Only Uid is released here because the other lazies hold managed strings and an int?;
            // IsValueCreated keeps disposal from creating the uid just to dispose it.
            if (lazyUid.IsValueCreated) { this.lazyUid.Value?.Dispose(); }
        }

        public override string ToString()
        {
            // A live object prints the native toString text, while a disposed one cannot call into
            // native code and so falls back to the base text behind a marker.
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
            // list model type.
            return other is null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.Type());
        }

        /// <summary>
        /// Attempts to cast the provided instance to this type.
        /// </summary>
        /// <returns>Null if the provided object is not castable to this type</returns>
        public static GGAssetListModel TryCastFrom(KotlinWrapper other)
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
        public static GGAssetListModel CastFrom(KotlinWrapper other)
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
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGAssetListModel)}");
            }

            return result;
        }

        internal static GGAssetListModel FromStableRef(nint stableRef)
        {
            // Wraps the pinned handle of the object looked up from the stable reference, with no
            // type check.
            return new GGAssetListModel(
                new ModelsAssetGoldenGateGGAssetListModel__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static GGAssetListModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A zero pinned handle is treated like null, so no wrapper is made over an empty
            // handle.
            if (kotlinPinned is null || kotlinPinned.Pinned == System.IntPtr.Zero)
            {
                return null;
            }

            // The new wrapper holds the reference from CreateNewRef, not the caller's own handle.
            return new GGAssetListModel(
                new ModelsAssetGoldenGateGGAssetListModel__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
        }

        /// <summary>
        /// Creates a new reference that points to the same underlying Kotlin object.
        /// </summary>
        public GGAssetListModel CreateNewRef()
        {
            return FromPinned(this);
        }

        static ModelsAssetGoldenGateGGAssetListModel__Internal BuildNative(AssetUid uid, string assetDescription, string clientAssetId, string status, string statusColor, string categoryName, int? rowId)
        {
            // The nullable row id, whether it holds a value or is null, is converted by
            // ToKotlinNullable into a native value for the call; that value is released when the
            // using block ends, after the constructor call has returned.
            using (var kotlinRowId = rowId.ToKotlinNullable())
            {
                // uid must be non-null because its pointer is dereferenced; the strings are passed
                // as given.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.GGAssetListModel(uid.pointer.Ref,
                                                                                                                                    assetDescription,
                                                                                                                                    clientAssetId,
                                                                                                                                    status,
                                                                                                                                    statusColor,
                                                                                                                                    categoryName,
                                                                                                                                    kotlinRowId.Ref);
            }
        }

        /// <summary>
        /// Unlike the filter's constructor, this one is public: callers pass managed values, and
        /// the result wraps the new native object built by BuildNative.
        /// </summary>
        public GGAssetListModel(AssetUid uid, string assetDescription, string clientAssetId, string status, string statusColor, string categoryName, int? rowId) 
            : this(BuildNative(uid, assetDescription, clientAssetId, status, statusColor, categoryName, rowId))
        {

        }

        /// <summary>
        /// Copies the model
        /// </summary>
        public GGAssetListModel Copy(AssetUid uid, string assetDescription, string clientAssetId, string status, string statusColor, string categoryName, int? rowId)
        {
            // The disposed check comes first because the native copy reads from this.pointer.Ref.
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object");
            }

            // The row id is converted and released the same way as in BuildNative, so the native
            // value lives only for the Copy call.
            using (var kotlinRowId = rowId.ToKotlinNullable())
            {
                // The result is a separate wrapper over the object returned by the native Copy;
                // this wrapper's pointer and cached fields are left as they were.
                return new GGAssetListModel(
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.Copy(this.pointer.Ref,
                                                                                                                     uid.pointer.Ref,
                                                                                                                     assetDescription,
                                                                                                                     clientAssetId,
                                                                                                                     status,
                                                                                                                     statusColor,
                                                                                                                     categoryName,
                                                                                                                     kotlinRowId.Ref));
            }
        }

        /// <summary>
        /// Takes a raw native Any, so it stays internal; equality is decided by the native equals,
        /// not by comparing the managed fields.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// Provides hashCode() equivalent in native Kotlin/JVM
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object");
            }

            // The hash comes from the native hashCode, so under the usual Kotlin contract two
            // wrappers over equal native objects return the same value.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Provides kotlin toString() equivalent in native Kotlin/JVM
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetListModel), "Accessing disposed object");
            }

            // The native string is turned into a managed string in one step, as with the string
            // fields.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetListModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
