/*
 * Wraps a native-side asset category status step set object reached through CodeGen.Lib.instance
 * and exposes its five fields as read-only properties. Each property is fetched on its first read
 * and cached. The public constructor and Copy create new native objects, while FromPinned,
 * FromStableRef and the cast helpers wrap existing ones. OnDispose releases the handle plus any
 * Uid wrapper that was fetched. IsActive and Version are nullable, so they travel as boxed native
 * values: these are unwrapped on read and created temporarily when building or copying.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    public class AssetCategoryStatusStepSetModel : CodeGen.KotlinWrapper
    {
        /// <summary>
        /// Native reference used by GetPinned, every instance method and OnDispose; it must stay
        /// valid until disposal.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal> pointer;

        /// <summary>
        /// Each lazy field runs its factory once, on the first property read. Later reads return
        /// the cached value even if the wrapper has since been disposed.
        /// </summary>
        private readonly System.Lazy<string> lazyCategoryId;

        private readonly System.Lazy<bool?> lazyIsActive;

        private readonly System.Lazy<string> lazyStatusStepSetId;

        private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid> lazyUid;

        private readonly System.Lazy<long?> lazyVersion;

        internal override nint GetPinned() => this.pointer.Pinned;

        public string CategoryId
        {
            get => this.lazyCategoryId.Value;
        }

        public bool? IsActive
        {
            get => this.lazyIsActive.Value;
        }

        public string StatusStepSetId
        {
            get => this.lazyStatusStepSetId.Value;
        }

        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid Uid
        {
            get => this.lazyUid.Value;
        }

        public long? Version
        {
            get => this.lazyVersion.Value;
        }

        internal AssetCategoryStatusStepSetModel(CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal item)
        {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel;
            // The disposal check runs only inside the factory. A first read after disposal throws,
            // and Lazy<T> caches that exception for all later reads.
            this.lazyCategoryId = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
                }

                // The string handle is converted and released immediately, so it needs no cleanup
                // in OnDispose.
                return model.Get_CategoryId(item).UnwrapStringAndDispose();
            });

            this.lazyIsActive = new System.Lazy<bool?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
                }

                // The getter returns a handle to a boxed boolean. Wrapping it in using releases
                // that handle after conversion, and an absent value comes back as null.
                using (var nn_value = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinBoolean__Internal>(model.Get_IsActive(item)))
                {
                    return nn_value.AsAny().ToNullableBoolean();
                }
            });

            this.lazyStatusStepSetId = new System.Lazy<string>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
                }

                return model.Get_StatusStepSetId(item).UnwrapStringAndDispose();
            });

            this.lazyUid = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
                }

                // Uid gets its own wrapper object, which is why OnDispose disposes it separately.
                return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid(model.Get_Uid(item));
            });

            this.lazyVersion = new System.Lazy<long?>(() =>
            {
                if (this.isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
                }

                // Same pattern as IsActive, applied to a boxed long. The handle is released as
                // soon as the long? is produced.
                using (var nn_value = CodeGen.PinnedExtensions.Wrap<CodeGen.KotlinLong__Internal>(model.Get_Version(item)))
                {
                    return nn_value.AsAny().ToNullableLong();
                }
            });
        }

        /// <summary>
        /// Releases the handle, then the Uid only if it was fetched. Reading lazyUid.Value without
        /// the IsValueCreated test would run the factory during disposal.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// Uses the base text with a marker after disposal, since KotlinToString would throw.
        /// </summary>
        public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : this.KotlinToString();

        /// <summary>
        /// A null other counts as castable, so the cast helpers turn null into null. Otherwise the
        /// native side checks the pinned object against this model's type.
        /// </summary>
        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.Type());

        /// <summary>
        /// Returns null for null input or a mismatched type. A match is wrapped afresh through
        /// FromPinned.
        /// </summary>
        public static AssetCategoryStatusStepSetModel TryCastFrom(CodeGen.KotlinWrapper other) => AssetCategoryStatusStepSetModel.IsCastableFrom(other) ? AssetCategoryStatusStepSetModel.FromPinned(other) : null;

        /// <summary>
        /// Unlike TryCastFrom, a non-null mismatch throws InvalidCastException, so null comes back
        /// only for null input.
        /// </summary>
        public static AssetCategoryStatusStepSetModel CastFrom(CodeGen.KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var value = AssetCategoryStatusStepSetModel.TryCastFrom(other);
            if (value == null)
            {
                throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetCategoryStatusStepSetModel)}");
            }

            return value;
        }

        /// <summary>
        /// Resolves the stable reference to its object and wraps its pinned handle.
        /// </summary>
        internal static AssetCategoryStatusStepSetModel FromStableRef(System.IntPtr stableRef) => new AssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal() { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it wraps the reference
        /// returned by CreateNewRef instead of sharing the source's handle field.
        /// </summary>
        internal static AssetCategoryStatusStepSetModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new AssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal() { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Second wrapper over the same object with its own handle, disposed separately.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel CreateNewRef() => DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel.FromPinned(this);

        /// <summary>
        /// Boxes version and isActive into temporary native nullables. The nested using blocks
        /// dispose isActive first, then version, after the native constructor returns. uid is
        /// dereferenced directly, so a null uid throws NullReferenceException.
        /// </summary>
        private static CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId)
        {
            using (var nn_version = version.ToKotlinNullable())
            {
                using (var nn_isActive = isActive.ToKotlinNullable())
                {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.AssetCategoryStatusStepSetModel(uid.pointer.Ref, nn_version.Ref, nn_isActive.Ref, categoryId, statusStepSetId);
                }
            }
        }

        /// <summary>
        /// Chains through BuildNative so the native object exists before the internal constructor
        /// wraps it.
        /// </summary>
        public AssetCategoryStatusStepSetModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId)
        : this(BuildNative(uid, version, isActive, categoryId, statusStepSetId))
        {
        }

        /// <summary>
        /// Throws if this wrapper is disposed. Otherwise it boxes the nullable arguments the same
        /// way BuildNative does and passes them, with this handle and the rest of the arguments, to
        /// the native Copy call. The result is a new wrapper with its own lifetime.
        /// </summary>
        public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryStatusStepSetUid uid, long? version, bool? isActive, string categoryId, string statusStepSetId)
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
            }

            using (var nn_version = version.ToKotlinNullable())
            {
                using (var nn_isActive = isActive.ToKotlinNullable())
                {
                    return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.Copy(this.pointer.Ref, uid.pointer.Ref, nn_version.Ref, nn_isActive.Ref, categoryId, statusStepSetId));
                }
            }
        }

        /// <summary>
        /// Equality is evaluated by the native object against a raw handle and throws after
        /// disposal.
        /// </summary>
        internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.KotlinEquals(this.pointer.Ref, other);
        }

        /// <summary>
        /// Hash code comes from the native object and throws after disposal.
        /// </summary>
        public int KotlinHashCode()
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.KotlinHashCode(this.pointer.Ref);
        }

        /// <summary>
        /// Text form produced by the native object, used by ToString while the wrapper is live.
        /// </summary>
        public string KotlinToString()
        {
            if (this.isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(AssetCategoryStatusStepSetModel), "Accessing disposed object");
            }

            return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetCategoryStatusStepSetModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
