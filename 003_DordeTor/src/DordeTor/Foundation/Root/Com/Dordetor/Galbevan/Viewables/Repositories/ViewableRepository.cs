/*
 * Exposes a native Kotlin viewable repository to .NET. Each method checks that the wrapper is not
 * disposed, passes the owned reference in pointer and its arguments to the matching function on
 * Lib.instance, and wraps the result. Multi-row results come back as ListQueryWrapper objects
 * whose item factory gives each element a new native reference of its own. Enum arguments are
 * converted to native values that are released as soon as the call returns. Type checks and casts
 * work as in the other wrappers: check the native type, then wrap a new reference.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Viewables.Repositories {
/// <summary>
/// Wraps <see cref="CodeGen.ViewablesRepositoriesViewableRepository__Internal"/>
/// </summary>
public partial class ViewableRepository : KotlinWrapper
{
    /// <summary>
    /// The only state this wrapper has. Every query method passes its Ref, and OnDispose releases
    /// it.
    /// </summary>
    internal readonly KotlinRef<ViewablesRepositoriesViewableRepository__Internal> pointer;

    internal ViewableRepository(ViewablesRepositoriesViewableRepository__Internal item)
    {
        pointer = new KotlinRef<ViewablesRepositoriesViewableRepository__Internal>(item);
    }

    internal override IntPtr GetPinned() => this.pointer.Pinned;
    protected override void OnDispose() => pointer?.Dispose();


    /// <summary>
    /// Falls back to the managed ToString in both branches; a disposed wrapper just gets a marker
    /// prefix.
    /// </summary>
    public override string ToString()
    {
        if (this.isDisposed)
        {
            return "[Disposed!] " + base.ToString();
        }
        return base.ToString();
    }

    /// <summary>
    /// Null counts as castable, so TryCastFrom(null) and CastFrom(null) both return null instead of
    /// throwing.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.Type());

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static ViewableRepository TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Casts an object of a subtype of KotlinWrapper to this type.
    /// </summary>
    public static ViewableRepository CastFrom(KotlinWrapper other)
    {
        // Null returns null. An InvalidCastException is thrown only when a non-null object fails
        // the native type check.
        if (other == null) { return null; }
        var res = TryCastFrom(other);
        if (res == null) { throw new InvalidCastException($"Cannot cast from {other.GetType()} to ViewableRepository"); }
        return res;
    }

    internal static ViewableRepository FromStableRef(IntPtr stableRef) => new ViewableRepository(new ViewablesRepositoriesViewableRepository__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    /// <summary>
    /// Returns null for a null source or a zero pointer. Otherwise it creates a new native
    /// reference, so the new wrapper and the source can be disposed separately.
    /// </summary>
    internal static ViewableRepository FromPinned(IKotlinPinned kotlinPinned) => 
        (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? 
        null : 
        new ViewableRepository(new ViewablesRepositoriesViewableRepository__Internal { pinned = kotlinPinned.CreateNewRef() });

    /// <summary>
    /// Tries to cast an object of a subtype of KotlinWrapper to this type.
    /// This returns a new reference as needed.
    /// </summary>
    public ViewableRepository CreateNewRef() => ViewableRepository.FromPinned(this);


    public bool CanOpenLatestViewableManifestForSourceOwner(string sourceOwnerUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.CanOpenLatestViewableManifestForSourceOwner(pointer.Ref, sourceOwnerUid);
    }



    /// <summary>
    /// Passes the uid's own native reference, so viewableManifestUid must be a live, non-null
    /// wrapper.
    /// </summary>
    public bool CanOpenViewableManifest(ViewableManifestUid viewableManifestUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.CanOpenViewableManifest(pointer.Ref, viewableManifestUid.pointer.Ref);
    }



    /// <summary>
    /// The native enum value lives only inside the using block, which covers the native call and
    /// the wrapping. Each row later pulled through the wrapper becomes an OTGResourceModel with its
    /// own new reference.
    /// </summary>
    internal ListQueryWrapper<OTGResourceModel> GetAllResourcesByType(OTGResourceType type, KotlinCollectionsCollection__Internal hashes)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        using (var reftype = EnumConverters.ToNative(type))
        return new ListQueryWrapper<OTGResourceModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.GetAllResourcesByType(pointer.Ref, reftype.Ref, hashes).Wrap<ListQuery__Internal>(), (x) => new OTGResourceModel(new ViewablesModelsOTGResourceModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }



    /// <summary>
    /// Sends a native byte array and returns the native byte array reply as an owned reference that
    /// the caller must dispose.
    /// </summary>
    internal KotlinRef<KotlinByteArray__Internal> GetBulkResponseForRequest(KotlinByteArray__Internal request)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.GetBulkResponseForRequest(pointer.Ref, request).Wrap<KotlinByteArray__Internal>();
    }



    /// <summary>
    /// The returned PDBFilePaths wraps the native result directly and needs its own disposal.
    /// </summary>
    public PDBFilePaths GetPDBFilePaths(string viewableOwnerUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return new PDBFilePaths(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.GetPDBFilePaths(pointer.Ref, viewableOwnerUid));
    }



    /// <summary>
    /// Same shape as GetAllResourcesByType; only the native function that does the filtering
    /// differs.
    /// </summary>
    internal ListQueryWrapper<OTGResourceModel> GetValidResourcesByType(OTGResourceType type, KotlinCollectionsCollection__Internal hashes)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        using (var reftype = EnumConverters.ToNative(type))
        return new ListQueryWrapper<OTGResourceModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.GetValidResourcesByType(pointer.Ref, reftype.Ref, hashes).Wrap<ListQuery__Internal>(), (x) => new OTGResourceModel(new ViewablesModelsOTGResourceModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }



    /// <summary>
    /// Wraps the native health statistics for the latest version under sourceOwnerUid in a new
    /// ViewableHealthStatistics that the caller owns.
    /// </summary>
    public ViewableHealthStatistics GetViewableHealthCheckForLatestVersionOfSourceOwner(string sourceOwnerUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return new ViewableHealthStatistics(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.GetViewableHealthCheckForLatestVersionOfSourceOwner(pointer.Ref, sourceOwnerUid));
    }



    /// <summary>
    /// Returns a query wrapper, not a list. Each manifest taken from it is wrapped with a new
    /// native reference.
    /// </summary>
    public ListQueryWrapper<ViewableManifestModel> SelectManifestsBySourceOwnerUid(string sourceOwnerUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return new ListQueryWrapper<ViewableManifestModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.SelectManifestsBySourceOwnerUid(pointer.Ref, sourceOwnerUid).Wrap<ListQuery__Internal>(), (x) => new ViewableManifestModel(new ViewablesModelsViewableManifestModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }



    /// <summary>
    /// Same as SelectManifestsBySourceOwnerUid, but filtered by viewableOwnerUid.
    /// </summary>
    public ListQueryWrapper<ViewableManifestModel> SelectManifestsByViewableOwnerUid(string viewableOwnerUid)
    {
        if (this.isDisposed) { throw new ObjectDisposedException("ViewableRepository", "Accessing disposed object"); }
        return new ListQueryWrapper<ViewableManifestModel>(Lib.instance.kotlin.root.com.dordetor.galbevan.viewables.repositories.viewableRepository.SelectManifestsByViewableOwnerUid(pointer.Ref, viewableOwnerUid).Wrap<ListQuery__Internal>(), (x) => new ViewableManifestModel(new ViewablesModelsViewableManifestModel__Internal { pinned = ((IKotlinPinned)x).CreateNewRef() }));
    }


}
}
