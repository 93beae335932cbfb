/*
 * Wraps a native Kotlin sort model, holding an order and a type, in a disposable .NET object whose
 * work all goes through the generated bindings under Lib.instance. Instances come from the public
 * constructor, from Copy, or from an existing native handle via FromPinned, FromStableRef and the
 * cast helpers; each stores its handle in pointer and releases it in OnDispose. Order and Type are
 * fetched on first read and cached as child wrappers that this model disposes along with itself.
 * Most native calls check isDisposed first and throw ObjectDisposedException after disposal. The
 * nested companion exposes the native serializer.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    public class AssetSortModel : KotlinWrapper
    {

        /// <summary>
        /// Native handle, made from the constructor's argument with Wrap. GetPinned hands out its
        /// Pinned value for type checks and new references, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetSortModel__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The native getter runs only on the first read of Order, and later reads return the same
        /// wrapper. Because the disposed check sits inside the factory, a value created before
        /// Dispose is still returned afterwards.
        /// </summary>
        private readonly Lazy<AssetSortOrder> lazyOrder;

        public AssetSortOrder Order
        {
            get
            {
                return lazyOrder.Value;
            }
        }

        /// <summary>
        /// Same pattern as lazyOrder, applied to Type.
        /// </summary>
        private readonly Lazy<AssetSortType> lazyType;

        public AssetSortType Type
        {
            get
            {
                return lazyType.Value;
            }
        }

        /// <summary>
        /// Every other constructor and factory passes through here. The bindings object is looked
        /// up once and captured, together with item, by both lazy factories, so the getters read
        /// from item rather than from pointer.
        /// </summary>
        internal AssetSortModel(ModelsAssetAssetSortModel__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel;
            // Disposal is checked only when the value is first built; after that the factory never
            // runs again.
            lazyOrder = new Lazy<AssetSortOrder>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
                }
                return new AssetSortOrder(model.Get_Order(item));
            });
            lazyType = new Lazy<AssetSortType>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
                }
                return new AssetSortType(model.Get_Type(item));
            });
        }

        /// <summary>
        /// Releases the handle, then only the child wrappers that already exist, so disposing never
        /// triggers a native getter. A caller that kept Order or Type finds those wrappers disposed
        /// as well.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyOrder.IsValueCreated)
            {
                lazyOrder.Value?.Dispose();
            }
            if (lazyType.IsValueCreated)
            {
                lazyType.Value?.Dispose();
            }
        }

        /// <summary>
        /// A live model returns the native string form via KotlinToString. A disposed model returns
        /// the .NET default with a prefix instead of throwing.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return "[Disposed!] " + base.ToString();
            }
            return KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned and returns null
        /// instead of failing. For any other wrapper, the native runtime tests its handle against
        /// the model type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortModel.Type());
        }

        /// <summary>
        /// Returns a new wrapper over the same native object, or null when that object is of
        /// another type.
        /// </summary>
        public static AssetSortModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null input gives null output. Unlike TryCastFrom, a type mismatch throws
        /// InvalidCastException naming the source's .NET type.
        /// </summary>
        public static AssetSortModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var otherWrapper = TryCastFrom(other);
            if (otherWrapper == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortModel)}");
            }
            return otherWrapper;
        }

        /// <summary>
        /// Resolves the stable reference to a native object and wraps its pinned handle as is,
        /// without the CreateNewRef call that FromPinned makes.
        /// </summary>
        internal static AssetSortModel FromStableRef(IntPtr stableRef)
        {
            var obj = Lib.instance
                .kotlin
                .root
                .GetObjectFromStableRef(stableRef);
            return new AssetSortModel(new ModelsAssetAssetSortModel__Internal
            {
                pinned = obj.pinned,
            });
        }

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it wraps a fresh reference
        /// that the source produces with CreateNewRef.
        /// </summary>
        internal static AssetSortModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetSortModel(new ModelsAssetAssetSortModel__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Builds a second wrapper over the same native object through FromPinned. There is no
        /// disposed check, and the result is null if the handle is zero.
        /// </summary>
        public AssetSortModel CreateNewRef()
        {
            return AssetSortModel.FromPinned(this);
        }

        /// <summary>
        /// Before the native call, a null order or type is replaced by the Ref of an empty
        /// KotlinRef; seen1 and the marker pass through unchanged.
        /// </summary>
        private static ModelsAssetAssetSortModel__Internal BuildNative(int seen1, AssetSortOrder order, AssetSortType type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .AssetSortModel(seen1, (order?.pointer ?? new KotlinRef<ModelsAssetAssetSortOrder__Internal>()).Ref, (type?.pointer ?? new KotlinRef<ModelsAssetAssetSortType__Internal>()).Ref, serializationConstructorMarker);
        }
        
        internal AssetSortModel(int seen1, AssetSortOrder order, AssetSortType type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, order, type, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Both arguments are dereferenced directly, so neither may be null on this path.
        /// </summary>
        private static ModelsAssetAssetSortModel__Internal BuildNative(AssetSortOrder order, AssetSortType type)
        {
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .AssetSortModel_(order.pointer.Ref, type.pointer.Ref);
        }

        /// <summary>
        /// The native object is created first and then taken over by the struct constructor.
        /// </summary>
        public AssetSortModel(AssetSortOrder order, AssetSortType type)
            : this(BuildNative(order, type))
        {
        }

        /// <summary>
        /// Wraps the native companion instance, whose role here is to supply the model's
        /// serializer.
        /// </summary>
        public class AssetSortModelCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsAssetAssetSortModelCompanion__Internal> pointer;

            internal AssetSortModelCompanion(ModelsAssetAssetSortModelCompanion__Internal item)
            {
                // Unlike the outer model, this handle is built with new KotlinRef instead of Wrap.
                pointer = new KotlinRef<ModelsAssetAssetSortModelCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Asks the bindings for the companion instance each time a wrapper is created this
            /// way.
            /// </summary>
            public AssetSortModelCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortModel.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            /// <summary>
            /// There is no native string form here, so a live companion uses the base ToString.
            /// </summary>
            public override string ToString()
            {
                if (isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }

            /// <summary>
            /// Uses the same rule as the model (null is castable), but checks against the companion
            /// type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortModel.companion.Type());
            }

            public static AssetSortModelCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static AssetSortModelCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var otherWrapper = TryCastFrom(other);
                if (otherWrapper == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortModelCompanion)}");
                }
                return otherWrapper;
            }

            internal static AssetSortModelCompanion FromStableRef(IntPtr stableRef)
            {
                var obj = Lib.instance
                    .kotlin
                    .root
                    .GetObjectFromStableRef(stableRef);
                return new AssetSortModelCompanion(new ModelsAssetAssetSortModelCompanion__Internal
                {
                    pinned = obj.pinned,
                });
            }

            internal static AssetSortModelCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                return new AssetSortModelCompanion(new ModelsAssetAssetSortModelCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public AssetSortModelCompanion CreateNewRef()
            {
                return AssetSortModelCompanion.FromPinned(this);
            }
            /// <summary>
            /// Returns the native serializer wrapped in a KotlinRef. The disposed-object message
            /// names the outer model type.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
                }
                return Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .galbevan
                    .models
                    .asset
                    .assetSortModel
                    .companion
                    .Serializer(pointer.Ref)
                    .Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }

        /// <summary>
        /// After the disposed check, asks the native side for a copy of this model with the given
        /// order and type and wraps the result in a new model. Both arguments must be non-null,
        /// since their pointers are read directly.
        /// </summary>
        public AssetSortModel Copy(AssetSortOrder order, AssetSortType type)
        {

            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
            }
            return new AssetSortModel(Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .Copy(pointer.Ref, order.pointer.Ref, type.pointer.Ref));

        }

        /// <summary>
        /// Compares natively against a raw native object rather than a wrapper, and throws once
        /// disposed.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {

            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
            }
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .KotlinEquals(pointer.Ref, other);

        }

        /// <summary>
        /// The hash is computed on the native side; throws ObjectDisposedException after disposal.
        /// </summary>
        public int KotlinHashCode()
        {

            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
            }
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .KotlinHashCode(pointer.Ref);

        }

        /// <summary>
        /// Converts the native result to a .NET string with UnwrapStringAndDispose. ToString calls
        /// this only while not disposed, so the exception here is reached only through direct
        /// calls.
        /// </summary>
        public string KotlinToString()
        {

            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(AssetSortModel), "Accessing disposed object");
            }
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortModel
                .KotlinToString(pointer.Ref)
                .UnwrapStringAndDispose();

        }

    }
}
