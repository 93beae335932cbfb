/*
 * Wraps a native Kotlin tag repository the same way the sheet repository wrapper does: one owned
 * reference, cast helpers that check the native runtime type, and factories that give each wrapper
 * its own reference. Its two queries refuse to run after disposal and return ListQueryWrapper
 * instances whose elements are converted to managed strings.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

#nullable enable

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories
{
    public partial class SheetTagRepository : KotlinWrapper
    {
        /// <summary>
        /// The reference passed as receiver to both native tag queries and released by OnDispose.
        /// </summary>
        internal readonly KotlinRef<SheetsRepositoriesSheetTagRepository__Internal> pointer;

        internal SheetTagRepository(SheetsRepositoriesSheetTagRepository__Internal item)
        {
            pointer = new KotlinRef<SheetsRepositoriesSheetTagRepository__Internal>(item);
        }

        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose() => pointer?.Dispose();

        public override string ToString()
        {
            if (isDisposed)
                return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Null counts as castable, so CastFrom(null) returns null. A non-null wrapper must point
        /// at a native tag repository instance.
        /// </summary>
        public static new bool IsCastableFrom(KotlinWrapper? other)
        {
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTagRepository.Type());
        }

        public static new SheetTagRepository? TryCastFrom(KotlinWrapper? other)
        {
            if (IsCastableFrom(other))
                return FromPinned(other!);
            return null;
        }

        public static new SheetTagRepository? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result == null)
                throw new InvalidCastException($"Cannot cast from {other!.GetType()} to SheetTagRepository");
            return result;
        }

        internal static SheetTagRepository FromStableRef(IntPtr stableRef) =>
            new SheetTagRepository(new SheetsRepositoriesSheetTagRepository__Internal
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned,
            });

        /// <summary>
        /// A null input or a zero handle gives null, which CastFrom turns into an
        /// InvalidCastException for non-null input.
        /// </summary>
        internal static SheetTagRepository? FromPinned(IKotlinPinned? kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new SheetTagRepository(new SheetsRepositoriesSheetTagRepository__Internal
            {
                pinned = kotlinPinned.CreateNewRef(),
            });
        }

        public SheetTagRepository? CreateNewRef() => FromPinned(this);

        public ListQueryWrapper<string> GetBySheetUid(SheetUid uid)
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagRepository), "Accessing disposed object");
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTagRepository.GetBySheetUid(pointer.Ref, uid.pointer.Ref);
            // Tags come back as native strings, and each one is turned into a managed string by
            // ToManagedString.
            return new ListQueryWrapper<string>(result.Wrap<ListQuery__Internal>(),
                (x) => x.ToManagedString());
        }

        public ListQueryWrapper<string> GetDistinctTags()
        {
            if (isDisposed)
                throw new ObjectDisposedException(nameof(SheetTagRepository), "Accessing disposed object");
            // Takes no filter and uses the same string conversion as GetBySheetUid.
            var result = Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetTagRepository.GetDistinctTags(pointer.Ref);
            return new ListQueryWrapper<string>(result.Wrap<ListQuery__Internal>(),
                (x) => x.ToManagedString());
        }
    }

}
