/*
 * Wraps a native repository of asset status step sets so C# code can request them as queries. One
 * KotlinRef handle is kept for the wrapper's life. Each query method checks the disposed flag,
 * then passes that handle and any uid handle to the matching function on Lib.instance. It returns
 * a ListQueryWrapper or OneQueryWrapper whose converter wraps every native result on a new
 * reference, as an AssetStatusStepSetModel, GGAssetStatusStepSetModel or CompleteAssetStatusSet
 * depending on the method. Instances come only from FromPinned, FromStableRef or the cast helpers,
 * which check the native type first.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Photo;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories;
using System;
using System.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    using RefCountedDisposable__Internal = global::CodeGen.RefCountedDisposable__Internal;
    public partial class AssetStatusStepSetRepository : global::CodeGen.KotlinWrapper {
        /// <summary>
        /// Native handle owned by this wrapper. It is read by GetPinned and every query, released
        /// by OnDispose, and assigned only in the constructor.
        /// </summary>
        internal readonly global::CodeGen.KotlinRef<global::CodeGen.RepositoriesAssetStatusStepSetRepository__Internal> pointer;

        /// <summary>
        /// Internal constructor. The handle is taken as given, so FromPinned and FromStableRef
        /// decide which reference the wrapper ends up owning.
        /// </summary>
        internal AssetStatusStepSetRepository(global::CodeGen.RepositoriesAssetStatusStepSetRepository__Internal item)
        {
            pointer = new global::CodeGen.KotlinRef<global::CodeGen.RepositoriesAssetStatusStepSetRepository__Internal>(item);
        }
        internal override nint GetPinned() => this.pointer.Pinned;
        /// <summary>
        /// Releases the handle. The null-conditional keeps disposal from throwing if the field is
        /// null.
        /// </summary>
        protected override void OnDispose() => this.pointer?.Dispose();
        public override string ToString() {
            // Disposed wrappers get a prefixed text form instead of an exception, so they can
            // still be logged.
            if (this.isDisposed) return "[Disposed!] " + base.ToString();
            return base.ToString();
        }
        /// <summary>
        /// Null counts as castable here. Any other wrapper must hold a native object that is an
        /// instance of the step set repository type. Example: an AssetStatusRepository wrapper
        /// would fail this check.
        /// </summary>
        public static bool IsCastableFrom(global::CodeGen.KotlinWrapper? other) => (other == null || global::CodeGen.Lib.instance.IsInstance(other.GetPinned(), global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.Type()));
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository? TryCastFrom(global::CodeGen.KotlinWrapper? other) {
            // A null source passes IsCastableFrom and then comes back as null from FromPinned, so
            // this method never throws.
            if (IsCastableFrom(other)) return FromPinned(other);
            return null;
        }
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository? CastFrom(global::CodeGen.KotlinWrapper? other) {
            // Returns null before any type check, so a null source can never produce the
            // InvalidCastException below.
            if (other == null) return null;
            var result = TryCastFrom(other);
            // Also thrown when the type check passes but FromPinned returns null for a zero pinned
            // pointer.
            if (result == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetStatusStepSetRepository");
            return result;
        }
        /// <summary>
        /// Builds the wrapper straight from the object returned for the stable ref. It uses that
        /// pinned value as is, without CreateNewRef and without the zero check that FromPinned
        /// does.
        /// </summary>
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository FromStableRef(nint stableRef) => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository(new global::CodeGen.RepositoriesAssetStatusStepSetRepository__Internal { pinned = global::CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        internal static global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository? FromPinned(global::CodeGen.IKotlinPinned? kotlinPinned) {
            // Null or zero-pointer sources give null. Otherwise the wrapper is built on a fresh
            // reference from CreateNewRef instead of on the source's handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
            return new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository(new global::CodeGen.RepositoriesAssetStatusStepSetRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        /// <summary>
        /// Another wrapper over the same native object with its own reference. It is null when this
        /// wrapper's pinned pointer is zero.
        /// </summary>
        public global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository? CreateNewRef() => FromPinned(this);
        /// <summary>
        /// Takes no arguments, so the only precondition is that the wrapper is not disposed;
        /// otherwise ObjectDisposedException is thrown before the bridge is called. The converter
        /// builds one AssetStatusStepSetModel per native element, each on a new reference.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel> AllAssetStatusStepSets() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.AllAssetStatusStepSets(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel(new global::CodeGen.ModelsAssetAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// Calls a different bridge function than AllAssetStatusStepSets but returns the same model
        /// type. The two result sets cannot be told apart by type alone.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel> AllDefaultAssetStatusSteps() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.AllDefaultAssetStatusSteps(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel(new global::CodeGen.ModelsAssetAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        
        /// <summary>
        /// Takes an AssetStatusStepSetUid, not the AssetStatusUid used by the status repository. A
        /// null uid throws NullReferenceException when its pointer field is read, after the
        /// disposed check.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel> ForUid(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetStatusStepSetUid uid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.ForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetStatusStepSetModel(new global::CodeGen.ModelsAssetAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        
        /// <summary>
        /// Looks up by AssetUid and returns a single-item query of CompleteAssetStatusSet rather
        /// than a step set model. The same null rule applies to uid.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet> GetStatusSetByAssetUid(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetUid uid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GetStatusSetByAssetUid(this.pointer.Ref, uid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet(new global::CodeGen.AssetsModelsCompleteAssetStatusSet__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// GG variant of AllAssetStatusStepSets: same disposed check and handle, a different bridge
        /// function, and elements converted to GGAssetStatusStepSetModel.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel> GgAllAssetsStatusStepSets() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgAllAssetsStatusStepSets(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// GG variant of AllDefaultAssetStatusSteps. Each native element is wrapped as
        /// GGAssetStatusStepSetModel on its own reference.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel> GgAllDefaultAssetStatusSteps() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgAllDefaultAssetStatusSteps(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        
        /// <summary>
        /// GG variant of ForUid. It takes the same AssetStatusStepSetUid, so a null uid fails the
        /// same way.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel> GgForUid(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetStatusStepSetUid uid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetStatusStepSetModel(new global::CodeGen.ModelsAssetGoldenGateGGAssetStatusStepSetModel__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// Returns a list of CompleteAssetStatusSet, the same type GetStatusSetByAssetUid returns
        /// singly, so the element converter is identical.
        /// </summary>
        public global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet> GgGetAllStatusSet() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.ListQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgGetAllStatusSet(this.pointer.Ref).Wrap<global::CodeGen.ListQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet(new global::CodeGen.AssetsModelsCompleteAssetStatusSet__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// Needs no argument beyond this wrapper's handle. The native result is wrapped as
        /// OneQuery__Internal and converted to a CompleteAssetStatusSet.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet> GgGetDefaultStatusStepSet() {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgGetDefaultStatusStepSet(this.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet(new global::CodeGen.AssetsModelsCompleteAssetStatusSet__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
        /// <summary>
        /// Keyed by AssetCategoryUid. A null categoryUid throws NullReferenceException after the
        /// disposed check, because categoryUid.pointer is read before the bridge call.
        /// </summary>
        public global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet> GgGetStatusSetByCategory(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.AssetCategoryUid categoryUid) {
            if (this.isDisposed) throw new System.ObjectDisposedException(nameof(global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories.AssetStatusStepSetRepository), "Accessing disposed object");
            return new global::DordeTor.Foundation.OneQueryWrapper<global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet>(global::CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetStatusStepSetRepository.GgGetStatusSetByCategory(this.pointer.Ref, categoryUid.pointer.Ref).Wrap<global::CodeGen.OneQuery__Internal>(), x => new global::DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Assets.Models.CompleteAssetStatusSet(new global::CodeGen.AssetsModelsCompleteAssetStatusSet__Internal { pinned = ((global::CodeGen.IKotlinPinned)x).CreateNewRef() }));
        }
        
    }
}
