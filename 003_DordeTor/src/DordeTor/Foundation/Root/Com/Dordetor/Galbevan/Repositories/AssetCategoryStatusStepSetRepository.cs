/*
 * Wraps a native repository handle and exposes its step-set lookups as query wrappers that yield
 * AssetCategoryStatusStepSetModel or GGAssetCategoryStatusStepSetModel objects. Instances come
 * from FromPinned or FromStableRef, and a cast from another KotlinWrapper runs IsCastableFrom,
 * then TryCastFrom, then FromPinned. Each query checks isDisposed, passes pointer.Ref and any uid
 * handle to the matching native call, and wraps the result with a lambda that builds a model from
 * a raw item's CreateNewRef value.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
	public partial class AssetCategoryStatusStepSetRepository : CodeGen.KotlinWrapper {
		/// <summary>
		/// GetPinned exposes this handle's Pinned value for type checks; the queries pass its Ref
		/// to native calls.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesAssetCategoryStatusStepSetRepository__Internal> pointer;

		internal AssetCategoryStatusStepSetRepository(CodeGen.RepositoriesAssetCategoryStatusStepSetRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesAssetCategoryStatusStepSetRepository__Internal>(item);
		}
		
		internal override System.IntPtr GetPinned() {
			return pointer.Pinned;
		}
		
		/// <summary>
		/// The null-conditional keeps disposal from throwing when the field is null.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
		}
		
		/// <summary>
		/// Marks disposal in the text instead of throwing, giving "[Disposed!] " followed by the
		/// base text.
		/// </summary>
		public override string ToString() {
			if (isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		
		/// <summary>
		/// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned and returns
		/// null. Otherwise the native side is asked whether other's pinned object is an instance of
		/// this repository type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.Type());
		}
		/// <summary>
		/// Returns null both when the type check fails and when FromPinned finds no usable pinned
		/// value; on success the result is a new wrapper, distinct from other.
		/// </summary>
		public static AssetCategoryStatusStepSetRepository TryCastFrom(CodeGen.KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return FromPinned(other);
			}
			return null;
		}
		/// <summary>
		/// Null in gives null out; any other null from TryCastFrom, from a wrong type or a zero
		/// pinned value, becomes InvalidCastException naming other's runtime type.
		/// </summary>
		public static AssetCategoryStatusStepSetRepository CastFrom(CodeGen.KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var casted = TryCastFrom(other);
			if (casted == null) {
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetCategoryStatusStepSetRepository");
			}
			return casted;
		}
		
		/// <summary>
		/// Unlike FromPinned, this stores the pinned value of the object from
		/// GetObjectFromStableRef directly, with no CreateNewRef call and no zero check.
		/// </summary>
		internal static AssetCategoryStatusStepSetRepository FromStableRef(System.IntPtr stableRef) {
			return new AssetCategoryStatusStepSetRepository(new CodeGen.RepositoriesAssetCategoryStatusStepSetRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}
		/// <summary>
		/// Returns null for a null source or a Pinned of IntPtr.Zero; otherwise the new wrapper
		/// stores the value of the source's CreateNewRef, not its Pinned pointer.
		/// </summary>
		internal static AssetCategoryStatusStepSetRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
				return null;
			}
			return new AssetCategoryStatusStepSetRepository(new CodeGen.RepositoriesAssetCategoryStatusStepSetRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Goes through FromPinned(this), so it yields null when this wrapper's pinned value is
		/// zero; it does not check isDisposed itself.
		/// </summary>
		public AssetCategoryStatusStepSetRepository CreateNewRef() {
			return FromPinned(this);
		}


		/* asset category status step sets */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel> AllAssetCategoryStatusStepSets() {
			// The check comes before pointer.Ref is read, so a disposed repository fails here
			// instead of reaching the native call.
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			// The lambda tells ListQueryWrapper how to turn a raw item x into a model whose pinned
			// handle is x.CreateNewRef().
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.AllAssetCategoryStatusStepSets(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel> AllAssetCategoryStatusStepSetsWithCategoryId(AssetCategoryUid categoryId) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			// A null categoryId throws NullReferenceException when its pointer is read, after the
			// disposed check.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.AllAssetCategoryStatusStepSetsWithCategoryId(pointer.Ref, categoryId.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel> ForUid(AssetCategoryStatusStepSetUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			// Same shape as the list queries, but the native result is wrapped as
			// OneQuery__Internal for the single step set matching uid.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.ForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}

		/* GG asset category status step sets */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel> GgAllAssetCategoryStatusStepSets() {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			// The GG queries call separate native functions and build
			// GGAssetCategoryStatusStepSetModel through its own internal type.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.GgAllAssetCategoryStatusStepSets(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel> GgAllAssetCategoryStatusStepSetsWithCategoryId(AssetCategoryUid categoryId) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.GgAllAssetCategoryStatusStepSetsWithCategoryId(pointer.Ref, categoryId.pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel> GgForUid(AssetCategoryStatusStepSetUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCategoryStatusStepSetRepository", "Accessing disposed object");
			}
			// Takes the same AssetCategoryStatusStepSetUid as ForUid but returns the GG model
			// type.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryStatusStepSetRepository.GgForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCategoryStatusStepSetModel(new CodeGen.ModelsAssetGoldenGateGGAssetCategoryStatusStepSetModel__Internal { pinned = x.CreateNewRef() }));
		}
	}
}
