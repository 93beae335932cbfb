/*
 * Wraps a native Kotlin sort order, which carries a single string, in a disposable .NET object
 * that works through the generated bindings under Lib.instance. There is no public constructor:
 * wrappers come from the internal constructors, FromPinned, FromStableRef and the cast helpers,
 * and each of these feeds the struct constructor that stores the handle in pointer. Value is read
 * from the native side on first access and kept as a .NET string. AssetSortModel creates and
 * disposes these wrappers for its Order property, and the nested companion exposes the native
 * serializers.
 */
using CodeGen;
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset
{
    public class AssetSortOrder : KotlinWrapper
    {

        /// <summary>
        /// Native handle, created by Wrap in the constructor. It is exposed through GetPinned and
        /// released in OnDispose.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetAssetSortOrder__Internal> pointer;

        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// The string is fetched once, on the first read of Value. Reads after disposal return it
        /// if it was already fetched and throw otherwise.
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
        /// The bindings object and the raw item are captured by the lazy factory, so the string is
        /// read from item, not from pointer.
        /// </summary>
        internal AssetSortOrder(ModelsAssetAssetSortOrder__Internal item)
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
                .assetSortOrder;
            lazyValue = new Lazy<string>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortOrder), "Accessing disposed object");
                }
                return model.Get_Value(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// Only pointer is released, because Value is held as a plain .NET string.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// Unlike AssetSortModel, no native string form is used; a live order falls back to the
        /// base ToString.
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
        /// Null passes the check so that TryCastFrom returns null for null input. Any other wrapper
        /// is tested natively against the order type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortOrder.Type());
        }

        public static AssetSortOrder TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }

        /// <summary>
        /// Null gives null. A wrapper of another native type throws InvalidCastException.
        /// </summary>
        public static AssetSortOrder CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }
            var otherWrapper = TryCastFrom(other);
            if (otherWrapper == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortOrder)}");
            }
            return otherWrapper;
        }

        /// <summary>
        /// Wraps the pinned handle of the resolved stable reference directly, with no extra
        /// CreateNewRef.
        /// </summary>
        internal static AssetSortOrder FromStableRef(IntPtr stableRef)
        {
            var obj = Lib.instance
                .kotlin
                .root
                .GetObjectFromStableRef(stableRef);
            return new AssetSortOrder(new ModelsAssetAssetSortOrder__Internal
            {
                pinned = obj.pinned,
            });
        }

        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it wraps a new reference made
        /// by the source.
        /// </summary>
        internal static AssetSortOrder FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }
            return new AssetSortOrder(new ModelsAssetAssetSortOrder__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        /// <summary>
        /// Builds another wrapper over the same native object through FromPinned, without a
        /// disposed check.
        /// </summary>
        public AssetSortOrder CreateNewRef()
        {
            return AssetSortOrder.FromPinned(this);
        }

        /// <summary>
        /// Calls the native constructor with seen1, the string and the marker, passing all three
        /// unchanged.
        /// </summary>
        private static ModelsAssetAssetSortOrder__Internal BuildNative(int seen1, string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .galbevan
                .models
                .asset
                .assetSortOrder
                .AssetSortOrder(seen1, value, serializationConstructorMarker);
        }
        
        /// <summary>
        /// Builds the native object first, then wraps it through the struct constructor.
        /// </summary>
        internal AssetSortOrder(int seen1, string value, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
            : this(BuildNative(seen1, value, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Wraps the native companion instance, which exposes the serializers for sort orders.
        /// </summary>
        public class AssetSortOrderCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsAssetAssetSortOrderCompanion__Internal> pointer;

            internal AssetSortOrderCompanion(ModelsAssetAssetSortOrderCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsAssetAssetSortOrderCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// Obtains the companion instance from the bindings and wraps it.
            /// </summary>
            public AssetSortOrderCompanion()
                : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortOrder.companion.Instance())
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
            /// Null passes, as it does for the outer type. Any other wrapper is checked against the
            /// companion type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.assetSortOrder.companion.Type());
            }

            public static AssetSortOrderCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other);
                }
                return null;
            }

            public static AssetSortOrderCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }
                var otherWrapper = TryCastFrom(other);
                if (otherWrapper == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(AssetSortOrderCompanion)}");
                }
                return otherWrapper;
            }

            internal static AssetSortOrderCompanion FromStableRef(IntPtr stableRef)
            {
                var obj = Lib.instance
                    .kotlin
                    .root
                    .GetObjectFromStableRef(stableRef);
                return new AssetSortOrderCompanion(new ModelsAssetAssetSortOrderCompanion__Internal
                {
                    pinned = obj.pinned,
                });
            }

            internal static AssetSortOrderCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                }
                return new AssetSortOrderCompanion(new ModelsAssetAssetSortOrderCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef(),
                });
            }

            public AssetSortOrderCompanion CreateNewRef()
            {
                return AssetSortOrderCompanion.FromPinned(this);
            }
            /// <summary>
            /// Disposed-object errors name AssetSortOrder rather than the companion. The native
            /// result is wrapped in a KotlinRef for the caller.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortOrder), "Accessing disposed object");
                }
                return Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .galbevan
                    .models
                    .asset
                    .assetSortOrder
                    .companion
                    .Serializer(pointer.Ref)
                    .Wrap<KotlinxSerializationKSerializer__Internal>();
            }

            /// <summary>
            /// Overload that takes an array of serializers for type parameters and hands it to the
            /// native side unchanged.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer_(KotlinArray__Internal typeParamsSerializers)
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(AssetSortOrder), "Accessing disposed object");
                }
                return Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .galbevan
                    .models
                    .asset
                    .assetSortOrder
                    .companion
                    .Serializer_(pointer.Ref, typeParamsSerializers)
                    .Wrap<KotlinxSerializationKSerializer__Internal>();
            }
        }
    }
}
