using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// A repository for accessing RfiAttachmentModels.
    /// </summary>
    public class RfiAttachmentRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Holds this wrapper's own reference into the native core; every native call below passes
        /// its Ref, so it must stay live until OnDispose.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiAttachmentRepository__Internal> pointer;

        internal RfiAttachmentRepository(CodeGen.RepositoriesRfiAttachmentRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiAttachmentRepository__Internal>(item);
        }
        internal override nint GetPinned() { return this.pointer.Pinned; }
        protected override void OnDispose() {
            // Null-conditional, so disposing still works if construction failed before the
            // reference was assigned.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Performs run-time type info checking to determine whether a <see
        /// cref="CodeGen.KotlinWrapper"/> reference is castable to <see
        /// cref="RfiAttachmentRepository"/>.
        /// </summary>
        /// <returns>
        /// true if the target object reference is castable to <see
        /// cref="RfiAttachmentRepository"/>.
        /// </returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            // A null reference counts as castable, so TryCastFrom and CastFrom must handle null
            // themselves rather than rely on this check.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiAttachmentRepository.Type());
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiAttachmentRepository"/>, otherwise returns null.
        /// </returns>
        public static RfiAttachmentRepository? TryCastFrom(global::CodeGen.KotlinWrapper other) {
            // The new wrapper takes its own reference through FromPinned, so disposing it leaves
            // the source wrapper usable.
            if (IsCastableFrom(other)) return RfiAttachmentRepository.FromPinned(other);
            return null;
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <exception cref="System.InvalidCastException">Thrown if the object reference is not castable to <see cref="RfiAttachmentRepository"/>.</exception>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiAttachmentRepository"/>, otherwise throws an exception.
        /// </returns>
        public static new RfiAttachmentRepository? CastFrom(global::CodeGen.KotlinWrapper other) {
            // Checked before casting because IsCastableFrom treats null as castable; null in gives
            // null out with no exception.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result is not null) return result;
            throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to RfiAttachmentRepository");
        }
        /// <summary>
        /// Takes over the object behind a stable ref without calling CreateNewRef, unlike
        /// FromPinned.
        /// </summary>
        internal static RfiAttachmentRepository FromStableRef(nint stableRef) {
            return new RfiAttachmentRepository(new CodeGen.RepositoriesRfiAttachmentRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static RfiAttachmentRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned is null) return null;
            // A zero handle means there is no native object, so no wrapper is built around it.
            if (kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RfiAttachmentRepository(new CodeGen.RepositoriesRfiAttachmentRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public RfiAttachmentRepository CreateNewRef() {
            // The null-forgiving operator holds because this instance is not null; a zero pinned
            // handle would still yield null here.
            return RfiAttachmentRepository.FromPinned(this)!;
        }
        /// <summary>
        /// Deletes an RFI attachment.
        /// </summary>
        public void Delete_(RfiAttachmentUid attachmentId) {
            // Checked before touching pointer.Ref, since that reference is released once disposed.
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentRepository), "Accessing disposed object");
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiAttachmentRepository.Delete_(this.pointer.Ref, attachmentId.pointer.Ref);
        }
        /// <summary>
        /// Query for attachments in a specific RFI.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiAttachmentModel> RfiAttachment(RfiUid rfiId) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiAttachmentRepository), "Accessing disposed object");
            // Each list element gets a fresh reference, so a model outlives the query that
            // produced it and must be disposed on its own.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiAttachmentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiAttachmentRepository.RfiAttachment(this.pointer.Ref, rfiId.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiAttachmentModel(new CodeGen.ModelsRfiRfiAttachmentModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
