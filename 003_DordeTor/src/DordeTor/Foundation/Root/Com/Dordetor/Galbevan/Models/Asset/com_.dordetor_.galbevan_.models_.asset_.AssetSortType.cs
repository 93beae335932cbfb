/*
 * Wraps a native Kotlin sort type, a single string value, in a disposable .NET object. It matches
 * AssetSortOrder member for member and differs only in the native type it binds to. Wrappers come
 * from native handles through the internal constructors, FromPinned, FromStableRef and the cast
 * helpers, and AssetSortModel creates and disposes one for its Type property. Value is fetched
 * natively on first read and cached. The nested companion provides the native serializers.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    public class AssetSortType : KotlinWrapper
    {

        /// <summary>
        /// Handle built with Wrap in the constructor. GetPinned reads it, and OnDispose releases
        /// it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetSortType__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Filled on the first read of Value and kept from then on. The disposed check runs only
        /// during that first fetch, so a value read earlier is still returned after Dispose.
        /// </summary>
        private readonly Lazy<string> lazyValue;

        public string Value
        {
            get
            {
                return lazyValue.Value;
            }
        }

        /// <summary>
        /// The lazy factory captures the bindings object and item, and reads the string from item
        /// rather than from pointer.
        /// </summary>
        internal AssetSortType(ModelsAssetAssetSortType__Internal item)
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
                .assetSortType;
            lazyValue = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortType), "Accessing disposed object");
                }
                // UnwrapStringAndDispose turns the native result into the .NET string that gets
                // cached.
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Releases only the handle, because Value holds a .NET string.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// A disposed wrapper gets a prefix; a live one uses the base ToString, not a native string
        /// form.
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
        /// Treats null as castable so that TryCastFrom(null) returns null. Any other wrapper is
        /// tested natively against the sort type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortType.Type());
        }

        public static AssetSortType TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null maps to null. A wrapper holding another native type throws InvalidCastException.
        /// </summary>
        public static AssetSortType CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var otherWrapper = TryCastFrom(other);
            if (otherWrapper == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortType)}");
            }
            return otherWrapper;
        }

        /// <summary>
        /// Takes the pinned handle of the resolved object as it is, with no CreateNewRef.
        /// </summary>
        internal static AssetSortType FromStableRef(IntPtr stableRef)
        {
            var obj = Lib.instance
                .kotlin
                .root
                .GetObjectFromStableRef(stableRef);
            return new AssetSortType(new ModelsAssetAssetSortType__Internal
            {
                pinned = obj.pinned,
            });
        }

        /// <summary>
        /// A null source or a zero handle yields null. Otherwise the new wrapper gets a reference
        /// created by the source.
        /// </summary>
        internal static AssetSortType FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetSortType(new ModelsAssetAssetSortType__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Another wrapper over the same native object, made through FromPinned.
        /// </summary>
        public AssetSortType CreateNewRef()
        {
            return AssetSortType.FromPinned(this);
        }

        /// <summary>
        /// Passes seen1, the string and the marker to the native constructor without changing them.
        /// </summary>
        private static ModelsAssetAssetSortType__Internal BuildNative(int seen1, string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortType
                .AssetSortType(seen1, value, serializationConstructorMarker);
        }
        
        /// <summary>
        /// Creates the native object, then hands it to the struct constructor.
        /// </summary>
        internal AssetSortType(int seen1, string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, value, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Wraps the native companion instance, which provides the serializers for sort types.
        /// </summary>
        public class AssetSortTypeCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsAssetAssetSortTypeCompanion__Internal> pointer;

            internal AssetSortTypeCompanion(ModelsAssetAssetSortTypeCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsAssetAssetSortTypeCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Looks up the companion instance in the bindings and wraps it.
            /// </summary>
            public AssetSortTypeCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortType.companion.Instance())
            {
            }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed)
                {
                    return "[Disposed!] " + base.ToString();
                }
                return base.ToString();
            }

            /// <summary>
            /// Null is castable, as for the outer type. Any other wrapper is tested against the
            /// companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortType.companion.Type());
            }

            public static AssetSortTypeCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static AssetSortTypeCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var otherWrapper = TryCastFrom(other);
                if (otherWrapper == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortTypeCompanion)}");
                }
                return otherWrapper;
            }

            internal static AssetSortTypeCompanion FromStableRef(IntPtr stableRef)
            {
                var obj = Lib.instance
                    .kotlin
                    .root
                    .GetObjectFromStableRef(stableRef);
                return new AssetSortTypeCompanion(new ModelsAssetAssetSortTypeCompanion__Internal
                {
                    pinned = obj.pinned,
                });
            }

            internal static AssetSortTypeCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                return new AssetSortTypeCompanion(new ModelsAssetAssetSortTypeCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public AssetSortTypeCompanion CreateNewRef()
            {
                return AssetSortTypeCompanion.FromPinned(this);
            }
            /// <summary>
            /// The disposed-object message names AssetSortType. The native serializer is wrapped in
            /// a KotlinRef for the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortType), "Accessing disposed object");
                }
                return Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .galbevan
                    .models
                    .asset
                    .assetSortType
                    .companion
                    .Serializer(pointer.Ref)
                    .Wrap<KotlinxSerializationKSerializer__Internal>();
            }

            /// <summary>
            /// Variant that takes an array of type-parameter serializers and forwards it to the
            /// native side as given.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer_(KotlinArray__Internal typeParamsSerializers)
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortType), "Accessing disposed object");
                }
                return Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .galbevan
                    .models
                    .asset
                    .assetSortType
                    .companion
                    .Serializer_(pointer.Ref, typeParamsSerializers)
                    .Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
