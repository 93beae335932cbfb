/*
 * Wraps a native sheet-history repository object behind a KotlinRef handle and gives C# read
 * access to its rows. Wrappers come from FromPinned or FromStableRef, with cast helpers that check
 * the native type first. Both queries reject a disposed wrapper, call the native function with
 * pointer.Ref, and wrap the result in a live query wrapper whose converter builds a
 * SheetHistoryModel per native item.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories {
    public partial class SheetHistoryRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Native handle shared by GetPinned, both queries and OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetHistoryRepository__Internal> pointer;

        internal SheetHistoryRepository(CodeGen.SheetsRepositoriesSheetHistoryRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetHistoryRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        /// <summary>
        /// Releases the handle; the null-conditional guard skips that when pointer is null.
        /// </summary>
        protected override void OnDispose() {
            pointer?.Dispose();
        }

        public override String ToString() {
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            // Null passes this check, and FromPinned later maps it to a null result.
            return other == null ||
                   CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                       CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                           .sheetHistoryRepository.Type());
        }

        public static SheetHistoryRepository TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SheetHistoryRepository CastFrom(CodeGen.KotlinWrapper other) {
            // Null gives null; a non-null wrapper that fails the type check or has a zero handle
            // makes TryCastFrom return null, which becomes an InvalidCastException here.
            if (other == null) {
                return null;
            }

            var ret = TryCastFrom(other);

            if (ret == null) {
                throw new System.InvalidCastException(
                    $"Cannot cast from {other.GetType()} to {nameof(SheetHistoryRepository)}");
            }

            return ret;
        }

        internal static SheetHistoryRepository FromStableRef(IntPtr stableRef) {
            // Takes the resolved object's pinned value directly instead of calling CreateNewRef.
            return new SheetHistoryRepository(
                new CodeGen.SheetsRepositoriesSheetHistoryRepository__Internal {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static SheetHistoryRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // Null source or zero handle yields null; otherwise the wrapper gets a handle from
            // CreateNewRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new SheetHistoryRepository(
                new CodeGen.SheetsRepositoriesSheetHistoryRepository__Internal {
                    pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
                });
        }

        /// <summary>
        /// Does not check isDisposed before copying the handle.
        /// </summary>
        public SheetHistoryRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Returns all sheet history rows
        /// Returned data will be updated when data changes
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryModel>
            All() {
            // Stops use of pointer.Ref after OnDispose with an ObjectDisposedException.
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetHistoryRepository), "Accessing disposed object");
            }

            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetHistoryRepository
                    .All(pointer.Ref);
            // Each native item passed to the converter becomes a new SheetHistoryModel on its own
            // CreateNewRef handle.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetHistoryModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(ret),
                x => new
                    DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryModel(
                        new CodeGen.SheetsModelsSheetHistoryModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
        }

        /// <summary>
        /// Get a concrete sheet history based on a sheet history uid.
        /// Returned data will be updated when data changes
        /// </summary>
        public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetHistoryModel>
            GetByUid(SheetHistoryUid sheetHistoryUid) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetHistoryRepository), "Accessing disposed object");
            }

            // The uid's pointer is read here, so a null sheetHistoryUid throws
            // NullReferenceException.
            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetHistoryRepository
                    .GetByUid(pointer.Ref, sheetHistoryUid.pointer.Ref);
            // Uses the same converter shape as All but in a OneQueryWrapper, for a single result
            // built from a CreateNewRef handle.
            return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetHistoryModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.OneQuery__Internal>(ret),
                x =>
                    new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetHistoryModel(
                        new CodeGen.SheetsModelsSheetHistoryModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
        }
    }
}
