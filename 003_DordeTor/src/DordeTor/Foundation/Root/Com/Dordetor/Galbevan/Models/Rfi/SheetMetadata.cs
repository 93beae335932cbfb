using System;
using static CodeGen.InteropExtensions;
using static CodeGen.StringExtensions;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi
{
    /// <summary>
    ///  SheetMetadata(is3D: Boolean, sheetGuid: String, sheetName: String)
    /// </summary>
    public class SheetMetadata : KotlinWrapper
    {
        /// <summary>
        /// Holds this wrapper's own reference to the Kotlin object; every bridge call below passes
        /// it, so it must stay valid until the wrapper is disposed.
        /// </summary>
        internal readonly KotlinRef<ModelsRfiSheetMetadata__Internal> pointer;

        internal override IntPtr GetPinned() => pointer.Pinned;
        #region Properties

        private Lazy<bool> lazyIs3D;
        /// <summary>
        ///  var is3D: Boolean
        /// </summary>
        public bool Is3D => lazyIs3D.Value;

        private Lazy<string> lazySheetGuid;
        /// <summary>
        ///  var sheetGuid: String
        /// </summary>
        public string SheetGuid => lazySheetGuid.Value;

        private Lazy<string> lazySheetName;
        /// <summary>
        ///  var sheetName: String
        /// </summary>
        public string SheetName => lazySheetName.Value;

        #endregion

        internal SheetMetadata(ModelsRfiSheetMetadata__Internal item)
        {
            pointer = item.Wrap();

            // Each property is read from Kotlin on first access only and then cached by Lazy, so
            // later reads never cross the bridge again.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata;
            lazyIs3D = new Lazy<bool>(() => {
                // The check runs only on the first read. A value already cached before disposal is
                // still returned afterwards, but a first read after disposal throws.
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }
                return model.Get_Is3D(item); });

            lazySheetGuid = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }
                // The string handle returned by Kotlin is converted to a managed string and
                // released in the same step, so nothing is left for OnDispose to free.
                return model.Get_SheetGuid(item).UnwrapStringAndDispose(); });

            lazySheetName = new Lazy<string>(() => {
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }
                return model.Get_SheetName(item).UnwrapStringAndDispose(); });
        }

        /// <summary>
        /// Only the reference is released here. Cached bools and strings are managed values and
        /// need no cleanup.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            // After disposal, ToString falls back to the base text, because KotlinToString would
            // throw.
            if (isDisposed) { return $"[Disposed!] {base.ToString()}"; }
            return KotlinToString();
        }

        /// <summary>
        /// Returns 'true' if object can be cast from 'other'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static bool IsCastableFrom(KotlinWrapper other) => other==null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.Type());

        /// <summary>
        /// tries to cast 'other' and returns casted object or 'null'
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
        /// </remarks>
        public static SheetMetadata TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Force casting 'other' to 'SheetMetadata'; can throw a InvalidCastException
        /// </summary>
        ///
        /// <remarks>
        /// This cast is 'unsafe' library DOES NOT guarantee this cast won't access invalid memory
        /// </remarks>
        public static SheetMetadata CastFrom(KotlinWrapper other)
        {
            // A null input gives null rather than an exception, matching TryCastFrom, whose
            // IsCastableFrom check is true for null.
            if (other == null) { return null; }

            var item = TryCastFrom(other);
            // Reached only when the Kotlin type check fails for a non-null wrapper.
            if (item == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetMetadata"); }

            return item;
        }

        internal static SheetMetadata FromStableRef(IntPtr stableRef)
        {
            var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
            // Wraps the pinned handle from the stable reference directly and does not call
            // CreateNewRef, unlike FromPinned.
            return new SheetMetadata(new ModelsRfiSheetMetadata__Internal { pinned = item.pinned });
        }

        internal static SheetMetadata FromPinned(IKotlinPinned kotlinPinned)
        {
            // A null source or a zero handle gives null instead of a wrapper around nothing.
            if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) { return null; }
            // Takes a fresh reference, so the new wrapper and the source can be disposed
            // independently.
            return new SheetMetadata(new ModelsRfiSheetMetadata__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }

        /// <summary>
        /// Returns a second wrapper over the same Kotlin object that carries its own reference.
        /// </summary>
        public SheetMetadata CreateNewRef() => FromPinned(this);

        /// <summary>
        /// SheetMetadata(is3D: Boolean, sheetGuid: String, sheetName: String)
        /// </summary>
        internal SheetMetadata(Int32 seen1, Boolean is3D, String sheetGuid, String sheetName, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.SheetMetadata(seen1, is3D, sheetGuid, sheetName, serializationConstructorMarker))
        { }

        /// <summary>
        /// SheetMetadata(is3D: Boolean, sheetGuid: String, sheetName: String)
        /// </summary>
        public SheetMetadata(Boolean is3D, String sheetGuid, String sheetName) : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.SheetMetadata_(is3D, sheetGuid, sheetName))
        { }

        /// <summary>
        /// gets SheetMetadata.is3D
        /// SheetMetadata.sheetGuid
        /// SheetMetadata.sheetName
        /// </summary>
        public SheetMetadata Copy(Boolean is3D, String sheetGuid, String sheetName)
        {
            // Copy reads from this object's reference, so it is refused once that reference is
            // released.
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }

            // All three values come from the arguments. The result is a new wrapper that the
            // caller must dispose separately.
            return new SheetMetadata(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.Copy(pointer.Ref, is3D, sheetGuid, sheetName));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }

            // Equality is decided on the Kotlin side, not by comparing wrapper references.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }

            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// kotlinx/serialization/KSerializer<com.dordetor.galbevan.models.rfi.SheetMetadata>
        /// </summary>
        public class SheetMetadataCompanion : KotlinWrapper
        {
            /// <summary>
            /// The companion keeps its own reference, independent of any SheetMetadata instance.
            /// </summary>
            internal readonly KotlinRef<ModelsRfiSheetMetadataCompanion__Internal> pointer;

            internal SheetMetadataCompanion(ModelsRfiSheetMetadataCompanion__Internal item)
            {
                pointer = new KotlinRef<ModelsRfiSheetMetadataCompanion__Internal>(item);
            }

            internal override IntPtr GetPinned() => pointer.Pinned;

            #region Constructors

            /// <summary>
            /// creates a new instance proxing to Kotlin 'SheetMetadataCompanion()'
            /// </summary>
            public SheetMetadataCompanion() : this(Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.companion.Instance())
            { }

            #endregion

            protected override void OnDispose()
            {
                pointer?.Dispose();
            }

            public override string ToString()
            {
                if (isDisposed) { return $"[Disposed!] {base.ToString()}"; }
                // This uses the base text, not a Kotlin call, so it never throws.
                return base.ToString();
            }

            /// <summary>
            /// Returns 'true' if object can be cast from 'other'
            /// </summary>
            ///
            /// <remarks>
            /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
            /// </remarks>
            public static bool IsCastableFrom(KotlinWrapper other) => other==null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.companion.Type());

            /// <summary>
            /// tries to cast 'other' and returns casted object or 'null'
            /// </summary>
            ///
            /// <remarks>
            /// This cast is 'safe' library guarantees this cast fails before accessing invalid memory
            /// </remarks>
            public static SheetMetadataCompanion TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

            /// <summary>
            /// Force casting 'other' to 'SheetMetadataCompanion'; can throw a InvalidCastException
            /// </summary>
            ///
            /// <remarks>
            /// This cast is 'unsafe' library DOES NOT guarantee this cast won't access invalid memory
            /// </remarks>
            public static SheetMetadataCompanion CastFrom(KotlinWrapper other)
            {
                if (other == null) { return null; }

                var item = TryCastFrom(other);
                if (item == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetMetadataCompanion"); }

                return item;
            }

            internal static SheetMetadataCompanion FromStableRef(IntPtr stableRef)
            {
                var item = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
                return new SheetMetadataCompanion(new ModelsRfiSheetMetadataCompanion__Internal { pinned = item.pinned });
            }

            internal static SheetMetadataCompanion FromPinned(IKotlinPinned kotlinPinned)
            {
                if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) { return null; }
                // Same rule as the outer class: a null or zero handle gives null, otherwise a
                // fresh reference is taken.
                return new SheetMetadataCompanion(new ModelsRfiSheetMetadataCompanion__Internal() { pinned = kotlinPinned.CreateNewRef() });
            }

            public SheetMetadataCompanion CreateNewRef() => FromPinned(this);

            internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer()
            {
                // The exception names SheetMetadata rather than the companion type.
                if (isDisposed) { throw new ObjectDisposedException(nameof(SheetMetadata), "Accessing disposed object"); }

                // The caller owns the returned reference and must dispose it.
                return Lib.instance.kotlin.root.com.dordetor.galbevan.models.rfi.sheetMetadata.companion.Serializer(pointer.Ref).Wrap();
            }
        }
    }
}
