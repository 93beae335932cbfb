/*
 * Wraps a handle to a location repository object and exposes queries over location records: full
 * lists, children of a parent, single lookups by uid, graph lookups that take a separator string,
 * and paged sources. Public methods return ListQueryWrapper or OneQueryWrapper objects whose
 * mappers turn each raw result into a GGLocationModel or NestedElementFilterModel holding a
 * reference from CreateNewRef. The three internal paged methods hand back the raw data-source
 * reference instead. Every query method throws ObjectDisposedException when the wrapper is
 * disposed before it reads pointer.Ref, and the cast helpers work as in the other repository
 * wrappers.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Shared;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Location;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
  public partial class GGLocationRepository : KotlinWrapper {
    /// <summary>
    /// Holds this wrapper's reference; GetPinned exposes it for type checks and OnDispose releases
    /// it.
    /// </summary>
    internal readonly KotlinRef<RepositoriesGGLocationRepository__Internal> pointer;

    internal GGLocationRepository(RepositoriesGGLocationRepository__Internal item)
    {
        pointer = new KotlinRef<RepositoriesGGLocationRepository__Internal>(item);
    }
    internal override IntPtr GetPinned() {
      return this.pointer.Pinned;
    }
    protected override void OnDispose() {
      this.pointer?.Dispose();
    }
    public override string ToString() {
      if (this.isDisposed) {
        return "[Disposed!] " + base.ToString();
      }
      return base.ToString();
    }


    /// <summary>
    /// Null is reported as castable, so TryCastFrom(null) reaches FromPinned(null) and returns
    /// null; non-null input is checked against the location repository type through
    /// Lib.instance.IsInstance.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
      if (other == null) {
        return true;
      }
      return Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.Type());
    }
    public static GGLocationRepository TryCastFrom(KotlinWrapper other) {
      if (IsCastableFrom(other)) {
        return FromPinned(other);
      }
      return null;
    }
    public static GGLocationRepository CastFrom(KotlinWrapper other) {
      if (other == null) {
        return null;
      }
      var cast = TryCastFrom(other);
      if (cast == null) {
        throw new InvalidCastException("Cannot cast from " + other.GetType() +" to GGLocationRepository");
      }
      return cast;
    }
    internal static GGLocationRepository FromStableRef(IntPtr stableRef) {
      var obj = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef);
      return new GGLocationRepository(new RepositoriesGGLocationRepository__Internal {pinned = obj.pinned});
    }
    /// <summary>
    /// Both a missing object and a zero handle yield null rather than a wrapper around nothing.
    /// </summary>
    internal static GGLocationRepository FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null) return null;
      if (kotlinPinned.Pinned == IntPtr.Zero) return null;
      return new GGLocationRepository(new RepositoriesGGLocationRepository__Internal {pinned = kotlinPinned.CreateNewRef()});
    }
    /// <summary>
    /// Goes through FromPinned, so the copy holds its own reference from CreateNewRef and is
    /// disposed separately from this wrapper.
    /// </summary>
    public GGLocationRepository CreateNewRef() {
      return FromPinned(this);
    }
    public ListQueryWrapper<GGLocationModel> AllLocations() {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return new ListQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.AllLocations(pointer.Ref).Wrap<ListQuery__Internal>(), x => {
        return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
    /// <summary>
    /// graphSeparator is passed through unchanged; each result row becomes a
    /// NestedElementFilterModel rather than a GGLocationModel.
    /// </summary>
    public ListQueryWrapper<NestedElementFilterModel> AllSubLocationsForUid(GGLocationUid locationUid, string graphSeparator) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return new ListQueryWrapper<NestedElementFilterModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.AllSubLocationsForUid(pointer.Ref, locationUid.pointer.Ref, graphSeparator).Wrap<ListQuery__Internal>(), x => {
        return new NestedElementFilterModel(new ModelsSharedNestedElementFilterModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
    public OneQueryWrapper<GGLocationModel> GgForUid(GGLocationUid uid) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return new OneQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GgForUid(pointer.Ref, uid.pointer.Ref).Wrap<OneQuery__Internal>(), x => {
        return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
    /// <summary>
    /// Unlike GgForUid, this lookup also sends a separator string; both wrap a single-value query
    /// mapped to GGLocationModel.
    /// </summary>
    public OneQueryWrapper<GGLocationModel> GgGraphForUid(GGLocationUid uid, string separator) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return new OneQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GgGraphForUid(pointer.Ref, uid.pointer.Ref, separator).Wrap<OneQuery__Internal>(), x => {
        return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
    /// <summary>
    /// Returns the raw paging data-source reference instead of a query wrapper, and pageSize is
    /// forwarded without a range check; the returned reference is neither kept nor disposed here,
    /// so the caller is responsible for it.
    /// </summary>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgInitialLocations(int pageSize) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GgInitialLocations(pointer.Ref, pageSize).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    /// <summary>
    /// Paged counterpart of LocationsForParent, taking a page size and a graph separator as well as
    /// the parent id.
    /// </summary>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgLocationsForParent(string parentId, int pageSize, string graphSeparator) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GgLocationsForParent(pointer.Ref, parentId, pageSize, graphSeparator).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    /// <summary>
    /// Passes query, pageSize and graphSeparator through unchanged and, like the other paged
    /// methods, leaves the returned reference to the caller.
    /// </summary>
    internal KotlinRef<UtilityPagingQueryDataSource__Internal> GgSearchLocations(string query, int pageSize, string graphSeparator) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GgSearchLocations(pointer.Ref, query, pageSize, graphSeparator).Wrap<UtilityPagingQueryDataSource__Internal>();
    }
    public ListQueryWrapper<GGLocationModel> GraphForLocations(IList<GGLocationUid> locations, string graphSeparator) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      // Converts the uid list into a temporary list, pairing each uid's pointer with false; the
      // using block disposes that list when the method returns, after the query wrapper has been
      // built from it, so the query call has to stay inside the block.
      using (var _locations = locations.ToKotlin(genericParam => (genericParam.pointer, false))) {
        return new ListQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.GraphForLocations(pointer.Ref, _locations.Ref, graphSeparator).Wrap<ListQuery__Internal>(), x => {
          return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
        });
      }

    }
    /// <summary>
    /// Returns top-level locations in the database without any parents
    /// </summary>
    public ListQueryWrapper<GGLocationModel> InitialLocations() {
      // Unlike its paged variant GgInitialLocations, this takes no page size and wraps a single
      // list query.
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      return new ListQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.InitialLocations(pointer.Ref).Wrap<ListQuery__Internal>(), x => {
        return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
    /// <summary>
    /// Returns all locations in the database with the given parentId
    /// </summary>
    public ListQueryWrapper<GGLocationModel> LocationsForParent(string parentId) {
      if (isDisposed) throw new ObjectDisposedException("GGLocationRepository", "Accessing disposed object");
      // parentId is a plain string rather than a GGLocationUid, so it is forwarded as is, with no
      // null or format check here.
      return new ListQueryWrapper<GGLocationModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGLocationRepository.LocationsForParent(pointer.Ref, parentId).Wrap<ListQuery__Internal>(), x => {
        return new GGLocationModel(new ModelsLocationGGLocationModel__Internal {pinned = CodeGen.PinnedExtensions.CreateNewRef(x)});
      });
    }
  }
}
