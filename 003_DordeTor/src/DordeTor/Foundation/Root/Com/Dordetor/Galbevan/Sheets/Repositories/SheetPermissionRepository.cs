/*
 * Wraps a native sheet-permission repository object behind a KotlinRef handle and exposes
 * permission queries to C#. Wrappers come from FromPinned or FromStableRef, with cast helpers that
 * confirm the native type first. Every query rejects a disposed wrapper, then calls the native
 * function with pointer.Ref plus its arguments. List results are converted into
 * SheetPermissionModel objects, while HasPermission converts the permission enum to its native
 * form and returns a single-value query that yields bool.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Repositories {
    public partial class SheetPermissionRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Native handle read by GetPinned and every query, and released by OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetPermissionRepository__Internal> pointer;

        internal SheetPermissionRepository(CodeGen.SheetsRepositoriesSheetPermissionRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.SheetsRepositoriesSheetPermissionRepository__Internal>(item);
        }
        internal override IntPtr GetPinned() {
            return pointer.Pinned;
        }

        protected override void OnDispose() {
            // The null-conditional guard lets disposal run without a handle to release.
            pointer?.Dispose();
        }

        public override String ToString() {
            // Prefixes the text after disposal instead of throwing.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
            // Null is treated as castable; FromPinned then turns it into a null result rather than
            // an error.
            return other == null ||
                   CodeGen.Lib.instance.IsInstance(other.GetPinned(),
                       CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                           .sheetPermissionRepository.Type());
        }

        public static SheetPermissionRepository TryCastFrom(CodeGen.KotlinWrapper other) {
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        public static SheetPermissionRepository CastFrom(CodeGen.KotlinWrapper other) {
            // Null gives null; a non-null wrapper whose cast yields null, from a failed type check
            // or a zero handle, raises InvalidCastException with the source type name.
            if (other == null) {
                return null;
            }

            var ret = TryCastFrom(other);

            if (ret == null) {
                throw new System.InvalidCastException(
                    $"Cannot cast from {other.GetType()} to {nameof(SheetPermissionRepository)}");
            }

            return ret;
        }

        internal static SheetPermissionRepository FromStableRef(IntPtr stableRef) {
            // Keeps the resolved object's pinned value without calling CreateNewRef, unlike
            // FromPinned.
            return new SheetPermissionRepository(
                new CodeGen.SheetsRepositoriesSheetPermissionRepository__Internal {
                    pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
                });
        }

        internal static SheetPermissionRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
            // Null or IntPtr.Zero gives null; otherwise the wrapper holds a handle from
            // CreateNewRef.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }

            return new SheetPermissionRepository(
                new CodeGen.SheetsRepositoriesSheetPermissionRepository__Internal {
                    pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned)
                });
        }

        /// <summary>
        /// Copies the handle without the isDisposed check the queries use.
        /// </summary>
        public SheetPermissionRepository CreateNewRef() {
            return FromPinned(this);
        }

        /// <summary>
        /// Returns all sheet permission rows
        /// Returned data will be updated when data changes
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetPermissionModel>
            All() {
            // Keeps pointer.Ref out of native calls once OnDispose has run.
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetPermissionRepository), "Accessing disposed object");
            }

            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                    .sheetPermissionRepository.All(pointer.Ref);
            // Each native item becomes a separate SheetPermissionModel on its own CreateNewRef
            // handle.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetPermissionModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(ret),
                x => new
                    DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetPermissionModel(
                        new CodeGen.SheetsModelsSheetPermissionModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
        }

        /// <summary>
        /// Checks whether the specified user or organization has the specified permission.
        /// Returned data will be updated when data changes
        /// </summary>
        public OneQueryWrapper<bool> HasPermission(string entityId, DordeTor.Foundation.Models.SheetPermissions
            permission) {
            // The disposal check comes before the enum conversion, so a disposed wrapper never
            // creates a native enum value.
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetPermissionRepository), "Accessing disposed object");
            }

            // The using declaration disposes the native enum value when the method returns, after
            // the native call and the wrapper construction below have both used it.
            using var _permission_ = DordeTor.Foundation.Models.EnumConverters.ToNative(permission);
            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                    .sheetPermissionRepository.HasPermission(pointer.Ref, entityId, _permission_.Ref);
            // PrimitiveExtensions.ToBoolean converts each native result, so callers read plain
            // bool values from the query.
            return new OneQueryWrapper<bool>(CodeGen.PinnedExtensions.Wrap<CodeGen.OneQuery__Internal>(ret),
                x => CodeGen.PrimitiveExtensions.ToBoolean(x));
        }

        /// <summary>
        /// Gets a list of SheetPermissions for a user or organization.
        /// Returned data will be updated when data changes
        /// </summary>
        /// <param name="entityId">The entity id to check</param>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetPermissionModel>
            SheetPermissionsByEntityId(string entityId) {
            if (isDisposed) {
                throw new ObjectDisposedException(nameof(SheetPermissionRepository), "Accessing disposed object");
            }

            // entityId goes to the native call unchanged, and each returned item is converted into
            // a SheetPermissionModel.
            var ret =
                CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.repositories
                    .sheetPermissionRepository.SheetPermissionsByEntityId(pointer.Ref, entityId);
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.
                SheetPermissionModel>(CodeGen.PinnedExtensions.Wrap<CodeGen.ListQuery__Internal>(ret), x => new
                    DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models.SheetPermissionModel(
                        new CodeGen.SheetsModelsSheetPermissionModel__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(x) }));
        }
    }
}
