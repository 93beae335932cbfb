using System;
using System.Reactive.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {

public partial class GGPhotoTagRepository : CodeGen.KotlinWrapper {

/// <summary>
/// Handle to the native repository object. Every call below passes its Ref, so it must stay live
/// until OnDispose releases it.
/// </summary>
internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesGGPhotoTagRepository__Internal> pointer;

internal GGPhotoTagRepository(CodeGen.RepositoriesGGPhotoTagRepository__Internal item)
{
    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesGGPhotoTagRepository__Internal>(item);
}

internal override nint GetPinned() => pointer.Pinned;

/// <summary>
/// Releases only this wrapper's own reference. Other wrappers made through CreateNewRef or
/// FromPinned hold their own references and stay usable.
/// </summary>
protected override void OnDispose() {
pointer?.Dispose();
}

public override string ToString() {
    // ToString stays callable after disposal, while every data method throws
    // ObjectDisposedException instead.
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return base.ToString();
}

/// <summary>
/// A null argument counts as castable, so TryCastFrom passes it on to FromPinned, which returns
/// null rather than throwing.
/// </summary>
public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return true;
    return CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.Type());
}

/// <summary>
/// Cast from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGPhotoTagRepository"/>. Returns null if cast is not possible instead of throwing exception.
/// </summary>
public static GGPhotoTagRepository TryCastFrom(CodeGen.KotlinWrapper other) {
    if (!IsCastableFrom(other)) return null;
    return FromPinned(other);
}

/// <summary>
/// Returns null if other is null. Otherwise casts from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGPhotoTagRepository"/>. Throws <see cref="System.InvalidCastException"/> if cast is not possible.
/// </summary>
public static GGPhotoTagRepository CastFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return null;
    var casted = TryCastFrom(other);
    if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGPhotoTagRepository)}");
    return casted;
}

/// <summary>
/// Adopts the object behind a stable reference directly, without the extra reference that
/// FromPinned makes.
/// </summary>
internal static GGPhotoTagRepository FromStableRef(nint stableRef) {
    return new GGPhotoTagRepository(new CodeGen.RepositoriesGGPhotoTagRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
}

internal static GGPhotoTagRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
    // A null source or a zero pinned handle gives null, never a wrapper around an empty handle.
    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
    // Takes a fresh reference, so the new wrapper and the source can be disposed independently.
    return new GGPhotoTagRepository(new CodeGen.RepositoriesGGPhotoTagRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
}

    /// <summary>
    /// Creates a new GGPhotoTagRepository instance from this object.
    /// </summary>
public GGPhotoTagRepository CreateNewRef() {
    return FromPinned(this);
}

    /// <summary>
    /// Deletes a `GGPhotoTagModel` from the database
    /// <para>
    /// @param  model the model to delete
    /// </para>
    /// </summary>
public void Delete_(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel model) {
    // Each public call checks disposal first, because pointer.Ref would refer to a released native
    // handle.
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // The model must be non-null: its pointer is read directly with no null check.
    CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.Delete_(this.pointer.Ref, model.pointer.Ref);
}

    /// <summary>
    /// Deletes all objects of `GGPhotoTagModel` from the database
    /// </summary>
public void DeleteAll() {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.DeleteAll(this.pointer.Ref);
}

/// <summary>
/// Takes an already converted native iterable, so the caller keeps ownership of that collection and
/// must dispose it.
/// </summary>
internal void DeleteByGGPhotoTags(CodeGen.KotlinCollectionsIterable__Internal models) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.DeleteByGGPhotoTags(this.pointer.Ref, models);
}

    /// <summary>
    /// Gets a Observable that will observe a single ggPhotoTag matching the given GGPhotoTagModel
    /// <para>
    /// @param  ggPhotoTag the ggPhotoTag
    /// </para>
    /// </summary>
    /// <returns>
    /// the loaded ggPhotoTag model
    /// </returns>
