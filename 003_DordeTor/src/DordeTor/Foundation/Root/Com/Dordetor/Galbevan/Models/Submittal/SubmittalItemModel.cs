/*
 * Wraps a native Kotlin submittal item for C# callers. A constructor, FromPinned or FromStableRef
 * stores the native handle in pointer and sets up lazy readers that fetch id, name and spec
 * section from the native side on first use. Building from values goes through a BuildNative
 * overload, which calls the native constructor and passes the result to the internal constructor.
 * Copy, equality, hash and string calls forward pointer.Ref to the native model and refuse to run
 * once the wrapper is disposed. Disposal releases pointer and, if it was ever read, the spec
 * section wrapper, and a nested companion wrapper exposes the native serializer.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal
{
    // KotlinCS: com.dordetor.galbevan.models.submittal.SubmittalItemModel
    public partial class SubmittalItemModel : KotlinWrapper
    {
        /// <summary>
        /// Owns the native reference for this wrapper, and GetPinned exposes its handle to the cast
        /// helpers and to FromPinned when another wrapper is made from this one.
        /// </summary>
        internal readonly KotlinRef<ModelsSubmittalSubmittalItemModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        // KotlinCS: public final val id: com.dordetor.galbevan.models.submittal.SubmittalItemId
        public string Id => lazyId.Value;
        /// <summary>
        /// Lazy runs its delegate once and caches the result, so a value read before disposal stays
        /// readable afterwards. A first read after disposal throws ObjectDisposedException, and
        /// Lazy keeps rethrowing that cached exception.
        /// </summary>
        private readonly Lazy<string> lazyId;

        // KotlinCS: public final val name: kotlin.String
        public string Name => lazyName.Value;
        private readonly Lazy<string> lazyName;

        // KotlinCS: public final val specSection: com.dordetor.galbevan.models.submittal.SubmittalSpecSection
        public SubmittalSpecSection SpecSection => lazySpecSection.Value;
        /// <summary>
        /// Holds a wrapper object with native state of its own, which is why OnDispose releases it,
        /// but only when it was created.
        /// </summary>
        private readonly Lazy<SubmittalSpecSection> lazySpecSection;

        internal SubmittalItemModel(ModelsSubmittalSubmittalItemModel__Internal item)
        {
            pointer = item.Wrap();
            // All three delegates capture model and the original item, so each getter call uses
            // the item handle passed in rather than pointer.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel;
            lazyId = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
                return model.Get_Id(item).UnwrapStringAndDispose();
            });
            lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazySpecSection = new Lazy<SubmittalSpecSection>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
                // The spec section wrapper created here belongs to this object and is disposed in
                // OnDispose, so it lives only as long as this wrapper.
                return new SubmittalSpecSection(model.Get_SpecSection(item));
            });
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();

            // Checking IsValueCreated first keeps disposal from running the lazy delegate, and
            // with it a native getter call, just to dispose a wrapper no one read.
            if (lazySpecSection.IsValueCreated)
            {
                lazySpecSection.Value?.Dispose();
            }
        }

        public override string ToString()
        {
            // Once disposed, KotlinToString would throw ObjectDisposedException, so the base text
            // is returned with a marker prefix instead.
            return isDisposed ? "[Disposed!] " + base.ToString() : KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // Null counts as castable so that TryCastFrom(null) reaches FromPinned, which returns
            // null for it. Any other wrapper is checked against the native SubmittalItemModel
            // type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.Type());
        }

        public static SubmittalItemModel TryCastFrom(KotlinWrapper other)
        {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Example: CastFrom(null) returns null. For a wrapper of another native type,
        /// IsCastableFrom is false, TryCastFrom returns null, and this method throws
        /// InvalidCastException naming the source type.
        /// </summary>
        public static SubmittalItemModel CastFrom(KotlinWrapper other)
        {
            if (other == null)
            {
                return null;
            }

            var casted = TryCastFrom(other);
            if (casted == null)
            {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalItemModel");
            }

            return casted;
        }

        internal static new SubmittalItemModel FromStableRef(IntPtr stableRef)
        {
            // Resolves the stable reference through the native root and wraps the resulting pinned
            // handle. The new keyword hides the base FromStableRef with this typed version.
            return new SubmittalItemModel(new ModelsSubmittalSubmittalItemModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }

        internal static SubmittalItemModel FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle yields null instead of a wrapper. Otherwise the new
            // wrapper holds the result of CreateNewRef rather than the source's own handle.
            return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                ? null
                : new SubmittalItemModel(new ModelsSubmittalSubmittalItemModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same native object via FromPinned, with its own
        /// pointer to dispose.
        /// </summary>
        public SubmittalItemModel CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// Serves the serialization-style constructor. seen1 and the marker go straight to the
        /// native constructor, and a null specSection is replaced by an empty KotlinRef's Ref so
        /// the native call still gets a value.
        /// </summary>
        private static ModelsSubmittalSubmittalItemModel__Internal BuildNative(
            Int32 seen1,
            string id,
            string name,
            SubmittalSpecSection specSection,
            KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.SubmittalItemModel(
                seen1,
                id,
                name,
                ((specSection != null ? specSection.pointer : null) ?? new KotlinRef<ModelsSubmittalSubmittalSpecSection__Internal>()).Ref,
                serializationConstructorMarker);
        }

        internal SubmittalItemModel(Int32 seen1, string id, string name, SubmittalSpecSection specSection, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, id, name, specSection, serializationConstructorMarker)) { }

        /// <summary>
        /// Unlike the overload above, specSection must not be null here, because its pointer is
        /// read directly.
        /// </summary>
        private static ModelsSubmittalSubmittalItemModel__Internal BuildNative(
            string id,
            string name,
            SubmittalSpecSection specSection)
        {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.SubmittalItemModel_(
                id,
                name,
                specSection.pointer.Ref);
        }

        public SubmittalItemModel(string id, string name, SubmittalSpecSection specSection) : this(BuildNative(id, name, specSection)) { }

        /// <summary>
        /// Builds a new native object from this one's handle plus all three given values, and
        /// specSection must be non-null. The result is a separate wrapper that this object's
        /// disposal does not release.
        /// </summary>
        public SubmittalItemModel Copy(
            string id,
            string name,
            SubmittalSpecSection specSection)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
            return new SubmittalItemModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.Copy(
                pointer.Ref,
                id,
                name,
                specSection.pointer.Ref));
        }

        /// <summary>
        /// Equality is decided by the native model from this handle and the other internal
        /// reference, not by C# reference equality.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        // KotlinCS: public companion object static
        public partial class SubmittalItemModelCompanion : KotlinWrapper
        {
            /// <summary>
            /// Built directly with new KotlinRef from the internal handle, unlike the outer class,
            /// which calls Wrap on its item.
            /// </summary>
            internal readonly KotlinRef<ModelsSubmittalSubmittalItemModelCompanion__Internal> pointer;

            internal SubmittalItemModelCompanion(ModelsSubmittalSubmittalItemModelCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsSubmittalSubmittalItemModelCompanion__Internal>(item);
            }
            internal override IntPtr GetPinned() => pointer.Pinned;

            /// <summary>
            /// The public constructor asks the native side for the companion instance and wraps it.
            /// </summary>
            public SubmittalItemModelCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.companion.Instance()) { }

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                // Both branches use the base text, and a disposed companion only gains the marker
                // prefix.
                return isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
            }

            public static bool IsCastableFrom(KotlinWrapper other)
            {
                return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.companion.Type());
            }

            public static SubmittalItemModel.SubmittalItemModelCompanion TryCastFrom(KotlinWrapper other)
            {
                return IsCastableFrom(other) ? FromPinned(other) : null;
            }

            public static SubmittalItemModel.SubmittalItemModelCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null)
                {
                    return null;
                }

                var casted = TryCastFrom(other);
                if (casted == null)
                {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to SubmittalItemModelCompanion");
                }

                return casted;
            }

            internal static new SubmittalItemModel.SubmittalItemModelCompanion FromStableRef(IntPtr stableRef)
            {
                return new SubmittalItemModel.SubmittalItemModelCompanion(new ModelsSubmittalSubmittalItemModelCompanion__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
            }

            internal static SubmittalItemModel.SubmittalItemModelCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                return kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
                    ? null
                    : new SubmittalItemModel.SubmittalItemModelCompanion(new ModelsSubmittalSubmittalItemModelCompanion__Internal { pinned = kotlinPinned.CreateNewRef() });
            }

            public SubmittalItemModel.SubmittalItemModelCompanion CreateNewRef()
            {
                return FromPinned(this);
            }

            /// <summary>
            /// Returns the serializer as a newly wrapped KotlinRef, which the caller holds apart
            /// from the companion's own pointer.
            /// </summary>
            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SubmittalItemModel), "Accessing disposed object");
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalItemModel.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
