/*
 * Wraps one native Kotlin object that holds an optional attribute model, a hash set of selected
 * values and a single-select flag, and forwards every read and operation to native functions
 * looked up through Lib.instance. Each instance adopts a native handle, either one passed in or
 * one built by a BuildNative overload, and keeps it in pointer, which every later native call
 * passes back. The three properties are read lazily and cached, and OnDispose frees the handle
 * together with any child wrappers that were created. The static cast helpers check the native
 * type before wrapping, and the nested companion wrapper is the way to reach the serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate
{
    public partial class GGAssetCustomAttributeFilter: KotlinWrapper
    {
        /// <summary>
        /// Owning reference to the native object; its Ref is the first argument of every
        /// instance-level native call, and it is disposed in OnDispose.
        /// </summary>
        internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal> pointer;

        internal override nint GetPinned() => pointer.Pinned;

        /// <summary>
        /// Adopts item as this wrapper's native object; the three Lazy factories capture item and
        /// the accessor table, so each native getter runs at most once, on the first read of its
        /// property, and its result is cached from then on.
        /// </summary>
        internal GGAssetCustomAttributeFilter(ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter;
            lazyAttribute = new Lazy<GGAssetCustomAttributeModel?>(() =>
            {
                // The disposal check runs only when the value is first produced; once cached,
                // later reads return the stored value without reaching this line.
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
                }
                ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal _tmp = model.Get_Attribute.Invoke(item);
                // A zero pinned handle stands for a null Kotlin property, so Attribute yields null
                // instead of a wrapper around an empty handle.
                return _tmp.pinned != IntPtr.Zero ? new GGAssetCustomAttributeModel(_tmp) : null;
            });
            lazySelectedValues = new Lazy<KotlinRef<KotlinCollectionsHashSet__Internal>>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
                }
                // Wrap puts the returned native set under a KotlinRef held by this wrapper, which
                // OnDispose releases if it was ever created.
                return model.Get_SelectedValues.Invoke(item).Wrap();
            });
            lazySingleSelect = new Lazy<bool>(() =>
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
                }
                return model.Get_SingleSelect.Invoke(item);
            });
        }

        /// <summary>
        /// Caches the attribute wrapper; that wrapper is disposed with this object.
        /// </summary>
        private readonly Lazy<GGAssetCustomAttributeModel?> lazyAttribute;

        public GGAssetCustomAttributeModel? Attribute
        {
            get
            {
                return lazyAttribute.Value;
            }
        }

        private readonly Lazy<KotlinRef<KotlinCollectionsHashSet__Internal>> lazySelectedValues;

        /// <summary>
        /// Internal because it exposes the raw native hash-set type rather than a managed
        /// collection.
        /// </summary>
        internal KotlinRef<KotlinCollectionsHashSet__Internal> SelectedValues
        {
            get
            {
                return lazySelectedValues.Value;
            }
        }

        /// <summary>
        /// A plain bool needs no disposal, so OnDispose ignores this cache.
        /// </summary>
        private readonly Lazy<bool> lazySingleSelect;

        public bool SingleSelect
        {
            get
            {
                return lazySingleSelect.Value;
            }
        }

        /// <summary>
        /// Releases this object's handle, then the child wrappers. IsValueCreated is checked so
        /// that disposal never reads Value, which would run a factory and make a native call only
        /// to dispose its result.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if (lazyAttribute.IsValueCreated)
            {
                lazyAttribute.Value?.Dispose();
            }
            if (lazySelectedValues.IsValueCreated)
            {
                lazySelectedValues.Value?.Dispose();
            }
        }

        /// <summary>
        /// Falls back to the base text once disposed, because KotlinToString throws on a disposed
        /// object.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed)
            {
                return $"[Disposed!] {base.ToString()}";
            }
            return KotlinToString();
        }

        /// <summary>
        /// A null argument counts as castable, so TryCastFrom(null) goes on to FromPinned(null) and
        /// returns null instead of throwing. Any other wrapper is checked with the native
        /// IsInstance against this class's native type.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance.Invoke(
                other.GetPinned(),
                Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.Type.Invoke()
            );
        }

        /// <summary>
        /// On a match, returns a separate wrapper built from a new reference taken from other; the
        /// caller disposes it separately from other.
        /// </summary>
        public static GGAssetCustomAttributeFilter? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other!);
            }
            return null;
        }

        /// <summary>
        /// Same as TryCastFrom, except that a non-null argument of the wrong native type throws
        /// InvalidCastException. Null in still gives null out.
        /// </summary>
        public static GGAssetCustomAttributeFilter? CastFrom(KotlinWrapper? other)
        {
            if (other == null)
            {
                return null;
            }
            var result = TryCastFrom(other);
            if (result == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGAssetCustomAttributeFilter");
            }
            return result;
        }

        /// <summary>
        /// Resolves a stable reference into a live native object through GetObjectFromStableRef and
        /// adopts the result.
        /// </summary>
        internal static GGAssetCustomAttributeFilter FromStableRef(nint stableRef)
        {
            return new GGAssetCustomAttributeFilter(new ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        }

        /// <summary>
        /// Returns null for a missing source or a zero handle; otherwise wraps a new reference
        /// obtained from the source.
        /// </summary>
        internal static GGAssetCustomAttributeFilter? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            };
            return new GGAssetCustomAttributeFilter(new ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal
            {
                pinned = kotlinPinned.CreateNewRef()
            });
        }

        /// <summary>
        /// Yields a second wrapper over the same native object, to be disposed separately from this
        /// one.
        /// </summary>
        public GGAssetCustomAttributeFilter? CreateNewRef()
        {
            return FromPinned(this);
        }

        public partial class GGAssetCustomAttributeFilterCompanion: KotlinWrapper
        {
            /// <summary>
            /// Native handle for the companion object; disposed in the companion's OnDispose.
            /// </summary>
            internal readonly KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal> pointer;

            internal GGAssetCustomAttributeFilterCompanion(ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal item)
            {
                // Unlike the outer constructor, this builds the KotlinRef directly from item
                // instead of calling Wrap.
                pointer = new KotlinRef<ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal>(item);
            }

            internal override nint GetPinned() => pointer.Pinned;
            
            /// <summary>
            /// The public parameterless constructor fetches the native companion instance and
            /// adopts it.
            /// </summary>
            public GGAssetCustomAttributeFilterCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.companion.Instance.Invoke()) { }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed)
                {
                    return $"[Disposed!] {base.ToString()}";
                }
                // The companion has no native toString binding here, so the base text is used.
                return base.ToString();
            }

            /// <summary>
            /// Same null-counts-as-castable rule as the outer class, checked against the
            /// companion's native type.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper? other)
            {
                return other == null || Lib.instance.IsInstance.Invoke(
                    other.GetPinned(),
                    Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.companion.Type.Invoke()
                );
            }

            public static GGAssetCustomAttributeFilterCompanion? TryCastFrom(KotlinWrapper? other)
            {
                if (IsCastableFrom(other))
                {
                    return FromPinned(other!);
                }
                return null;
            }

            public static GGAssetCustomAttributeFilterCompanion? CastFrom(KotlinWrapper? other)
            {
                if (other == null)
                {
                    return null;
                }
                var result = TryCastFrom(other);
                if (result == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGAssetCustomAttributeFilterCompanion");
                }
                return result;
            }

            internal static GGAssetCustomAttributeFilterCompanion FromStableRef(nint stableRef)
            {
                return new GGAssetCustomAttributeFilterCompanion(new ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal
                {
                    pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
                });
            }

            internal static GGAssetCustomAttributeFilterCompanion? FromPinned(IKotlinPinned? kotlinPinned)
            {
                if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
                {
                    return null;
                };
                return new GGAssetCustomAttributeFilterCompanion(new ModelsAssetGoldenGateGGAssetCustomAttributeFilterCompanion__Internal
                {
                    pinned = kotlinPinned.CreateNewRef()
                });
            }

            public GGAssetCustomAttributeFilterCompanion? CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Returns the native serializer for the outer type, wrapped in a KotlinRef that the
            /// caller owns and must dispose. The disposal message names the outer class.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed)
                {
                    throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
                }
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.companion.Serializer.Invoke(pointer.Ref).Wrap();
            }
        }

        /// <summary>
        /// Builds a native object through the serialization constructor; seen1 and the marker are
        /// passed through unchanged. A null attribute is sent as the Ref of a freshly constructed
        /// empty KotlinRef.
        /// </summary>
        private static ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal BuildNative(
            int seen1,
            GGAssetCustomAttributeModel? attribute,
            KotlinCollectionsHashSet__Internal selectedValues,
            bool singleSelect,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
        )
        {
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.GGAssetCustomAttributeFilter;
            return model.Invoke(
                seen1,
                (attribute?.pointer ?? new()).Ref,
                selectedValues,
                singleSelect,
                serializationConstructorMarker
            );
        }

        /// <summary>
        /// Delegates to the adopting constructor, so the newly built native object becomes this
        /// wrapper's handle.
        /// </summary>
        internal GGAssetCustomAttributeFilter(int seen1, GGAssetCustomAttributeModel? attribute, KotlinCollectionsHashSet__Internal selectedValues, bool singleSelect, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(
            seen1,
            attribute,
            selectedValues,
            singleSelect,
            serializationConstructorMarker
        )) { }

        /// <summary>
        /// Builds a native object from the three property values through the
        /// GGAssetCustomAttributeFilter_ accessor, using the same empty-KotlinRef substitution for
        /// a null attribute.
        /// </summary>
        private static ModelsAssetGoldenGateGGAssetCustomAttributeFilter__Internal BuildNative(
            GGAssetCustomAttributeModel? attribute,
            KotlinCollectionsHashSet__Internal selectedValues,
            bool singleSelect
        )
        {
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.GGAssetCustomAttributeFilter_;
            return model.Invoke(
                (attribute?.pointer ?? new()).Ref,
                selectedValues,
                singleSelect
            );
        }

        internal GGAssetCustomAttributeFilter(GGAssetCustomAttributeModel? attribute, KotlinCollectionsHashSet__Internal selectedValues, bool singleSelect) : this(BuildNative(
            attribute,
            selectedValues,
            singleSelect
        )) { }

        /// <summary>
        /// Asks the native Copy function for an object built from this one with the given values,
        /// and returns it in a new wrapper; the result needs its own disposal.
        /// </summary>
        internal GGAssetCustomAttributeFilter Copy(GGAssetCustomAttributeModel? attribute, KotlinCollectionsHashSet__Internal selectedValues, bool singleSelect)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
            }
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.Copy;
            return new GGAssetCustomAttributeFilter(model.Invoke(
                 pointer.Ref,
                 (attribute?.pointer ?? new()).Ref,
                 selectedValues,
                 singleSelect
            ));
        }

        /// <summary>
        /// Equality is decided on the native side from this object's handle and the raw other
        /// reference.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
            }
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.KotlinEquals;
            var result = model.Invoke(
                pointer.Ref,
                other
            );
            return result;
        }

        /// <summary>
        /// Hash code comes from the native side, so it matches KotlinEquals rather than .NET
        /// reference identity.
        /// </summary>
        public int KotlinHashCode()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
            }
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.KotlinHashCode;
            var result = model.Invoke(
                pointer.Ref
            );
            return result;
        }

        public string KotlinToString()
        {
            if (isDisposed)
            {
                throw new ObjectDisposedException(nameof(GGAssetCustomAttributeFilter), "Accessing disposed object");
            }
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.asset.goldenGate.gGAssetCustomAttributeFilter.KotlinToString;
            var result = model.Invoke(
                pointer.Ref
            );
            // UnwrapStringAndDispose turns the native string into a managed one and frees the
            // native copy; the null-forgiving operator assumes the native call never yields null.
            return result.UnwrapStringAndDispose()!;
        }
    }
}
