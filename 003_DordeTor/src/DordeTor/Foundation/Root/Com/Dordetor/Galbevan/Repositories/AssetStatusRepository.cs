/*
 * Exposes a native asset status repository to C# as a disposable wrapper that hands out queries.
 * The wrapper holds one KotlinRef handle for its whole life. Each query method first checks the
 * disposed flag, then passes that handle (and any argument handle) to the matching function on the
 * shared Lib.instance bridge. It wraps the native result in a ListQueryWrapper or OneQueryWrapper
 * with a converter that builds an AssetStatusModel or GGAssetStatusModel on a fresh reference. The
 * static cast helpers check the native type before building a wrapper.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    using RefCountedDisposable__Internal = global::CodeGen.RefCountedDisposable__Internal;
    public partial class AssetStatusRepository : global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Owns the native handle for this wrapper. GetPinned, OnDispose and every query method
        /// read it, and being readonly it is only ever set by the constructor.
        /// </summary>
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.RepositoriesAssetStatusRepository__Internal> pointer;

        /// <summary>
        /// Internal, so outside code gets instances only through the cast and ref helpers. The
        /// handle is wrapped as given, so callers such as FromPinned must pass a reference obtained
        /// for this wrapper.
        /// </summary>
        internal AssetStatusRepository(global::CodeGen.RepositoriesAssetStatusRepository__Internal item)
        {
            pointer = new global::CodeGen.KotlinRef<global::CodeGen.RepositoriesAssetStatusRepository__Internal>(item);
        }
        internal override nint GetPinned() => this.pointer.Pinned;
        /// <summary>
        /// The ?. keeps disposal from throwing if the handle field is null.
        /// </summary>
        protected override void OnDispose() => this.pointer?.Dispose();
        public override string ToString() {
            // A released wrapper still has a text form, with a prefix, so it can be logged or
            // inspected without an exception.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Returns true for null as well as for wrappers whose native object is an instance of this
        /// repository's native type. A null input therefore passes here and only becomes null
        /// later, in FromPinned.
        /// </summary>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper? other) => (other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.Type()));
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository? TryCastFrom(global::CodeGen.KotlinWrapper? other) {
            // Example: a wrapper over a different native type fails the check and yields null here
            // instead of throwing.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository? CastFrom(global::CodeGen.KotlinWrapper? other) {
            // The early return means a null source gives null, so only a non-null source that
            // fails the cast reaches the exception below.
            if (other == null) return null;
            var result = TryCastFrom(other);
            // Also thrown when the type check passes but FromPinned returns null because the
            // source's pinned pointer is zero.
            if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetStatusRepository");
            return result;
        }
        /// <summary>
        /// Unlike FromPinned, this uses the pinned value from GetObjectFromStableRef directly, with
        /// no CreateNewRef call and no zero check.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository(new global::CodeGen.RepositoriesAssetStatusRepository__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            // A missing source or a zero pointer gives null. Otherwise the new wrapper is built on
            // a reference from CreateNewRef rather than on the source's own handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository(new global::CodeGen.RepositoriesAssetStatusRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Yields a second wrapper over the same native object on its own reference from
        /// CreateNewRef. It returns null if this wrapper's pinned pointer is zero.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository? CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Every query method opens with this disposed check, so a released handle never reaches
        /// the bridge. The converter lambda calls CreateNewRef for each native element, so each
        /// model wrapper holds a reference of its own.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel> AllAssetStatuses() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.AllAssetStatuses(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel(new global::CodeGen.ModelsAssetAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel> AllAssetStatusesForStepSetIds(global::System.Collections.Generic.IList<string> statusStepSetIds) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            // Converts the C# string list into a native list, passing each element through
            // ToKotlinNullable. The using declaration keeps this temporary alive through the
            // native call below and disposes it when the method returns.
            using var _statusStepSetIds = statusStepSetIds.ToKotlin<string, global::CodeGen.KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.AllAssetStatusesForStepSetIds(this.pointer.Ref, _statusStepSetIds.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel(new global::CodeGen.ModelsAssetAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        
        /// <summary>
        /// uid must not be null. Its pointer field is read directly, so a null uid throws
        /// NullReferenceException, but only after the disposed check has passed.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel> ForUid(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetStatusUid uid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.ForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusModel(new global::CodeGen.ModelsAssetAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// Same shape as AllAssetStatuses, but it calls the GG entry point and converts each
        /// element to GGAssetStatusModel.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel> GgAllAssetStatuses() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.GgAllAssetStatuses(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// GG counterpart of AllAssetStatusesForStepSetIds, with the same temporary list conversion
        /// and disposal at method exit.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel> GgAllAssetStatusesForStepSetIds(global::System.Collections.Generic.IList<string> statusStepSetIds) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            using var _statusStepSetIds = statusStepSetIds.ToKotlin<string, global::CodeGen.KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true));
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.GgAllAssetStatusesForStepSetIds(this.pointer.Ref, _statusStepSetIds.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        
        /// <summary>
        /// GG counterpart of ForUid, taking the same AssetStatusUid and following the same null
        /// rule.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel> GgForUid(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetStatusUid uid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusRepository.GgForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
    }
}
