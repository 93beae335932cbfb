/*
 * Wraps a handle to a sheet-history record reached through Lib.instance and exposes its favorite
 * flag, name and uid as properties fetched lazily across the bridge. The constructor wraps the
 * handle with PinnedExtensions.Wrap. Each getter calls the bridge on its first read and caches the
 * result. The cast helpers and FromPinned build new wrappers from a fresh reference taken with
 * CreateNewRef. OnDispose releases the pointer and the uid wrapper, if one was created.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
    public class SheetHistoryModel : KotlinWrapper
    {
        /// <summary>
        /// Handle held by this wrapper. Equality, hashing, Copy and KotlinToString pass its Ref to
        /// the bridge, while the lazy getters use the raw item captured in the constructor.
        /// </summary>
        internal readonly KotlinRef<SheetsModelsSheetHistoryModel__Internal> pointer ;

        internal override IntPtr GetPinned() => pointer.Pinned;

        /// <summary>
        /// A Lazy caches its first result, so a value read before disposal can still be read
        /// afterwards. A first read after disposal throws, and with the default Lazy mode that
        /// exception is cached and thrown again on every later read.
        /// </summary>
        private readonly Lazy<bool> lazyIsFavorite;
        public bool IsFavorite => lazyIsFavorite.Value;
        private readonly Lazy<string> lazyName;
        public string Name => lazyName.Value;
        private readonly Lazy<SheetHistoryUid> lazyUid;
        public SheetHistoryUid Uid => lazyUid.Value;

        internal SheetHistoryModel(SheetsModelsSheetHistoryModel__Internal item)
        {
            this.pointer = PinnedExtensions.Wrap(item);

            // The accessor is looked up once and captured by all three getters, so later reads do
            // not walk the Lib.instance path again.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel;

            this.lazyIsFavorite = new Lazy<bool>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
                return model.Get_IsFavorite(item);
            });

            this.lazyName = new Lazy<string>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
                // The handle returned for the name goes through UnwrapStringAndDispose to produce
                // the string that is cached.
                return model.Get_Name(item).UnwrapStringAndDispose();
            });

            this.lazyUid = new Lazy<SheetHistoryUid>(() =>
            {
                if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
                // The SheetHistoryUid wrapper is created on the first read and held by this
                // object, which is why OnDispose disposes it.
                return new SheetHistoryUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// The pointer is released first. The uid wrapper is disposed only if it was created,
        /// because checking IsValueCreated stops disposal from running the getter just to get rid
        /// of its result.
        /// </summary>
        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            // Once disposed, the object must not call the bridge, so the base ToString is used
            // with a marker prefix.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return this.KotlinToString();
        }

        /// <summary>
        /// Null counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns null
        /// instead of failing. For non-null input the type check is done by the bridge against this
        /// model's Type().
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.Type());
        }

        public static new SheetHistoryModel TryCastFrom(KotlinWrapper other)
        {
            // If other does not implement IKotlinPinned, the `as` cast yields null and FromPinned
            // returns null.
            return (IsCastableFrom(other) ? SheetHistoryModel.FromPinned(other as IKotlinPinned) : null);
        }

        public static new SheetHistoryModel CastFrom(KotlinWrapper other)
        {
            if (other == null) return null;
            // Null input has already returned. So a null here means the type check failed or the
            // handle's Pinned value was zero.
            return (SheetHistoryModel.TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(SheetHistoryModel)}"));
        }

        /// <summary>
        /// The pinned value comes straight from GetObjectFromStableRef. No CreateNewRef call is
        /// made, unlike in FromPinned.
        /// </summary>
        internal static SheetHistoryModel FromStableRef(IntPtr stableRef)
        {
            var pinned = new SheetsModelsSheetHistoryModel__Internal();
            pinned.pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef)
                .pinned;
            return new SheetHistoryModel(pinned);
        }

        internal static SheetHistoryModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            var pinned = new SheetsModelsSheetHistoryModel__Internal();
            // The new wrapper gets its own reference from CreateNewRef instead of reusing
            // kotlinPinned.Pinned.
            pinned.pinned = kotlinPinned.CreateNewRef();
            return new SheetHistoryModel(pinned);
        }

        public new SheetHistoryModel CreateNewRef() => SheetHistoryModel.FromPinned(this);

        private static SheetsModelsSheetHistoryModel__Internal BuildNative(SheetHistoryUid uid, string name, bool isFavorite)
        {
            // uid must be non-null and not yet disposed, because its pointer's Ref is read here.
            // Name and favorite flag are passed as they are.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.SheetHistoryModel(uid.pointer.Ref, name, isFavorite);
        }

        public SheetHistoryModel(SheetHistoryUid uid, string name, bool isFavorite)
            : this(BuildNative(uid, name, isFavorite))
        {
        }

        /// <summary>
        /// Produces a separate SheetHistoryModel with its own pointer from this object's Ref and
        /// the given values. The caller disposes the result on its own.
        /// </summary>
        public SheetHistoryModel Copy(SheetHistoryUid uid, string name, bool isFavorite)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
            return new SheetHistoryModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.Copy(pointer.Ref, uid.pointer.Ref, name, isFavorite));
        }

        /// <summary>
        /// Equality and hashing are decided by the bridge from pointer.Ref, not from the cached
        /// property values.
        /// </summary>
        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed) throw new ObjectDisposedException(nameof(SheetHistoryModel), "Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetHistoryModel.KotlinToString(pointer.Ref)
                .UnwrapStringAndDispose();
        }
    }
}
