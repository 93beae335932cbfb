/*
 * Wraps a native sheet-favorite repository object behind a KotlinRef handle and exposes its
 * queries and changes to C#. Wrappers come from FromPinned or FromStableRef, and the cast helpers
 * check the native type through Lib.instance.IsInstance before wrapping. Each repository method
 * first rejects a disposed wrapper, then forwards pointer.Ref and any argument handles to the
 * matching native function. All returns a live ListQueryWrapper that converts each item into a
 * SheetFavoriteModel, while create and remove return the native result wrapped as an OperationUid.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories {
    public partial class SheetFavoriteRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Holds the native handle: GetPinned and every repository call read it, and OnDispose
        /// releases it.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetFavoriteRepository__Internal> pointer;

        internal SheetFavoriteRepository(CodeGen.SheetsRepositoriesSheetFavoriteRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetFavoriteRepository__Internal>(item);
        }
        /// <summary>
        /// Exposes the raw handle so IsCastableFrom and FromPinned can reach the native object
        /// behind any wrapper.
        /// </summary>
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            // Releases the handle through KotlinRef.Dispose; the null-conditional guard skips that
            // when pointer is null.
            pointer?.Dispose();
        }

        public override String ToString() {
            // Works after disposal, adding a prefix to the text instead of throwing as the
            // repository methods do.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            // A null argument counts as castable, so TryCastFrom passes it on and FromPinned turns
            // it into a null result; otherwise the native type check decides.
            return other == null ||
                   CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                       CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                           .sheetFavoriteRepository.Type());
        }

        public static SheetFavoriteRepository TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SheetFavoriteRepository CastFrom(CodeGen.KotlinWrapper other) {
            // Null in gives null out; for a non-null wrapper, a null from TryCastFrom (failed type
            // check or zero handle) becomes an InvalidCastException naming the source type.
            if (other == null) {
                return null;
            }

            var ret = TryCastFrom(other);

            if (ret == null) {
                throw new System.InvalidCastException(
                    $"Cannot cast from {other.GetType()} to {nameof(SheetFavoriteRepository)}");
            }

            return ret;
        }

        /// <summary>
        /// Uses the pinned value of the object resolved from the stable reference as it is, without
        /// the CreateNewRef step that FromPinned applies.
        /// </summary>
        internal static SheetFavoriteRepository FromStableRef(IntPtr stableRef) {
            return new SheetFavoriteRepository(
                new CodeGen.SheetsRepositoriesSheetFavoriteRepository__Internal {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        /// <summary>
        /// Returns null for a missing source or an IntPtr.Zero handle; otherwise the new wrapper
        /// holds a handle from CreateNewRef rather than the source's own pinned pointer.
        /// </summary>
        internal static SheetFavoriteRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new SheetFavoriteRepository(
                new CodeGen.SheetsRepositoriesSheetFavoriteRepository__Internal {
                    pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
                });
        }

        /// <summary>
        /// Skips the isDisposed check that the repository methods perform, and gives null only when
        /// this wrapper's handle is zero.
        /// </summary>
        public SheetFavoriteRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Returns all sheet favorite rows
        /// Returned data will be updated when data changes
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetFavoriteModel>
            All() {
            // Checking first keeps pointer.Ref from reaching a native call once OnDispose has run.
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetFavoriteRepository), "Accessing disposed object");
            }

            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetFavoriteRepository
                    .All(pointer.Ref);
            // The converter builds a fresh SheetFavoriteModel on its own CreateNewRef handle for
            // each native item it is given, so two reads of one row yield separate wrappers.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetFavoriteModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(ret),
                x => new
                    DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetFavoriteModel(
                        new CodeGen.SheetsModelsSheetFavoriteModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
        }

        /// <summary>
        /// Creates the SheetFavorite
        /// </summary>
        /// <param name="operationDescription">Human readable description of the operation</param>
        /// <param name="sheetHistoryUid">Unique id of the sheetHistory</param>
        public OperationUid CreateSheetFavorite(string operationDescription, SheetHistoryUid sheetHistoryUid) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetFavoriteRepository), "Accessing disposed object");
            }

            // Reading sheetHistoryUid.pointer means a null uid throws NullReferenceException
            // before the native call is made.
            return new OperationUid(
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                    .sheetFavoriteRepository
                    .CreateSheetFavorite(pointer.Ref, operationDescription, sheetHistoryUid.pointer.Ref));
        }

        /// <summary>
        /// Whether the referenced sheet history is favorited.
        /// </summary>
        /// <param name="sheetHistoryUid">Unique id of the sheetHistory</param>
        public bool IsSheetHistoryFavorited(SheetHistoryUid sheetHistoryUid) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetFavoriteRepository), "Accessing disposed object");
            }

            // Returns the native answer directly as a plain bool, not as a query wrapper like All.
            return
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories.sheetFavoriteRepository
                    .IsSheetHistoryFavorited(pointer.Ref, sheetHistoryUid.pointer.Ref);
        }

        /// <summary>
        /// Removes the SheetFavorite
        /// </summary>
        /// <param name="operationDescription">Human readable description of the operation</param>
        /// <param name="sheetHistoryUid">Unique id of the sheetHistory</param>
        public OperationUid RemoveSheetFavorite(string operationDescription, SheetHistoryUid sheetHistoryUid) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetFavoriteRepository), "Accessing disposed object");
            }

            // Same argument order and null behaviour as CreateSheetFavorite, with the native
            // removal result wrapped as an OperationUid.
            return new OperationUid(
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                    .sheetFavoriteRepository.RemoveSheetFavorite(pointer.Ref, operationDescription,
                        sheetHistoryUid.pointer.Ref));
        }
    }
}
