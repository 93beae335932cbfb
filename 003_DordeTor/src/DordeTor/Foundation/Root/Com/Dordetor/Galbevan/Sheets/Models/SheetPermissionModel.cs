using System;
using CodeGen;
using Lib = CodeGen.Lib;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
#pragma warning disable CS1591, CS0108
    /// <summary>
    /// Wraps a shared-core sheet permission model. Both fields are strings that are fetched and
    /// cached the first time they are read.
    /// </summary>
    public class SheetPermissionModel : KotlinWrapper
#pragma warning restore CS1591, CS0108
    {
        internal readonly KotlinRef<SheetsModelsSheetPermissionModel__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        private readonly Lazy<string> lazyEntityId;
        public string EntityId => lazyEntityId.Value;

        private readonly Lazy<string> lazyPermission;
        public string Permission => lazyPermission.Value;

        internal SheetPermissionModel(SheetsModelsSheetPermissionModel__Internal item)
        {
            // From here on the wrapper owns the reference in item and releases it in OnDispose.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel;
            this.lazyEntityId = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

                // The native string is turned into a managed string and the native copy is
                // released. After that, the cached value no longer depends on the core.
                return model.Get_EntityId(item).UnwrapStringAndDispose();
            });
            this.lazyPermission = new Lazy<string>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

                return model.Get_Permission(item).UnwrapStringAndDispose();
            });
        }

        /// <summary>
        /// The only thing to release is the pointer, because the cached values are managed strings.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks, except that it's on
        /// the `SheetPermissionModel` class instead of as a function on `any` that must be imported.
        /// </summary>
        /// <param name="other">An object to - potentially - be cast</param>
        /// <returns>true if `other` can be cast to the class `SheetPermissionModel`, otherwise false</returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input is reported as castable, so TryCastFrom(null) and CastFrom(null) both
            // return null.
            if (other is null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.Type());
        }

        /// <summary>
        /// This function mimics (what I think is) a `cast_opt` (Rust `try_from`)
        /// </summary>
        /// <param name="other">the other object to try to cast</param>
        /// <returns>an instance of SheetPermissionModel, or null if `IsCastableFrom` fails on `other`</returns>
        public static SheetPermissionModel TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks and casts to be a static on the
        /// `SheetPermissionModel` class instead of an accessible top level function/method.
        /// </summary>
        /// <param name="other">an object to potentially be cast</param>
        /// <returns>an instance of the type SheetPermissionModel</returns>
        /// <exception cref="InvalidCastException">if the object `other` could not be cast to the type `SheetPermissionModel`</exception>
        public static SheetPermissionModel CastFrom(KotlinWrapper other)
        {
            if (other is null)
            {
                return null;
            }

            var temp = TryCastFrom(other);
            if (temp is null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetPermissionModel");

            return temp;
        }

        internal static SheetPermissionModel FromStableRef(IntPtr stableRef)
        {
            // The handle from the stable reference is used as it is, with no extra counted
            // reference taken.
            return new SheetPermissionModel(new SheetsModelsSheetPermissionModel__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SheetPermissionModel FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // Each wrapper built here holds its own counted reference and has to be disposed
            // separately.
            return new SheetPermissionModel(new SheetsModelsSheetPermissionModel__Internal{ pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Creates a new kotlin pinned reference that is REF COUNTED, and will dispose of
        /// the reference counted reference on C# GC unless this object has `Dispose` explictly called
        /// before it.
        /// </summary>
        /// <returns>Another object of type SheetPermissionModel with a newly pinned reference count</returns>
        public SheetPermissionModel CreateNewRef()
        {
            return FromPinned(this);
        }

        static SheetsModelsSheetPermissionModel__Internal BuildNative(string entityId, string permission)
        {
            // The strings go to the core unchanged, so any checks on them are left to the core.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.SheetPermissionModel(entityId, permission);
        }
        public SheetPermissionModel(string entityId, string permission) : this(BuildNative(entityId, permission))
        {
        }

        public SheetPermissionModel Copy(string entityId, string permission)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

            // This returns a new, separately owned model and leaves this one as it was.
            return new SheetPermissionModel(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.Copy(pointer.Ref, entityId, permission));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetPermissionModel), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetPermissionModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
