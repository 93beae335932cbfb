using System;
using System.Reactive.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {

public partial class GGSubmittalCommentRepository : CodeGen.KotlinWrapper {

/// <summary>
/// Native handle used by every query. It is released in OnDispose.
/// </summary>
internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesGGSubmittalCommentRepository__Internal> pointer;

internal GGSubmittalCommentRepository(CodeGen.RepositoriesGGSubmittalCommentRepository__Internal item)
{
    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesGGSubmittalCommentRepository__Internal>(item);
}

internal override nint GetPinned() => pointer.Pinned;

/// <summary>
/// Disposal affects only this wrapper's reference, not other references to the same native object.
/// </summary>
protected override void OnDispose() {
pointer?.Dispose();
}

public override string ToString() {
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return base.ToString();
}

/// <summary>
/// A null argument returns true here, and FromPinned turns it into a null result.
/// </summary>
public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return true;
    return CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCommentRepository.Type());
}

/// <summary>
/// Cast from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGSubmittalCommentRepository"/>. Returns null if cast is not possible instead of throwing exception.
/// </summary>
public static GGSubmittalCommentRepository TryCastFrom(CodeGen.KotlinWrapper other) {
    if (!IsCastableFrom(other)) return null;
    return FromPinned(other);
}

/// <summary>
/// Returns null if other is null. Otherwise casts from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGSubmittalCommentRepository"/>. Throws <see cref="System.InvalidCastException"/> if cast is not possible.
/// </summary>
public static GGSubmittalCommentRepository CastFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return null;
    var casted = TryCastFrom(other);
    if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGSubmittalCommentRepository)}");
    return casted;
}

internal static GGSubmittalCommentRepository FromStableRef(nint stableRef) {
    // Uses the stable reference's pinned object as-is, taking no new reference.
    return new GGSubmittalCommentRepository(new CodeGen.RepositoriesGGSubmittalCommentRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
}

internal static GGSubmittalCommentRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
    // A null source or a zero handle gives null instead of a wrapper.
    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
    return new GGSubmittalCommentRepository(new CodeGen.RepositoriesGGSubmittalCommentRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
}

    /// <summary>
    /// Creates a new GGSubmittalCommentRepository instance from this object.
    /// </summary>
public GGSubmittalCommentRepository CreateNewRef() {
    return FromPinned(this);
}

    /// <summary>
    /// Delete all submittal comments locally
    /// </summary>
public void DeleteAll() {
    // Removes the comments from local storage only. No server operation is queued.
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalCommentRepository), "Accessing disposed object");
    CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCommentRepository.DeleteAll(this.pointer.Ref);
}

    /// <summary>
    /// Gets a Observable GGSubmittalCommentModel for the given uid
    /// <para>
    /// @param  uid the uid
    /// </para>
    /// </summary>
    /// <returns>
    /// a single GGSubmittalCommentModel model wrapped in a Observable
    /// </returns>
public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel> SubmittalCommentForUid(GGSubmittalCommentUid uid) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalCommentRepository), "Accessing disposed object");
    // The uid must be non-null. Each emitted item gets an independent reference to its model.
    return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCommentRepository.SubmittalCommentForUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel(new CodeGen.ModelsSubmittalGGSubmittalCommentModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Gets a observable that will observe all GGSubmittalCommentModels in the database
    /// </summary>
    /// <returns>
    /// a list of GGSubmittalCommentModels objects
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel> SubmittalComments() {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalCommentRepository), "Accessing disposed object");
    // Mapper runs for every item in the list, and each model gets its own new reference.
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalCommentRepository.SubmittalComments(this.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalCommentModel(new CodeGen.ModelsSubmittalGGSubmittalCommentModel__Internal { pinned = x.CreateNewRef() }));
}

}

} // namespace
