/*
 * Gives managed code a handle to a native custom attribute category repository, with cast helpers
 * and four queries: list all or fetch one by uid, each in a plain and a GG form. A wrapper is made
 * by FromPinned from an existing pinned object or by FromStableRef from a stable reference.
 * Queries refuse to run once isDisposed is set; otherwise they forward pointer.Ref and return
 * ListQueryWrapper or OneQueryWrapper objects that turn raw items into models.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
	public partial class AssetCustomAttributeCategoryRepository : CodeGen.KotlinWrapper {
		/// <summary>
		/// Owned by this wrapper and released in OnDispose.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesAssetCustomAttributeCategoryRepository__Internal> pointer;

		internal AssetCustomAttributeCategoryRepository(CodeGen.RepositoriesAssetCustomAttributeCategoryRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesAssetCustomAttributeCategoryRepository__Internal>(item);
		}
		
		internal override System.IntPtr GetPinned() {
			return pointer.Pinned;
		}
		
		/// <summary>
		/// Releases only the handle this wrapper holds; wrappers made by CreateNewRef or FromPinned
		/// carry their own.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
		}
		
		public override string ToString() {
			if (isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		
		/// <summary>
		/// Null passes the check; a non-null wrapper is checked by the native IsInstance call
		/// against this repository's type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeCategoryRepository.Type());
		}
		public static AssetCustomAttributeCategoryRepository TryCastFrom(CodeGen.KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return FromPinned(other);
			}
			return null;
		}
		/// <summary>
		/// The early null return keeps a null argument from reaching the throw below; only a
		/// non-null wrapper that fails the cast raises InvalidCastException.
		/// </summary>
		public static AssetCustomAttributeCategoryRepository CastFrom(CodeGen.KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var casted = TryCastFrom(other);
			if (casted == null) {
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetCustomAttributeCategoryRepository");
			}
			return casted;
		}
		
		/// <summary>
		/// The stable reference is resolved by the native root object and its pinned value used as
		/// is.
		/// </summary>
		internal static AssetCustomAttributeCategoryRepository FromStableRef(System.IntPtr stableRef) {
			return new AssetCustomAttributeCategoryRepository(new CodeGen.RepositoriesAssetCustomAttributeCategoryRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}
		/// <summary>
		/// Null or a zero Pinned gives null; otherwise the wrapper keeps the value of the source's
		/// CreateNewRef.
		/// </summary>
		internal static AssetCustomAttributeCategoryRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
				return null;
			}
			return new AssetCustomAttributeCategoryRepository(new CodeGen.RepositoriesAssetCustomAttributeCategoryRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		public AssetCustomAttributeCategoryRepository CreateNewRef() {
			return FromPinned(this);
		}


		/* asset custom attribute categories */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel> AllAssetCustomAttributesCategories() {
			// A disposed repository throws ObjectDisposedException naming
			// AssetCustomAttributeCategoryRepository.
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeCategoryRepository", "Accessing disposed object");
			}
			// The native list result is wrapped as ListQuery__Internal, and the lambda creates an
			// AssetCustomAttributeCategoryModel from x.CreateNewRef().
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeCategoryRepository.AllAssetCustomAttributesCategories(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel(new CodeGen.ModelsAssetAssetCustomAttributeCategoryModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel> ForUid(AssetCustomAttributeCategoryUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeCategoryRepository", "Accessing disposed object");
			}
			// A null uid throws NullReferenceException when its pointer is read; a live one has
			// its Ref passed with this repository's Ref.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeCategoryRepository.ForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeCategoryModel(new CodeGen.ModelsAssetAssetCustomAttributeCategoryModel__Internal { pinned = x.CreateNewRef() }));
		}


		/* GG asset custom attribute categories */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel> GgAllAssetCustomAttributesCategories() {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeCategoryRepository", "Accessing disposed object");
			}
			// Uses the GG native function and builds GGAssetCustomAttributeCategoryModel instead
			// of the plain model.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeCategoryRepository.GgAllAssetCustomAttributesCategories(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel(new CodeGen.ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel> GgForUid(AssetCustomAttributeCategoryUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeCategoryRepository", "Accessing disposed object");
			}
			// Shares the uid type with ForUid, so the same uid can fetch either model form.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeCategoryRepository.GgForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeCategoryModel(new CodeGen.ModelsAssetGoldenGateGGAssetCustomAttributeCategoryModel__Internal { pinned = x.CreateNewRef() }));
		}
	}
}
