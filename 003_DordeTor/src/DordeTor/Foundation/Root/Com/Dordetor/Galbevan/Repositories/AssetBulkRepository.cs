/*
 * Wraps a native Kotlin repository object in a disposable C# handle and forwards one
 * bulk-modification call to it. Instances are built through FromPinned or FromStableRef, which
 * hold the internal struct in a KotlinRef. The cast helpers check the Kotlin runtime type before
 * wrapping. PerformBulkModification converts the managed list to a Kotlin list, calls the native
 * function, and rewraps each returned element, with both temporary Kotlin handles disposed by
 * using blocks.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Asset.GoldenGate;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories
{
  
  public partial class AssetBulkRepository : KotlinWrapper
  {
    internal readonly KotlinRef<RepositoriesAssetBulkRepository__Internal> pointer;

    internal AssetBulkRepository(RepositoriesAssetBulkRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesAssetBulkRepository__Internal>(item);
    }
    
    internal override IntPtr GetPinned() => this.pointer.Pinned;
    
    protected override void OnDispose() => this.pointer?.Dispose();
    
    
    public override string ToString() => this.isDisposed ? "[Disposed!] " + base.ToString() : base.ToString();
    
    
    /// <summary>
    /// A null argument counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
    /// returns null instead of failing.
    /// </summary>
    public static Boolean IsCastableFrom(KotlinWrapper other) => 
      other == null 
      ? true 
      : Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetBulkRepository.Type());
    
    public static AssetBulkRepository TryCastFrom(KotlinWrapper other) => 
      AssetBulkRepository.IsCastableFrom(other) 
      ? AssetBulkRepository.FromPinned(other) 
      : null;
    
    /// <summary>
    /// Null input yields null; a non-null object of the wrong Kotlin type throws
    /// InvalidCastException.
    /// </summary>
    public static AssetBulkRepository CastFrom(KotlinWrapper other) =>
      other == null
      ? null
      : AssetBulkRepository.TryCastFrom(other)
      ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to AssetBulkRepository");
    
    internal static AssetBulkRepository FromStableRef(IntPtr stableRef) => 
      new AssetBulkRepository(new RepositoriesAssetBulkRepository__Internal(){pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    
    
    /// <summary>
    /// A missing object or a zero pinned pointer gives null; otherwise a fresh reference is taken
    /// so the new wrapper's lifetime is independent of the source's.
    /// </summary>
    internal static AssetBulkRepository FromPinned(IKotlinPinned kotlinPinned) => 
      kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero
      ? null
      : new AssetBulkRepository(new RepositoriesAssetBulkRepository__Internal(){pinned = kotlinPinned.CreateNewRef()});
    
    public AssetBulkRepository CreateNewRef() => AssetBulkRepository.FromPinned(this);
    /// <summary>
    /// Performs the given asset bulk operations and returns the resulting list of operations.
    /// </summary>
    ///
    /// <param name="operations">The operations.</param>
    /// <returns>list of resulting operations</returns>
    public ImmutableList<AssetBulkOperation> PerformBulkModification(IList<AssetBulkOperation> operations)
    {
      // Calls on a disposed wrapper fail here before any native pointer is used.
      if (this.isDisposed)
    	{
    		throw new ObjectDisposedException("AssetBulkRepository", "Accessing disposed object");
    	}
      
    	using (var _operations = operations.ToKotlin(genericParam => (genericParam.pointer, false)))
      {
        using (var _result = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.assetBulkRepository.PerformBulkModification(this.pointer.Ref, _operations.Ref).Wrap<KotlinCollectionsList__Internal>())
        {
          // Each element takes its own new reference so it stays valid after _result is disposed
          // when this block exits.
          return _result.ToList<AssetBulkOperation>(x => new AssetBulkOperation(new ModelsAssetGoldenGateAssetBulkOperation__Internal(){pinned = x.CreateNewRef()}));
        }
      }
    }
  }
}
