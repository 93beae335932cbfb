using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// A repository for accessing RFI categories.
    /// </summary>
    public class RfiCategoryRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owned reference to the native category repository; released in OnDispose, after which
        /// every member below throws.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiCategoryRepository__Internal> pointer;

        internal RfiCategoryRepository(CodeGen.RepositoriesRfiCategoryRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiCategoryRepository__Internal>(item);
        }
        internal override nint GetPinned() { return this.pointer.Pinned; }
        protected override void OnDispose() {
            // Null-conditional so disposing a partly built instance does not throw.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Performs run-time type info checking to determine whether a <see
        /// cref="CodeGen.KotlinWrapper"/> reference is castable to <see
        /// cref="RfiCategoryRepository"/>.
        /// </summary>
        /// <returns>
        /// true if the target object reference is castable to <see
        /// cref="RfiCategoryRepository"/>.
        /// </returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            // Null is reported as castable, which is why CastFrom returns null for null before it
            // calls TryCastFrom.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCategoryRepository.Type());
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCategoryRepository"/>, otherwise returns null.
        /// </returns>
        public static RfiCategoryRepository? TryCastFrom(global::CodeGen.KotlinWrapper other) {
            // On success FromPinned adds a new reference, so caller and source each own and
            // dispose their own wrapper.
            if (IsCastableFrom(other)) return RfiCategoryRepository.FromPinned(other);
            return null;
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <exception cref="System.InvalidCastException">Thrown if the object reference is not castable to <see cref="RfiCategoryRepository"/>.</exception>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCategoryRepository"/>, otherwise throws an exception.
        /// </returns>
        public static new RfiCategoryRepository? CastFrom(global::CodeGen.KotlinWrapper other) {
            // Null passes through as null; only a non-null wrong type reaches the
            // InvalidCastException.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result is not null) return result;
            throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to RfiCategoryRepository");
        }
        internal static RfiCategoryRepository FromStableRef(nint stableRef) {
            // The stable ref's object is used as is, with no extra reference taken as in
            // FromPinned.
            return new RfiCategoryRepository(new CodeGen.RepositoriesRfiCategoryRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static RfiCategoryRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned is null) return null;
            // A zero pinned handle means no native object, so null is returned instead of an empty
            // wrapper.
            if (kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RfiCategoryRepository(new CodeGen.RepositoriesRfiCategoryRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public RfiCategoryRepository CreateNewRef() {
            // Returns a second, independently disposable wrapper over the same native repository.
            return RfiCategoryRepository.FromPinned(this)!;
        }
        /// <summary>
        /// Query for all RFI categories.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCategoryModel> AllItems() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCategoryRepository), "Accessing disposed object");
            // Wraps each element with its own new reference so models stay valid after the query
            // is disposed.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCategoryModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCategoryRepository.AllItems(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCategoryModel(new CodeGen.ModelsRfiRfiCategoryModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// Deletes all local RFI categories.
        /// </summary>
        public void DeleteAll() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCategoryRepository), "Accessing disposed object");
            // Clears every stored category in one native call; no list is marshalled.
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCategoryRepository.DeleteAll(this.pointer.Ref);
        }
        /// <summary>
        /// Deletes specified RFI categories.
        /// </summary>
        public void DeleteItems(System.Collections.Generic.IList<RfiUid> categories) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCategoryRepository), "Accessing disposed object");
            // The native list is disposed once this method returns, so the core must not keep it
            // after DeleteItems.
            using var _categories = categories.ToKotlin(x => (x.pointer, false));
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCategoryRepository.DeleteItems(this.pointer.Ref, _categories.Ref);
        }
        /// <summary>
        /// Insert an RFI category.
        /// </summary>
        public void InsertCategory(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCategoryModel categoryModel) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCategoryRepository), "Accessing disposed object");
            // Passes the model's reference without taking a new one; the caller still owns and
            // disposes the model.
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCategoryRepository.InsertCategory(this.pointer.Ref, categoryModel.pointer.Ref);
        }
    }
}
