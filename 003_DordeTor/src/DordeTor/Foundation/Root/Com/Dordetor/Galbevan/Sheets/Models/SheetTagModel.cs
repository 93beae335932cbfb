using System;
using CodeGen;
using Lib = CodeGen.Lib;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
#pragma warning disable CS1591, CS0108
    /// <summary>
    /// Wraps a shared-core sheet tag, which links a label to a sheet uid.
    /// </summary>
    public class SheetTagModel : KotlinWrapper
#pragma warning restore CS1591, CS0108
    {
        internal readonly KotlinRef<SheetsModelsSheetTagModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        private readonly Lazy<string> lazyLabel;
        public string Label => lazyLabel.Value;

        private readonly Lazy<SheetUid> lazySheetUid;
        public SheetUid SheetUid => lazySheetUid.Value;

        internal SheetTagModel(SheetsModelsSheetTagModel__Internal item)
        {
            // From here on the wrapper owns the reference in item and releases it in OnDispose.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel;
            this.lazyLabel = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

                return model.Get_Label(item).UnwrapStringAndDispose();
            });
            this.lazySheetUid = new Lazy<SheetUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

                // Unlike the neighbours in SheetNavigation, the returned handle is not checked for
                // zero, so SheetUid is always a wrapper object.
                return new SheetUid(model.Get_SheetUid(item));
            });
        }

        /// <summary>
        /// The cached SheetUid is owned by this tag and is disposed along with it. Callers who keep
        /// it longer should take CreateNewRef on it first.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazySheetUid.IsValueCreated)
                lazySheetUid.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks, except that it's on
        /// the `SheetTagModel` class instead of as a function on `any` that must be imported.
        /// </summary>
        /// <param name="other">An object to - potentially - be cast</param>
        /// <returns>true if `other` can be cast to the class `SheetTagModel`, otherwise false</returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input is reported as castable, so the cast helpers give back null rather than
            // throwing.
            if (other is null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.Type());
        }

        /// <summary>
        /// This function mimics (what I think is) a `cast_opt` (Rust `try_from`)
        /// </summary>
        /// <param name="other">the other object to try to cast</param>
        /// <returns>an instance of SheetTagModel, or null if `IsCastableFrom` fails on `other`</returns>
        public static SheetTagModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks and casts to be a static on the
        /// `SheetTagModel` class instead of an accessible top level function/method.
        /// </summary>
        /// <param name="other">an object to potentially be cast</param>
        /// <returns>an instance of the type SheetTagModel</returns>
        /// <exception cref="InvalidCastException">if the object `other` could not be cast to the type `SheetTagModel`</exception>
        public static SheetTagModel CastFrom(KotlinWrapper other)
        {
            if (other is null)
            {
                return null;
            }

            var temp = TryCastFrom(other);
            if (temp is null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetTagModel");

            return temp;
        }

        internal static SheetTagModel FromStableRef(IntPtr stableRef)
        {
            // The handle from the stable reference is used as it is, with no extra counted
            // reference taken.
            return new SheetTagModel(new SheetsModelsSheetTagModel__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SheetTagModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            return new SheetTagModel(new SheetsModelsSheetTagModel__Internal{ pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Creates a new kotlin pinned reference that is REF COUNTED, and will dispose of
        /// the reference counted reference on C# GC unless this object has `Dispose` explictly called
        /// before it.
        /// </summary>
        /// <returns>Another object of type SheetTagModel with a newly pinned reference count</returns>
        public SheetTagModel CreateNewRef()
        {
            return FromPinned(this);
        }

        static SheetsModelsSheetTagModel__Internal BuildNative(SheetUid sheetUid, string label)
        {
            // sheetUid is required here. It is dereferenced without a null check, so a null value
            // throws NullReferenceException.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.SheetTagModel(sheetUid.pointer.Ref, label);
        }
        public SheetTagModel(SheetUid sheetUid, string label) : this(BuildNative(sheetUid, label))
        {
        }

        public SheetTagModel Copy(SheetUid sheetUid, string label)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

            // sheetUid is dereferenced without a null check here as well. The result is a new,
            // separately owned tag.
            return new SheetTagModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.Copy(pointer.Ref, sheetUid.pointer.Ref, label));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetTagModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
