/*
 * Exposes a native custom-attribute value to .NET code as a disposable wrapper with read-only Id
 * and DisplayName. The wrapper holds a KotlinRef to the native object, and each property fetches
 * its value from the native accessor table the first time it is read. Instances come from the
 * public (id, displayName) constructor, the serialization-style constructor, a stable reference,
 * or another pinned wrapper, so the cast helpers can turn any KotlinWrapper of the right native
 * type into this class. The nested companion wraps the native companion singleton and hands out
 * its serializer.
 */
using System;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    #pragma warning disable 1591
    public class CustomAttributeValue : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object. GetPinned and the cast helpers read it, and
        /// OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateCustomAttributeValue__Internal> pointer;
        internal override IntPtr GetPinned()
        {
            return pointer.Pinned;
        }

        /// <summary>
        /// Each property is backed by a Lazy, so the native getter runs at most once per wrapper
        /// and later reads return the cached string.
        /// </summary>
        private readonly Lazy<string> lazyDisplayName;
        public string DisplayName
        {
            get { return lazyDisplayName.Value; }
        }

        private readonly Lazy<string> lazyId;
        public string Id
        {
            get { return lazyId.Value; }
        }

        /// <summary>
        /// The accessor table is looked up once here and captured by both factories, which read
        /// from the raw item rather than from pointer.
        /// </summary>
        internal CustomAttributeValue(ModelsAssetGoldenGateCustomAttributeValue__Internal item)
        {
            this.pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue;
            this.lazyDisplayName = new Lazy<string>(() =>
            {
                // The check runs only inside the factory. A value already read stays readable
                // after disposal, while a first read after disposal throws, and Lazy's default
                // mode caches that exception for later reads.
                if (isDisposed) { throw new ObjectDisposedException(nameof(CustomAttributeValue), "Accessing disposed object"); }
                return model.Get_DisplayName(item).UnwrapStringAndDispose();
            });
            this.lazyId = new Lazy<string>(() =>
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(CustomAttributeValue), "Accessing disposed object"); }
                return model.Get_Id(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// The null-conditional covers a pointer that was never assigned because the constructor
        /// threw before Wrap returned.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // A disposed wrapper never reaches the native side here and just tags the base string.
            if (isDisposed) { return "[Disposed!] " + base.ToString(); }
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable so that TryCastFrom(null) passes through to FromPinned, which
        /// returns null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.Type());
        }

        /// <summary>
        /// A native object of another type yields null rather than an exception.
        /// </summary>
        public static CustomAttributeValue TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return CustomAttributeValue.FromPinned(other);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null input maps to null. Only a non-null object of the wrong native type throws
        /// InvalidCastException.
        /// </summary>
        public static CustomAttributeValue CastFrom(KotlinWrapper other)
        {
            if (other == null) { return null; }
            CustomAttributeValue result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException("Cannot cast from " + other.GetType() + " to CustomAttributeValue");
            }
            return result;
        }

        /// <summary>
        /// Resolves the stable reference to the native object and builds a wrapper around its
        /// pinned handle.
        /// </summary>
        internal static CustomAttributeValue FromStableRef(IntPtr stableRef)
        {
            return new CustomAttributeValue(new ModelsAssetGoldenGateCustomAttributeValue__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        /// <summary>
        /// A null source or a zero Pinned handle yields null. Otherwise the wrapper is built on the
        /// reference that CreateNewRef returns, not on the source's own pointer.
        /// </summary>
        internal static CustomAttributeValue FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
            return new CustomAttributeValue(new ModelsAssetGoldenGateCustomAttributeValue__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Gives a second wrapper over the same native object that can be disposed separately from
        /// this one.
        /// </summary>
        public CustomAttributeValue CreateNewRef()
        {
            return CustomAttributeValue.FromPinned(this);
        }

        /// <summary>
        /// seen1 and the marker go to the native constructor unchanged. This path takes the same id
        /// and displayName as the public constructor.
        /// </summary>
        internal CustomAttributeValue(int seen1, string id, string displayName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(CustomAttributeValue.BuildNative(seen1, id, displayName, serializationConstructorMarker)) { }

        private static ModelsAssetGoldenGateCustomAttributeValue__Internal BuildNative(int seen1, string id, string displayName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.CustomAttributeValue(seen1, id, displayName, serializationConstructorMarker);
        }

        /// <summary>
        /// Creates a fresh native value from the two strings and wraps it.
        /// </summary>
        public CustomAttributeValue(string id, string displayName) : this(CustomAttributeValue.BuildNative(id, displayName)) { }

        private static ModelsAssetGoldenGateCustomAttributeValue__Internal BuildNative(string id, string displayName)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.CustomAttributeValue_(id, displayName);
        }

        /// <summary>
        /// Wraps the native companion object, whose only operation shown here is Serializer.
        /// </summary>
        public class CustomAttributeValueCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal> pointer;

            /// <summary>
            /// Unlike the outer class, this builds the KotlinRef directly from item instead of
            /// calling Wrap.
            /// </summary>
            internal CustomAttributeValueCompanion(ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned()
            {
                return pointer.Pinned;
            }

            /// <summary>
            /// The parameterless form binds to the native companion singleton returned by Instance.
            /// </summary>
            public CustomAttributeValueCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.companion.Instance()) { }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed) { return "[Disposed!] " + base.ToString(); }
                return base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.companion.Type());
            }

            public static CustomAttributeValueCompanion TryCastFrom(KotlinWrapper other)
            {
                if (IsCastableFrom(other))
                {
                    return CustomAttributeValue.CustomAttributeValueCompanion.FromPinned(other);
                }
                else
                {
                    return null;
                }
            }

            public static CustomAttributeValueCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) { return null; }
                CustomAttributeValueCompanion result = TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException("Cannot cast from " + other.GetType() + " to CustomAttributeValueCompanion");
                }
                return result;
            }

            internal static CustomAttributeValueCompanion FromStableRef(IntPtr stableRef)
            {
                return new CustomAttributeValueCompanion(new ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            internal static CustomAttributeValueCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) { return null; }
                return new CustomAttributeValueCompanion(new ModelsAssetGoldenGateCustomAttributeValueCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public CustomAttributeValueCompanion CreateNewRef()
            {
                return CustomAttributeValue.CustomAttributeValueCompanion.FromPinned(this);
            }

            /// <summary>
            /// Throws once disposed, and otherwise wraps the serializer handle returned for this
            /// companion's reference.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) { throw new ObjectDisposedException(nameof(CustomAttributeValue), "Accessing disposed object"); }
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.customAttributeValue.companion.Serializer(this.pointer.Ref).Wrap();
            }
        }
    }
    #pragma warning restore 1591
}
