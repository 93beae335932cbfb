using System;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// A repository for accessing RfiCustomAttributeModels.
    /// </summary>
    public class RfiCustomAttributeRepository : CodeGen.KotlinWrapper {
        /// <summary>
        /// Owned reference to the native attribute repository; every member below throws once it is
        /// disposed.
        /// </summary>
        internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesRfiCustomAttributeRepository__Internal> pointer;

        internal RfiCustomAttributeRepository(CodeGen.RepositoriesRfiCustomAttributeRepository__Internal item)
        {
            pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesRfiCustomAttributeRepository__Internal>(item);
        }
        internal override nint GetPinned() { return this.pointer.Pinned; }
        protected override void OnDispose() {
            // Null-conditional so a half-built instance can still be disposed.
            this.pointer?.Dispose();
        }
        public override string ToString() {
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Performs run-time type info checking to determine whether a <see
        /// cref="CodeGen.KotlinWrapper"/> reference is castable to <see
        /// cref="RfiCustomAttributeRepository"/>.
        /// </summary>
        /// <returns>
        /// true if the target object reference is castable to <see
        /// cref="RfiCustomAttributeRepository"/>.
        /// </returns>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper other) {
            // Returns true for null; TryCastFrom then returns null through FromPinned.
            return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCustomAttributeRepository.Type());
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCustomAttributeRepository"/>, otherwise returns null.
        /// </returns>
        public static RfiCustomAttributeRepository? TryCastFrom(global::CodeGen.KotlinWrapper other) {
            // A successful cast takes a new reference, so both wrappers are disposed on their own.
            if (IsCastableFrom(other)) return RfiCustomAttributeRepository.FromPinned(other);
            return null;
        }
        /// <summary>
        /// Performs run-time type checking and if possible returns a new wrapper instance.
        /// </summary>
        /// <exception cref="System.InvalidCastException">Thrown if the object reference is not castable to <see cref="RfiCustomAttributeRepository"/>.</exception>
        /// <returns>
        /// Returns a new adapter instance if the object reference is castable
        /// to <see cref="RfiCustomAttributeRepository"/>, otherwise throws an exception.
        /// </returns>
        public static new RfiCustomAttributeRepository? CastFrom(global::CodeGen.KotlinWrapper other) {
            // Handles null before casting, because the castability check lets null through.
            if (other == null) return null;
            var result = TryCastFrom(other);
            if (result is not null) return result;
            throw new System.InvalidCastException("Cannot cast from " + other.GetType() + " to RfiCustomAttributeRepository");
        }
        internal static RfiCustomAttributeRepository FromStableRef(nint stableRef) {
            // The object is wrapped from the stable ref without adding a new reference.
            return new RfiCustomAttributeRepository(new CodeGen.RepositoriesRfiCustomAttributeRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static RfiCustomAttributeRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            if (kotlinPinned is null) return null;
            // A zero pinned handle yields null instead of a wrapper.
            if (kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new RfiCustomAttributeRepository(new CodeGen.RepositoriesRfiCustomAttributeRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        public RfiCustomAttributeRepository CreateNewRef() {
            // The null-forgiving operator holds because this instance is not null; the result owns
            // its own reference.
            return RfiCustomAttributeRepository.FromPinned(this)!;
        }
        /// <summary>
        /// Query for active custom attributes.
        /// </summary>
        public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCustomAttributeModel> ActiveRfiCustomAttributes() {
            if (this.isDisposed) throw new ObjectDisposedException(nameof(RfiCustomAttributeRepository), "Accessing disposed object");
            // This store offers only this query; each element is wrapped with its own reference so
            // it outlives the query.
            return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.rfiCustomAttributeRepository.ActiveRfiCustomAttributes(this.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Rfi.RfiCustomAttributeModel(new CodeGen.ModelsRfiRfiCustomAttributeModel__Internal { pinned = ((CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
    }
}
