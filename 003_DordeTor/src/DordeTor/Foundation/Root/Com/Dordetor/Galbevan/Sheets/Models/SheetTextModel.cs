using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Adapters;
using Lib = CodeGen.Lib;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
#pragma warning disable CS1591, CS0108
    /// <summary>
    /// Wraps a shared-core sheet text model, meaning text placed on a sheet within a bounding
    /// frame. The frame, sheet uid and uid are built lazily and owned by this wrapper.
    /// </summary>
    public class SheetTextModel : KotlinWrapper
#pragma warning restore CS1591, CS0108
    {
        internal readonly KotlinRef<SheetsModelsSheetTextModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        private readonly Lazy<BoundingBox> lazyFrame;
        public BoundingBox Frame => lazyFrame.Value;

        private readonly Lazy<SheetUid> lazySheetUid;
        public SheetUid SheetUid => lazySheetUid.Value;

        private readonly Lazy<string> lazyText;
        public string Text => lazyText.Value;

        private readonly Lazy<SheetTextUid> lazyUid;
        public SheetTextUid Uid => lazyUid.Value;

        internal SheetTextModel(SheetsModelsSheetTextModel__Internal item)
        {
            // From here on the wrapper owns the reference in item and releases it in OnDispose.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel;
            this.lazyFrame = new Lazy<BoundingBox>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

                // Each read of an uncached wrapper member creates a native wrapper that this model
                // owns. It is created at most once, because Lazy caches it.
                return new BoundingBox(model.Get_Frame(item));
            });
            this.lazySheetUid = new Lazy<SheetUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

                return new SheetUid(model.Get_SheetUid(item));
            });
            this.lazyText = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

                return model.Get_Text(item).UnwrapStringAndDispose();
            });
            this.lazyUid = new Lazy<SheetTextUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

                return new SheetTextUid(model.Get_Uid(item));
            });
        }

        /// <summary>
        /// Only the wrapper-typed members that were actually created are disposed. Text is a
        /// managed string and needs no release.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazyFrame.IsValueCreated)
                lazyFrame.Value?.Dispose();
            if(lazySheetUid.IsValueCreated)
                lazySheetUid.Value?.Dispose();
            if(lazyUid.IsValueCreated)
                lazyUid.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks, except that it's on
        /// the `SheetTextModel` class instead of as a function on `any` that must be imported.
        /// </summary>
        /// <param name="other">An object to - potentially - be cast</param>
        /// <returns>true if `other` can be cast to the class `SheetTextModel`, otherwise false</returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input is reported as castable, so the cast helpers give back null rather than
            // throwing.
            if (other is null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.Type());
        }

        /// <summary>
        /// This function mimics (what I think is) a `cast_opt` (Rust `try_from`)
        /// </summary>
        /// <param name="other">the other object to try to cast</param>
        /// <returns>an instance of SheetTextModel, or null if `IsCastableFrom` fails on `other`</returns>
        public static SheetTextModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks and casts to be a static on the
        /// `SheetTextModel` class instead of an accessible top level function/method.
        /// </summary>
        /// <param name="other">an object to potentially be cast</param>
        /// <returns>an instance of the type SheetTextModel</returns>
        /// <exception cref="InvalidCastException">if the object `other` could not be cast to the type `SheetTextModel`</exception>
        public static SheetTextModel CastFrom(KotlinWrapper other)
        {
            if (other is null)
            {
                return null;
            }

            var temp = TryCastFrom(other);
            if (temp is null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetTextModel");

            return temp;
        }

        internal static SheetTextModel FromStableRef(IntPtr stableRef)
        {
            // The handle from the stable reference is used as it is, with no extra counted
            // reference taken.
            return new SheetTextModel(new SheetsModelsSheetTextModel__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SheetTextModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SheetTextModel(new SheetsModelsSheetTextModel__Internal{ pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Creates a new kotlin pinned reference that is REF COUNTED, and will dispose of
        /// the reference counted reference on C# GC unless this object has `Dispose` explictly called
        /// before it.
        /// </summary>
        /// <returns>Another object of type SheetTextModel with a newly pinned reference count</returns>
        public SheetTextModel CreateNewRef()
        {
            return FromPinned(this);
        }

        static SheetsModelsSheetTextModel__Internal BuildNative(SheetTextUid uid, SheetUid sheetUid, string text, BoundingBox frame)
        {
            // uid, sheetUid and frame are all dereferenced without null checks, so each one must
            // be non-null.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.SheetTextModel(uid.pointer.Ref, sheetUid.pointer.Ref, text, frame.pointer.Ref);
        }
        public SheetTextModel(SheetTextUid uid, SheetUid sheetUid, string text, BoundingBox frame) : this(BuildNative(uid, sheetUid, text, frame))
        {
        }

        public SheetTextModel Copy(SheetTextUid uid, SheetUid sheetUid, string text, BoundingBox frame)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

            // Copy has the same non-null requirements as the constructor and returns a new,
            // separately owned model.
            return new SheetTextModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.Copy(pointer.Ref, uid.pointer.Ref, sheetUid.pointer.Ref, text, frame.pointer.Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTextModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTextModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
