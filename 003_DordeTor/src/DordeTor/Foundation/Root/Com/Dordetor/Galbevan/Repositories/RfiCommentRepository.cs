using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// A repository for accessing RfiCommentModels.
    /// </summary>
    public class RfiCommentRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owned native reference; all calls use its Ref, so disposal must come after the last use.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiCommentRepository__Internal> pointer;

        internal RfiCommentRepository(CodeGen.RepositoriesRfiCommentRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiCommentRepository__Internal>(item);
        }
        internal override nint GetPinned() { return this.pointer.Pinned; }
        protected override void OnDispose() {
            // Null-conditional so OnDispose is safe even if the field was never set.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Performs run-time type info checking to determine whether a <see
        /// cref="CodeGen.KotlinWrapper"/> reference is castable to <see
        /// cref="RfiCommentRepository"/>.
        /// </summary>
        /// <returns>
        /// true if the target object reference is castable to <see
        /// cref="RfiCommentRepository"/>.
        /// </returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            // Null counts as castable here, so callers have to special-case null themselves.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCommentRepository.Type());
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCommentRepository"/>, otherwise returns null.
        /// </returns>
        public static RfiCommentRepository? TryCastFrom(global::CodeGen.KotlinWrapper other) {
            // FromPinned creates a new reference, so the result is disposed separately from the
            // source.
            if (IsCastableFrom(other)) return RfiCommentRepository.FromPinned(other);
            return null;
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <exception cref="System.InvalidCastException">Thrown if the object reference is not castable to <see cref="RfiCommentRepository"/>.</exception>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCommentRepository"/>, otherwise throws an exception.
        /// </returns>
        public static new RfiCommentRepository? CastFrom(global::CodeGen.KotlinWrapper other) {
            // Guards null first, since IsCastableFrom would accept it and no exception would be
            // thrown.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result is not null) return result;
            throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to RfiCommentRepository");
        }
        internal static RfiCommentRepository FromStableRef(nint stableRef) {
            // Takes the stable ref's object directly, without CreateNewRef.
            return new RfiCommentRepository(new CodeGen.RepositoriesRfiCommentRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static RfiCommentRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned is null) return null;
            // A zero handle produces null rather than a wrapper around nothing.
            if (kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RfiCommentRepository(new CodeGen.RepositoriesRfiCommentRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public RfiCommentRepository CreateNewRef() {
            // Not null because this instance exists; the copy owns a separate reference.
            return RfiCommentRepository.FromPinned(this)!;
        }
        /// <summary>
        /// Delete an RFI comment.
        /// </summary>
        public void Delete_(System.Collections.Generic.IList<RfiCommentUid> commentId) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCommentRepository), "Accessing disposed object");
            // Several comment ids go to the core in one call; the native list is released when the
            // method ends.
            using var _commentId = commentId.ToKotlin(x => (x.pointer, false));
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCommentRepository.Delete_(this.pointer.Ref, _commentId.Ref);
        }
        /// <summary>
        /// Query for comments.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel> Items() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCommentRepository), "Accessing disposed object");
            // Unlike RfiComments, this query is not filtered by RFI.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCommentRepository.Items(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel(new CodeGen.ModelsRfiRfiCommentModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// Query for comments in a specific RFI.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel> RfiComments(RfiUid rfiId) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCommentRepository), "Accessing disposed object");
            // Each model gets its own reference, so it must be disposed apart from the query.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCommentRepository.RfiComments(this.pointer.Ref, rfiId.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCommentModel(new CodeGen.ModelsRfiRfiCommentModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