public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel> FetchGGPhotoTag(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel ggPhotoTag) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // Each emitted item gets its own new reference, so models handed out stay valid on their own
    // lifetime, apart from the query result.
    return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.FetchGGPhotoTag(this.pointer.Ref, ggPhotoTag.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Gets a observable that will observe all GGTags in the database
    /// <para>
    /// @param  searchQuery text to filter results by
    /// </para>
    /// </summary>
    /// <returns>
    /// List of all tags
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGTagModel> FetchGGTags(string searchQuery, System.Collections.Generic.IList<DordeTor.Foundation.Models.PhotoTagType> types) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // The converted type list is disposed when the method returns, after the native query has been
    // created from it. The true flag marks each converted enum value as owned by the conversion.
    using var typesRef = CodeGen.CollectionExtensions.ToKotlin(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGTagModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.FetchGGTags(this.pointer.Ref, searchQuery, typesRef.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGTagModel(new CodeGen.ModelsPhotoTagGGTagModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Gets a observable that will observe all GGPhotoTagModels in the database
    /// <para>
    /// @param  types the types of tag to filter for
    /// </para>
    /// </summary>
    /// <returns>
    /// a list of GGPhotoTagModels objects
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel> FetchPhotoTags(System.Collections.Generic.IList<DordeTor.Foundation.Models.PhotoTagType> types) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // Same conversion as in FetchGGTags: each tag type is mapped to its native enum before the
    // list is passed on.
    using var typesRef = CodeGen.CollectionExtensions.ToKotlin(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.FetchPhotoTags(this.pointer.Ref, typesRef.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Get all photo tags for a photoUid
    /// <para>
    /// @param  photoUid
    /// </para>
    /// <para>
    /// @param  types the types of tag to filter for
    /// </para>
    /// </summary>
    /// <returns>
    /// a list of GGPhotoTagModel
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel> FetchPhotoTagsByPhotoUid(GGPhotoUid photoUid, System.Collections.Generic.IList<DordeTor.Foundation.Models.PhotoTagType> types) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // The photoUid must be non-null, because its pointer is read directly.
    using var typesRef = CodeGen.CollectionExtensions.ToKotlin(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.FetchPhotoTagsByPhotoUid(this.pointer.Ref, photoUid.pointer.Ref, typesRef.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Get all photo tags for multiple photoUids
    /// <para>
    /// @param  photoUids
    /// </para>
    /// <para>
    /// @param  types the types of tag to filter for
    /// </para>
    /// </summary>
    /// <returns>
    /// a list of GGPhotoTagModels
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel> FetchPhotoTagsByPhotoUids(System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.GGPhotoUid> photoUids, System.Collections.Generic.IList<DordeTor.Foundation.Models.PhotoTagType> types) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // The false flag passes each uid's existing pointer without handing over ownership, so the
    // caller's GGPhotoUid objects stay valid after this list is disposed. A null entry in
    // photoUids would throw while the list is being converted.
    using var photoUidsRef = CodeGen.CollectionExtensions.ToKotlin(photoUids, genericParam => (genericParam.pointer, false));
    using var typesRef = CodeGen.CollectionExtensions.ToKotlin(types, genericParam => (DordeTor.Foundation.Models.EnumConverters.ToNative(genericParam), true));
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.FetchPhotoTagsByPhotoUids(this.pointer.Ref, photoUidsRef.Ref, typesRef.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel(new CodeGen.ModelsPhotoTagGGPhotoTagModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Save a model to Realm and queue up an operation to push the object to the server
    /// </summary>
    /// <returns>
    /// The pushed operations uid.
    /// </returns>
public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid PushCreatePhotoTag(string operationDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel model) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // The returned OperationUid wraps the raw native result. It is the handle for tracking the
    // queued create operation.
    return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.PushCreatePhotoTag(this.pointer.Ref, operationDescription, model.pointer.Ref));
}

    /// <summary>
    /// Queue up an operation to push the deletion of a model to the server
    /// </summary>
    /// <returns>
    /// The pushed operations uid.
    /// </returns>
public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid PushDeletePhotoTag(string operationDescription, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.PhotoTag.GGPhotoTagModel model) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGPhotoTagRepository), "Accessing disposed object");
    // Only queues the server delete. The local removal is what Delete_ does.
    return new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.OperationUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGPhotoTagRepository.PushDeletePhotoTag(this.pointer.Ref, operationDescription, model.pointer.Ref));
}

}

} // namespace
