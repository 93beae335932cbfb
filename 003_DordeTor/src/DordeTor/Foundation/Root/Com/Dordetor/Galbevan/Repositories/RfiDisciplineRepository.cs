using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// A repository for accessing RfiDisciplineModels.
    /// </summary>
    public class RfiDisciplineRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owned native reference; disposing it invalidates every call below.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiDisciplineRepository__Internal> pointer;

        internal RfiDisciplineRepository(CodeGen.RepositoriesRfiDisciplineRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiDisciplineRepository__Internal>(item);
        }
        internal override nint GetPinned() { return this.pointer.Pinned; }
        protected override void OnDispose() {
            // Null-conditional so disposal works even if construction did not finish.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Performs run-time type info checking to determine whether a <see
        /// cref="CodeGen.KotlinWrapper"/> reference is castable to <see
        /// cref="RfiDisciplineRepository"/>.
        /// </summary>
        /// <returns>
        /// true if the target object reference is castable to <see
        /// cref="RfiDisciplineRepository"/>.
        /// </returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            // Null is reported as castable, so CastFrom checks for null first.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiDisciplineRepository.Type());
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiDisciplineRepository"/>, otherwise returns null.
        /// </returns>
        public static RfiDisciplineRepository? TryCastFrom(global::CodeGen.KotlinWrapper other) {
            // The returned wrapper holds its own reference, so disposing it leaves the source
            // wrapper untouched.
            if (IsCastableFrom(other)) return RfiDisciplineRepository.FromPinned(other);
            return null;
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <exception cref="System.InvalidCastException">Thrown if the object reference is not castable to <see cref="RfiDisciplineRepository"/>.</exception>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiDisciplineRepository"/>, otherwise throws an exception.
        /// </returns>
        public static new RfiDisciplineRepository? CastFrom(global::CodeGen.KotlinWrapper other) {
            // Null maps to null; only a non-null object of the wrong native type throws.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result is not null) return result;
            throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to RfiDisciplineRepository");
        }
        internal static RfiDisciplineRepository FromStableRef(nint stableRef) {
            // Wraps the stable ref's object as is, with no CreateNewRef.
            return new RfiDisciplineRepository(new CodeGen.RepositoriesRfiDisciplineRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static RfiDisciplineRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned is null) return null;
            // A zero handle means no native object, so null is returned.
            if (kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RfiDisciplineRepository(new CodeGen.RepositoriesRfiDisciplineRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public RfiDisciplineRepository CreateNewRef() {
            // Cannot be null for a live instance; it gives an independently disposable copy.
            return RfiDisciplineRepository.FromPinned(this)!;
        }
        /// <summary>
        /// Query for all RFI disciplines.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDisciplineModel> AllItems() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiDisciplineRepository), "Accessing disposed object");
            // Each model gets a fresh reference so it stays valid after the query is disposed.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDisciplineModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiDisciplineRepository.AllItems(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDisciplineModel(new CodeGen.ModelsRfiRfiDisciplineModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        /// <summary>
        /// Deletes all local RFI disciplines.
        /// </summary>
        public void DeleteAll() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiDisciplineRepository), "Accessing disposed object");
            // Removes all stored disciplines in a single native call.
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiDisciplineRepository.DeleteAll(this.pointer.Ref);
        }
        /// <summary>
        /// Deletes specified RFI disciplines.
        /// </summary>
        public void DeleteItems(System.Collections.Generic.IList<RfiUid> disciplines) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiDisciplineRepository), "Accessing disposed object");
            // The native list lives only until this method returns; each id keeps its own
            // ownership.
            using var _disciplines = disciplines.ToKotlin(x => (x.pointer, false));
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiDisciplineRepository.DeleteItems(this.pointer.Ref, _disciplines.Ref);
        }
        /// <summary>
        /// Insert an RFI discipline.
        /// </summary>
        public void InsertDiscipline(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiDisciplineModel disciplineModel) {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiDisciplineRepository), "Accessing disposed object");
            // Passes the model's reference without taking a new one, so the caller keeps
            // ownership.
            CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiDisciplineRepository.InsertDiscipline(this.pointer.Ref, disciplineModel.pointer.Ref);
        }
    }
}
