using System;
using System.Collections.Generic;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Shared;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
  
  public partial class AssetCategoryRepository : KotlinWrapper
  {
    /// <summary>
    /// Handle to the native category repository, owned by this wrapper. It is released in OnDispose
    /// and passed by Ref to every native call.
    /// </summary>
    internal readonly KotlinRef<RepositoriesAssetCategoryRepository__Internal> pointer;

    internal AssetCategoryRepository(RepositoriesAssetCategoryRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesAssetCategoryRepository__Internal>(item);
    }
    
    internal override IntPtr GetPinned() => this.pointer.Pinned;
    
    protected override void OnDispose() => this.pointer?.Dispose();
    
    
    public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    
    
    /// <summary>
    /// A null argument counts as castable, so TryCastFrom and CastFrom both return null for null
    /// and never throw for it.
    /// </summary>
    public static Boolean IsCastableFrom(KotlinWrapper other) => 
      other == null 
      ? true 
      : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.Type());
    
    public static AssetCategoryRepository TryCastFrom(KotlinWrapper other) => 
      AssetCategoryRepository.IsCastableFrom(other) 
      ? AssetCategoryRepository.FromPinned(other) 
      : null;
    
    /// <summary>
    /// Throws InvalidCastException only when a non-null wrapper fails the native type check.
    /// </summary>
    public static AssetCategoryRepository CastFrom(KotlinWrapper other) =>
      other == null
      ? null
      : AssetCategoryRepository.TryCastFrom(other)
      ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetCategoryRepository");
    
    internal static AssetCategoryRepository FromStableRef(IntPtr stableRef) => 
      new AssetCategoryRepository(new RepositoriesAssetCategoryRepository__Internal(){pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
    
    /// <summary>
    /// A null wrapper or zero pinned handle gives null. Otherwise the new wrapper holds its own
    /// reference and must be disposed separately from the source.
    /// </summary>
    internal static AssetCategoryRepository FromPinned(IKotlinPinned kotlinPinned) => 
      kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
      ? null
      : new AssetCategoryRepository(new RepositoriesAssetCategoryRepository__Internal(){pinned = kotlinPinned.CreateNewRef()});
    
    /// <summary>
    /// The copy keeps its own reference and can outlive this wrapper.
    /// </summary>
    public AssetCategoryRepository CreateNewRef() => AssetCategoryRepository.FromPinned(this);
    /// <summary>
    /// Reads for all asset categories
    /// </summary>
    ///
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<AssetCategoryModel> AllAssetCategories()
    {
      // This check comes before any native call, so a disposed repository throws instead of
      // passing a released pointer.
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// The wrapper gets the native list query plus a factory. The factory takes a new reference
    	// for each item, so models returned to callers own their handles.
    	return new ListQueryWrapper<AssetCategoryModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.AllAssetCategories(this.pointer.Ref).Wrap<ListQuery__Internal>(),
        x => new AssetCategoryModel(new ModelsAssetAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads in all category uids in an asset graph
    /// </summary>
    ///
    /// <param name="assetUid">Uid of the asset</param>
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<AssetCategoryUid> AllCategoriesByAssetUid(AssetUid assetUid)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// The assetUid handle is read here and must not be disposed. A null assetUid throws
    	// NullReferenceException before any native call.
    	return new ListQueryWrapper<AssetCategoryUid>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.AllCategoriesByAssetUid(this.pointer.Ref, assetUid.pointer.Ref).Wrap<ListQuery__Internal>(),
        x => new AssetCategoryUid(new CodeGen.AssetCategoryUid__Internal{pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads all sub categories for a uid
    /// </summary>
    ///
    /// <param name="categoryId">Uid of the category</param>
    /// <param name="graphSeparator">The graph separator</param>
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<NestedElementFilterModel> AllSubCategoriesForUid(AssetCategoryUid categoryId, String graphSeparator)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// graphSeparator is passed to the native side unchanged. This wrapper does not validate
    	// it.
    	return new ListQueryWrapper<NestedElementFilterModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.AllSubCategoriesForUid(this.pointer.Ref, categoryId.pointer.Ref, graphSeparator).Wrap<ListQuery__Internal>(),
        x => new NestedElementFilterModel(new ModelsSharedNestedElementFilterModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads for an Asset Category model by Asset category id
    /// </summary>
    ///
    /// <param name="uid">Uid of the asset category</param>
    /// <returns>OneQueryWrapper</returns>
    public OneQueryWrapper<AssetCategoryModel> ForUid(AssetCategoryUid uid)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// Single-result query. Its items are wrapped with a new reference, like the list queries.
    	return new OneQueryWrapper<AssetCategoryModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.ForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
        x => new AssetCategoryModel(new ModelsAssetAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads for all asset categories with golden gate models
    /// </summary>
    ///
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<GGAssetCategoryModel> GgAllAssetCategories()
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	return new ListQueryWrapper<GGAssetCategoryModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgAllAssetCategories(this.pointer.Ref).Wrap<ListQuery__Internal>(),
        x => new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads all golden gate custom attribute models for an asset category.
    /// </summary>
    ///
    /// <param name="categoryId">The category id.</param>
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<GGAssetCustomAttributeModel> GgAllCustomAttributesForCategory(AssetCategoryUid categoryId)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	return new ListQueryWrapper<GGAssetCustomAttributeModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgAllCustomAttributesForCategory(this.pointer.Ref, categoryId.pointer.Ref).Wrap<ListQuery__Internal>(),
        x => new GGAssetCustomAttributeModel(new ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads select asset categories as paginated using an parent uid.
    /// </summary>
    ///
    /// <param name="parentId">The parent uid.</param>
    /// <param name="pageSize">Number of items returned per page.</param>
    /// <param name="graphSeparator">The graph separator.</param>
    /// <returns>PagingQueryDataSource. this should not leak to the client.</returns>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgAssetCategoriesForParent(String parentId, Int32 pageSize, String graphSeparator)
    {
      // Internal because the raw paging data source is meant to stay inside the library. The
      // caller owns the returned KotlinRef and must dispose it.
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// parentId is a plain string here, unlike the typed uids used elsewhere. pageSize is
    	// forwarded without a range check.
    	return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgAssetCategoriesForParent(this.pointer.Ref, parentId, pageSize, graphSeparator).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    /// <summary>
    /// Reads for an Asset Category model by Asset category id
    /// </summary>
    ///
    /// <param name="uid">Uid of the asset category</param>
    /// <returns>OneQueryWrapper</returns>
    public OneQueryWrapper<GGAssetCategoryModel> GgForUid(AssetCategoryUid uid)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	return new OneQueryWrapper<GGAssetCategoryModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgForUid(this.pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(),
        x => new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads for an Asset Category model by Asset category id
    /// This will include as much of the graph as possible.
    /// </summary>
    ///
    /// <param name="uid">Uid of the asset category</param>
    /// <param name="separator">The separator for the graph</param>
    /// <returns>OneQueryWrapper</returns>
    public OneQueryWrapper<GGAssetCategoryModel> GgGraphForUid(AssetCategoryUid uid, String separator)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	return new OneQueryWrapper<GGAssetCategoryModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgGraphForUid(this.pointer.Ref, uid.pointer.Ref, separator).Wrap<OneQuery__Internal>(),
        x => new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
    /// <summary>
    /// Reads select asset categories as paginated
    /// </summary>
    ///
    /// <param name="pageSize">Number of items returned per page.</param>
    /// <returns>PagingQueryDataSource. this should not leak to the client.</returns>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgInitialAssetCategories(Int32 pageSize)
    {
      // Internal, and the caller owns and disposes the returned paging source. pageSize goes to
      // the native side unchecked, so zero or negative values are handled there.
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgInitialAssetCategories(this.pointer.Ref, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    /// <summary>
    /// Reads select asset categories as paginated using a query.
    /// </summary>
    ///
    /// <param name="query">The query string.</param>
    /// <param name="pageSize">Number of items returned per page.</param>
    /// <param name="graphSeparator">The graph separator.</param>
    /// <returns>PagingQueryDataSource. this should not leak to the client.</returns>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgSearchAssetCategories(String query, Int32 pageSize, String graphSeparator)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// query and graphSeparator are forwarded as given. The caller disposes the returned
    	// KotlinRef.
    	return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GgSearchAssetCategories(this.pointer.Ref, query, pageSize, graphSeparator).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    /// <summary>
    /// Reads the asset category graph with golden gate models for the given categories.
    /// </summary>
    ///
    /// <param name="categories">List of AssetCategoryUids.</param>
    /// <param name="graphSeparator">The graph separator.</param>
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<GGAssetCategoryModel> GraphForCategories(IList<AssetCategoryUid> categories, String graphSeparator)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// The native copy of the category list lives only for this block. The query returned
    	// inside it must not rely on _categories after disposal.
    	using (var _categories = categories.ToKotlin(genericParam => (genericParam.pointer, false)))
      {
        // Return inside using still disposes _categories before the caller gets the wrapper.
        return new ListQueryWrapper<GGAssetCategoryModel>(
          Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.GraphForCategories(this.pointer.Ref, _categories.Ref, graphSeparator).Wrap<ListQuery__Internal>(),
          x => new GGAssetCategoryModel(new ModelsAssetGoldenGateGGAssetCategoryModel__Internal(){pinned = x.CreateNewRef()})
        );
      }
    }
    /// <summary>
    /// Checks whether the category has child categories.
    /// </summary>
    ///
    /// <param name="uid">Uid of the category</param>
    /// <returns>boolean value</returns>
    public bool HasCategoryChildren(String uid)
    {
      // uid here is a raw string rather than an AssetCategoryUid.
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// This is a synchronous boolean call, not a query wrapper, so it does not update when data
    	// changes later.
    	return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.HasCategoryChildren(this.pointer.Ref, uid);
    }
    /// <summary>
    /// Checks if there exist asset categories for a project.
    /// </summary>
    ///
    /// <returns>true if asset categories exist</returns>
    public bool IsProjectSetup()
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// Returns true when the project has any asset categories. It is synchronous, like
    	// HasCategoryChildren.
    	return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.IsProjectSetup(this.pointer.Ref);
    }
    /// <summary>
    /// Reads golden gate custom attribute models found through the categories of the given category.
    /// </summary>
    ///
    /// <param name="categoryId">The category id.</param>
    /// <returns>ListQueryWrapper</returns>
    public ListQueryWrapper<GGAssetCustomAttributeModel> SeekCustomAttributesThroughCategories(AssetCategoryUid categoryId)
    {
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetCategoryRepository", "Accessing disposed object");
    	}
      
    	// Same item-wrapping pattern as GgAllCustomAttributesForCategory. Each item gets its own
    	// reference.
    	return new ListQueryWrapper<GGAssetCustomAttributeModel>(
        Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetCategoryRepository.SeekCustomAttributesThroughCategories(this.pointer.Ref, categoryId.pointer.Ref).Wrap<ListQuery__Internal>(),
        x => new GGAssetCustomAttributeModel(new ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal(){pinned = x.CreateNewRef()})
      );
    }
  }
}
