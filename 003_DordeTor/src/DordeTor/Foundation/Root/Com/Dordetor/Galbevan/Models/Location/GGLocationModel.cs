/*
 * Wraps a native Kotlin model object in a disposable C# class and exposes eleven values from it as
 * read-only properties. Each property is fetched from the native side on first read through the
 * shared bridge object, converted to a managed value and then cached. Instances come from an
 * existing native handle (FromPinned, FromStableRef, casts) or are built from managed arguments
 * through BuildNative. Disposal releases the owned reference and the Uid wrapper, if one was
 * created. The nested companion wraps a separate native instance and hands out its serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location
{
    public class GGLocationModel : KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object; GetPinned exposes its handle, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsLocationGGLocationModel__Internal> pointer;
        /// <summary>
        /// Every lazy field below runs its factory at most once, on first access, and caches the
        /// result. A value read before disposal stays readable afterwards, while a value first read
        /// after disposal throws ObjectDisposedException. Lazy caches that exception under its
        /// default thread-safety mode.
        /// </summary>
        private readonly Lazy<bool?> lazyAreaDefined;
        private readonly Lazy<string?> lazyBarcode;
        private readonly Lazy<string?> lazyDescription;
        private readonly Lazy<long?> lazyDocumentCount;
        private readonly Lazy<bool?> lazyHasChildren;
        private readonly Lazy<long?> lazyLocationOrder;
        private readonly Lazy<string?> lazyName;
        private readonly Lazy<string?> lazyParentId;
        private readonly Lazy<string?> lazyParentName;
        private readonly Lazy<string?> lazyType;
        private readonly Lazy<Root.Com.Dordetor.Galbevan.GGLocationUid> lazyUid;

        internal override System.IntPtr GetPinned() => pointer.Pinned;

        public bool? AreaDefined => lazyAreaDefined.Value;
        public string? Barcode => lazyBarcode.Value;
        public string? Description => lazyDescription.Value;
        public long? DocumentCount => lazyDocumentCount.Value;
        public bool? HasChildren => lazyHasChildren.Value;
        public long? LocationOrder => lazyLocationOrder.Value;
        public string? Name => lazyName.Value;
        public string? ParentId => lazyParentId.Value;
        public string? ParentName => lazyParentName.Value;
        public string? Type => lazyType.Value;
        /// <summary>
        /// The same Uid wrapper is returned on every access, and OnDispose disposes it together
        /// with this model.
        /// </summary>
        public Root.Com.Dordetor.Galbevan.GGLocationUid Uid => lazyUid.Value;

        internal GGLocationModel(ModelsLocationGGLocationModel__Internal item)
        {
            // The pointer holds the wrapped reference used for disposal, while the lazy factories
            // below capture the raw item and use it for their native calls.
            this.pointer = item.Wrap();
            // The bridge object is looked up once here and shared by all eleven getter closures.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel;
            this.lazyAreaDefined = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                // The getter returns a native nullable box; wrapping it in using releases that
                // temporary once it has been converted to a managed bool?.
                using var result = model.Get_AreaDefined(item).Wrap();
                return result.AsAny().ToNullableBoolean();
            });
            this.lazyBarcode = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                // String getters hand back a native string handle that is converted to a managed
                // string and released in the same call.
                return model.Get_Barcode(item).UnwrapStringAndDispose();
            });
            this.lazyDescription = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return model.Get_Description(item).UnwrapStringAndDispose();
            });
            this.lazyDocumentCount = new Lazy<long?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                // Handled like the boolean case: the native box is released after it is converted
                // to a managed long?.
                using var result = model.Get_DocumentCount(item).Wrap();
                return result.AsAny().ToNullableLong();
            });
            this.lazyHasChildren = new Lazy<bool?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                using var result = model.Get_HasChildren(item).Wrap();
                return result.AsAny().ToNullableBoolean();
            });
            this.lazyLocationOrder = new Lazy<long?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                using var result = model.Get_LocationOrder(item).Wrap();
                return result.AsAny().ToNullableLong();
            });
            this.lazyName = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            this.lazyParentId = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return model.Get_ParentId(item).UnwrapStringAndDispose();
            });
            this.lazyParentName = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return model.Get_ParentName(item).UnwrapStringAndDispose();
            });
            this.lazyType = new Lazy<string?>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return model.Get_Type(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new Lazy<Root.Com.Dordetor.Galbevan.GGLocationUid>(() =>
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                // The returned handle is passed straight to the Uid wrapper, which then owns it;
                // OnDispose relies on this.
                return new Root.Com.Dordetor.Galbevan.GGLocationUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Only the pointer and Uid hold native resources; the other cached values are already
        /// plain managed values. Checking IsValueCreated keeps disposal from calling into the
        /// native side only to create a Uid that would be disposed at once.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (lazyUid.IsValueCreated)
            {
                this.lazyUid.Value?.Dispose();
            }
        }

        /// <summary>
        /// After disposal this avoids calling KotlinToString, which would throw, and shows the base
        /// text with a marker instead.
        /// </summary>
        public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : KotlinToString();

        /// <summary>
        /// Null counts as castable so that TryCastFrom(null) reaches FromPinned(null) and yields
        /// null rather than calling GetPinned on null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.Type());

        /// <summary>
        /// On success the result is a new wrapper holding its own reference, independent of the
        /// disposal of other.
        /// </summary>
        public static GGLocationModel? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Null input returns null; a non-null object whose native type does not match throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        public static GGLocationModel? CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGLocationModel)}");
        }

        /// <summary>
        /// Resolves a stable reference into a native object and wraps its pinned handle directly;
        /// no extra reference is created here.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel FromStableRef(IntPtr stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel(new ModelsLocationGGLocationModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

        /// <summary>
        /// A null source or a zero handle yields null. Otherwise a new reference is created, so the
        /// new wrapper and the source each own one and each must be disposed.
        /// </summary>
        internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel(new ModelsLocationGGLocationModel__Internal() { pinned = kotlinPinned.CreateNewRef() });

        /// <summary>
        /// Returns a second, separately disposable wrapper over the same native object.
        /// </summary>
        public GGLocationModel CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Nullable numbers and booleans are boxed into temporary native nullables that are
        /// released when this method returns, after the native constructor has used them. Strings
        /// pass as they are. A null uid is replaced by the Ref of an empty KotlinRef, so this
        /// overload accepts a null uid.
        /// </summary>
        private static ModelsLocationGGLocationModel__Internal BuildNative(System.Int32 seen1, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGLocationUid uid, string? parentId, string? type, string? name, string? description, string? barcode, long? locationOrder, long? documentCount, bool? areaDefined, string? parentName, bool? hasChildren, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            using var locationOrder_ = locationOrder.ToKotlinNullable();
            using var documentCount_ = documentCount.ToKotlinNullable();
            using var areaDefined_ = areaDefined.ToKotlinNullable();
            using var hasChildren_ = hasChildren.ToKotlinNullable();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.GGLocationModel(seen1, (uid?.pointer ?? new KotlinRef<CodeGen.GGLocationUid__Internal>()).Ref, parentId, type, name, description, barcode, locationOrder_.Ref, documentCount_.Ref, areaDefined_.Ref, parentName, hasChildren_.Ref, serializationConstructorMarker);
        }

        /// <summary>
        /// The seen1 count and the serialization marker are forwarded unchanged to the native
        /// constructor; the resulting handle goes through the handle constructor, which sets up the
        /// lazy properties.
        /// </summary>
        internal GGLocationModel(System.Int32 seen1, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGLocationUid uid, string? parentId, string? type, string? name, string? description, string? barcode, long? locationOrder, long? documentCount, bool? areaDefined, string? parentName, bool? hasChildren, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, uid, parentId, type, name, description, barcode, locationOrder, documentCount, areaDefined, parentName, hasChildren, serializationConstructorMarker))
        {
        }

        /// <summary>
        /// Unlike the overload above, this one reads uid.pointer directly, so uid must be non-null
        /// here. The boxing and release of temporaries work the same way.
        /// </summary>
        private static ModelsLocationGGLocationModel__Internal BuildNative(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGLocationUid uid, string? parentId, string? type, string? name, string? description, string? barcode, long? locationOrder, long? documentCount, bool? areaDefined, string? parentName, bool? hasChildren)
        {
            using var locationOrder_ = locationOrder.ToKotlinNullable();
            using var documentCount_ = documentCount.ToKotlinNullable();
            using var areaDefined_ = areaDefined.ToKotlinNullable();
            using var hasChildren_ = hasChildren.ToKotlinNullable();
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.GGLocationModel_(uid.pointer.Ref, parentId, type, name, description, barcode, locationOrder_.Ref, documentCount_.Ref, areaDefined_.Ref, parentName, hasChildren_.Ref);
        }

        /// <summary>
        /// Builds a new native object from the given values and then wraps it like any other
        /// handle.
        /// </summary>
        public GGLocationModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGLocationUid uid, string? parentId, string? type, string? name, string? description, string? barcode, long? locationOrder, long? documentCount, bool? areaDefined, string? parentName, bool? hasChildren) : this(BuildNative(uid, parentId, type, name, description, barcode, locationOrder, documentCount, areaDefined, parentName, hasChildren))
        {
        }

        /// <summary>
        /// Creates a new native object from this one and every supplied argument, so all eleven
        /// values must be given, including those that stay the same. The result is a new,
        /// separately owned model; this instance and its cached properties are unchanged. Calling
        /// it after disposal throws.
        /// </summary>
        public GGLocationModel Copy(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGLocationUid uid, string? parentId, string? type, string? name, string? description, string? barcode, long? locationOrder, long? documentCount, bool? areaDefined, string? parentName, bool? hasChildren)
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
            }

            using var locationOrder_ = locationOrder.ToKotlinNullable();
            using var documentCount_ = documentCount.ToKotlinNullable();
            using var areaDefined_ = areaDefined.ToKotlinNullable();
            using var hasChildren_ = hasChildren.ToKotlinNullable();
            // The temporary boxes above are released only after this native Copy call returns,
            // because they are disposed at the end of the method.
            return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.Copy(pointer.Ref, uid.pointer.Ref, parentId, type, name, description, barcode, locationOrder_.Ref, documentCount_.Ref, areaDefined_.Ref, parentName, hasChildren_.Ref));
        }

        /// <summary>
        /// Equality is decided on the native side against the raw other handle, not by comparing
        /// the cached managed properties.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// The hash is computed natively, so it agrees with KotlinEquals rather than with the
        /// managed property values.
        /// </summary>
        public System.Int32 KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
            }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
            }

            // The result is asserted to be non-null with the null-forgiving operator.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose()!;
        }

        /// <summary>
        /// Wrapper for the companion instance, which is a separate native object with its own
        /// reference and disposal.
        /// </summary>
        public class GGLocationModelCompanion : KotlinWrapper
        {
            internal readonly KotlinRef<ModelsLocationGGLocationModelCompanion__Internal> pointer;

            internal GGLocationModelCompanion(ModelsLocationGGLocationModelCompanion__Internal item)
            {
                // Wraps the handle in a new KotlinRef directly instead of calling Wrap as the
                // outer class does.
                pointer = new KotlinRef<ModelsLocationGGLocationModelCompanion__Internal>(item);
            }

            internal override System.IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// Fetches the companion instance from the bridge, so each call yields a new wrapper
            /// that must be disposed on its own.
            /// </summary>
            public GGLocationModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.companion.Instance()) { }

            protected override void OnDispose()
            {
                this.pointer?.Dispose();
            }

            /// <summary>
            /// Unlike the outer class, this does not call the native side even when the object is
            /// not disposed.
            /// </summary>
            public override string ToString() => this.isDisposed ? $"[Disposed!] {base.ToString()}" : base.ToString();

            /// <summary>
            /// As in the outer class, null is treated as castable so that the cast helpers return
            /// null for null input.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.companion.Type());

            public static GGLocationModel.GGLocationModelCompanion? TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            public static GGLocationModel.GGLocationModelCompanion? CastFrom(KotlinWrapper other)
            {
                if (other == null) return null;
                return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel.GGLocationModelCompanion)}");
            }

            internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel.GGLocationModelCompanion FromStableRef(IntPtr stableRef) => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel.GGLocationModelCompanion(new ModelsLocationGGLocationModelCompanion__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });

            /// <summary>
            /// As in the outer class, a null source or a zero handle yields null; otherwise a new
            /// reference is created for the new wrapper.
            /// </summary>
            internal static DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel.GGLocationModelCompanion? FromPinned(IKotlinPinned? kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero ? null : new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location.GGLocationModel.GGLocationModelCompanion(new ModelsLocationGGLocationModelCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });

            public GGLocationModel.GGLocationModelCompanion CreateNewRef() => FromPinned(this);

            /// <summary>
            /// The serializer reference is wrapped before it is returned, so the caller receives it
            /// and is responsible for releasing it.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new System.ObjectDisposedException(nameof(GGLocationModel), "Accessing disposed object");
                }

                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.location.gGLocationModel.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
