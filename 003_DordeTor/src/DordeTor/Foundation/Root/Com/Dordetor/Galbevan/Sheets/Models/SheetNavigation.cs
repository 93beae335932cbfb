using System;
using CodeGen;
using Lib = CodeGen.Lib;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models
{
#pragma warning disable CS1591, CS0108
    /// <summary>
    /// Wraps a shared-core sheet navigation model. Both neighbours may be absent, and member reads
    /// throw ObjectDisposedException once the object is disposed.
    /// </summary>
    public class SheetNavigation : KotlinWrapper
#pragma warning restore CS1591, CS0108
    {
        internal readonly KotlinRef<SheetsModelsSheetNavigation__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;

        private readonly Lazy<SheetUid> lazyNextSheet;
        public SheetUid NextSheet => lazyNextSheet.Value;

        private readonly Lazy<SheetUid> lazyPrevSheet;
        public SheetUid PrevSheet => lazyPrevSheet.Value;

        internal SheetNavigation(SheetsModelsSheetNavigation__Internal item)
        {
            // Wrap takes over the reference held in item. OnDispose releases it, so this wrapper
            // owns the native object from here on.
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation;
            this.lazyNextSheet = new Lazy<SheetUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

                // The lambdas read through the captured item rather than through pointer, which is
                // why each one checks isDisposed first.
                var tempObj = model.Get_NextSheet(item);

                SheetUid tempObj1;
                // A zero pinned handle means the core has no neighbouring sheet. The property then
                // gives null rather than a wrapper around nothing.
                if (tempObj.pinned != IntPtr.Zero)
                    tempObj1 = new SheetUid(tempObj);
                else
                    tempObj1 = null;

                return tempObj1;
            });
            this.lazyPrevSheet = new Lazy<SheetUid>(() =>
            {
                if (isDisposed)
                    throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

                var tempObj = model.Get_PrevSheet(item);

                SheetUid tempObj1;
                if (tempObj.pinned != IntPtr.Zero)
                    tempObj1 = new SheetUid(tempObj);
                else
                    tempObj1 = null;

                return tempObj1;
            });
        }

        /// <summary>
        /// Only wrappers that were actually built are disposed. Testing IsValueCreated keeps
        /// disposal from running a getter, which would throw now that the object is disposed.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            if(lazyNextSheet.IsValueCreated)
                lazyNextSheet.Value?.Dispose();
            if(lazyPrevSheet.IsValueCreated)
                lazyPrevSheet.Value?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
                return $"[Disposed!] {base.ToString()}";
            return KotlinToString();
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks, except that it's on
        /// the `SheetNavigation` class instead of as a function on `any` that must be imported.
        /// </summary>
        /// <param name="other">An object to - potentially - be cast</param>
        /// <returns>true if `other` can be cast to the class `SheetNavigation`, otherwise false</returns>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // A null input counts as castable, so TryCastFrom(null) goes on to FromPinned and
            // returns null instead of failing.
            if (other is null)
            {
                return true;
            }

            return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.Type());
        }

        /// <summary>
        /// This function mimics (what I think is) a `cast_opt` (Rust `try_from`)
        /// </summary>
        /// <param name="other">the other object to try to cast</param>
        /// <returns>an instance of SheetNavigation, or null if `IsCastableFrom` fails on `other`</returns>
        public static SheetNavigation TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }

            return null;
        }

        /// <summary>
        /// This function mimics Kotlin/Java instance checks and casts to be a static on the
        /// `SheetNavigation` class instead of an accessible top level function/method.
        /// </summary>
        /// <param name="other">an object to potentially be cast</param>
        /// <returns>an instance of the type SheetNavigation</returns>
        /// <exception cref="InvalidCastException">if the object `other` could not be cast to the type `SheetNavigation`</exception>
        public static SheetNavigation CastFrom(KotlinWrapper other)
        {
            // CastFrom passes null straight through. Only a non-null object of the wrong type
            // throws.
            if (other is null)
            {
                return null;
            }

            var temp = TryCastFrom(other);
            if (temp is null)
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetNavigation");

            return temp;
        }

        internal static SheetNavigation FromStableRef(IntPtr stableRef)
        {
            // This wraps the pinned handle of the object behind the stable reference without
            // calling CreateNewRef first, unlike FromPinned.
            return new SheetNavigation(new SheetsModelsSheetNavigation__Internal{ pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
        }

        internal static SheetNavigation FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned is null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // This takes a new counted reference, so the result and the source can be disposed
            // independently of each other.
            return new SheetNavigation(new SheetsModelsSheetNavigation__Internal{ pinned = kotlinPinned.CreateNewRef()});
        }

        /// <summary>
        /// Creates a new kotlin pinned reference that is REF COUNTED, and will dispose of
        /// the reference counted reference on C# GC unless this object has `Dispose` explictly called
        /// before it.
        /// </summary>
        /// <returns>Another object of type SheetNavigation with a newly pinned reference count</returns>
        public SheetNavigation CreateNewRef()
        {
            return FromPinned(this);
        }

        static SheetsModelsSheetNavigation__Internal BuildNative(SheetUid prevSheet, SheetUid nextSheet)
        {
            // A null neighbour is passed as the Ref of an empty KotlinRef, so the core receives an
            // absent sheet rather than a null wrapper.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.SheetNavigation((prevSheet?.pointer ?? new KotlinRef<SheetUid__Internal>()).Ref, (nextSheet?.pointer ?? new KotlinRef<SheetUid__Internal>()).Ref);
        }
        public SheetNavigation(SheetUid prevSheet, SheetUid nextSheet) : this(BuildNative(prevSheet, nextSheet))
        {
        }

        public SheetNavigation Copy(SheetUid prevSheet, SheetUid nextSheet)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

            // Copy builds a new wrapper with its own native object. This instance is left
            // unchanged and still has to be disposed on its own.
            return new SheetNavigation(Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.Copy(pointer.Ref, (prevSheet?.pointer ?? new KotlinRef<SheetUid__Internal>()).Ref, (nextSheet?.pointer ?? new KotlinRef<SheetUid__Internal>()).Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.KotlinEquals(pointer.Ref, other);
        }

        public int KotlinHashCode()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.KotlinHashCode(pointer.Ref);
        }

        public string KotlinToString()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetNavigation), "Accessing disposed object");

            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.models.sheetNavigation.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
