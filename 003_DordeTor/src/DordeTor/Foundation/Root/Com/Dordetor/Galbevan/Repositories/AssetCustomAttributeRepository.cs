/*
 * Presents a native custom attribute repository to managed code, offering plain and GG queries
 * plus a GG name search, all returned as query wrappers. Casting and copying run through
 * IsCastableFrom, TryCastFrom and FromPinned, and a stable reference can also be turned into a
 * wrapper through FromStableRef. Each query checks isDisposed before touching pointer, forwards
 * its arguments to the native repository function of the same name, and wraps the result with a
 * lambda that builds the model type from a raw item's CreateNewRef value.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
	public partial class AssetCustomAttributeRepository : CodeGen.KotlinWrapper {
		/// <summary>
		/// Its Pinned value identifies the native object for IsInstance checks; its Ref is the
		/// first argument of every native query.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesAssetCustomAttributeRepository__Internal> pointer;

		internal AssetCustomAttributeRepository(CodeGen.RepositoriesAssetCustomAttributeRepository__Internal item)
		{
		    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesAssetCustomAttributeRepository__Internal>(item);
		}
		
		internal override System.IntPtr GetPinned() {
			return pointer.Pinned;
		}
		
		/// <summary>
		/// Disposing the KotlinRef ends this wrapper's use of the handle; queries then throw
		/// because isDisposed is set.
		/// </summary>
		protected override void OnDispose() {
			pointer?.Dispose();
		}
		
		/// <summary>
		/// Lets a disposed wrapper still be printed, prefixed with "[Disposed!] ".
		/// </summary>
		public override string ToString() {
			if (isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return base.ToString();
		}
		
		/// <summary>
		/// Returns true for null without a native call; for a non-null wrapper the result comes
		/// from IsInstance against this repository's native type.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
			return other == null || CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.Type());
		}
		public static AssetCustomAttributeRepository TryCastFrom(CodeGen.KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return FromPinned(other);
			}
			return null;
		}
		/// <summary>
		/// For example, passing a wrapper of another repository type fails IsCastableFrom,
		/// TryCastFrom returns null, and InvalidCastException is thrown.
		/// </summary>
		public static AssetCustomAttributeRepository CastFrom(CodeGen.KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			var casted = TryCastFrom(other);
			if (casted == null) {
				throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to AssetCustomAttributeRepository");
			}
			return casted;
		}
		
		/// <summary>
		/// No null or zero check is made here, and the resolved object's pinned value is stored
		/// without CreateNewRef.
		/// </summary>
		internal static AssetCustomAttributeRepository FromStableRef(System.IntPtr stableRef) {
			return new AssetCustomAttributeRepository(new CodeGen.RepositoriesAssetCustomAttributeRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		}
		/// <summary>
		/// Any KotlinWrapper can be passed as the source, as TryCastFrom does; a missing source or
		/// zero Pinned yields null.
		/// </summary>
		internal static AssetCustomAttributeRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
				return null;
			}
			return new AssetCustomAttributeRepository(new CodeGen.RepositoriesAssetCustomAttributeRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Builds a second wrapper over the same native object via FromPinned; it returns null when
		/// this wrapper's pinned value is zero.
		/// </summary>
		public AssetCustomAttributeRepository CreateNewRef() {
			return FromPinned(this);
		}


		/* asset custom attributes */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel> AllAssetCustomAttributes() {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeRepository", "Accessing disposed object");
			}
			// The lambda builds an AssetCustomAttributeModel from x.CreateNewRef() for
			// ListQueryWrapper to use on raw items.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.AllAssetCustomAttributes(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel(new CodeGen.ModelsAssetAssetCustomAttributeModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel> ForUid(AssetCustomAttributeUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeRepository", "Accessing disposed object");
			}
			// A null uid fails with NullReferenceException on uid.pointer, after the disposed
			// check has passed.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.ForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.AssetCustomAttributeModel(new CodeGen.ModelsAssetAssetCustomAttributeModel__Internal { pinned = x.CreateNewRef() }));
		}


		/* GG asset custom attributes */ 
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> GgAllAssetCustomAttributes() {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeRepository", "Accessing disposed object");
			}
			// The GG list uses its own native function and model internal type,
			// GGAssetCustomAttributeModel.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.GgAllAssetCustomAttributes(pointer.Ref).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel(new CodeGen.ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> GgForUid(AssetCustomAttributeUid uid) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeRepository", "Accessing disposed object");
			}
			// Returns a OneQueryWrapper of the GG model for the given uid, wrapping the native
			// result as OneQuery__Internal.
			return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.GgForUid(pointer.Ref, uid.pointer.Ref).Wrap<CodeGen.OneQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel(new CodeGen.ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal { pinned = x.CreateNewRef() }));
		}
		
		/// <summary>
		/// Only the GG form offers a name search; its results use the same GG model as
		/// GgAllAssetCustomAttributes.
		/// </summary>
		public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel> GgSearchCustomAttributesByName(string query) {
			if (isDisposed) {
				throw new System.ObjectDisposedException("AssetCustomAttributeRepository", "Accessing disposed object");
			}
			// The query string is handed to the native search as given, with no trimming or null
			// check here.
			return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCustomAttributeRepository.GgSearchCustomAttributesByName(pointer.Ref, query).Wrap<CodeGen.ListQuery__Internal>(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate.GGAssetCustomAttributeModel(new CodeGen.ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal { pinned = x.CreateNewRef() }));
		}
	}
}
