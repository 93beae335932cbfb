using System;
using System.Reactive.Linq;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {

public partial class GGSubmittalAttachmentRepository : CodeGen.KotlinWrapper {

/// <summary>
/// Handle to the native repository object. It must stay live until OnDispose releases it.
/// </summary>
internal readonly CodeGen.KotlinRef<CodeGen.RepositoriesGGSubmittalAttachmentRepository__Internal> pointer;

internal GGSubmittalAttachmentRepository(CodeGen.RepositoriesGGSubmittalAttachmentRepository__Internal item)
{
    pointer = new CodeGen.KotlinRef<CodeGen.RepositoriesGGSubmittalAttachmentRepository__Internal>(item);
}

internal override nint GetPinned() => pointer.Pinned;

/// <summary>
/// Disposes only this wrapper's reference. Copies made through CreateNewRef hold their own.
/// </summary>
protected override void OnDispose() {
pointer?.Dispose();
}

public override string ToString() {
    if (isDisposed) return "[Disposed!] " + base.ToString();
    return base.ToString();
}

/// <summary>
/// Null is treated as castable, so TryCastFrom and CastFrom both return null for a null argument.
/// </summary>
public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return true;
    return CodeGen.Lib.instance.IsInstance(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalAttachmentRepository.Type());
}

/// <summary>
/// Cast from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGSubmittalAttachmentRepository"/>. Returns null if cast is not possible instead of throwing exception.
/// </summary>
public static GGSubmittalAttachmentRepository TryCastFrom(CodeGen.KotlinWrapper other) {
    if (!IsCastableFrom(other)) return null;
    return FromPinned(other);
}

/// <summary>
/// Returns null if other is null. Otherwise casts from <see cref="CodeGen.KotlinWrapper"/> to derived type <see cref="GGSubmittalAttachmentRepository"/>. Throws <see cref="System.InvalidCastException"/> if cast is not possible.
/// </summary>
public static GGSubmittalAttachmentRepository CastFrom(CodeGen.KotlinWrapper other) {
    if (other == null) return null;
    var casted = TryCastFrom(other);
    if (casted == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(GGSubmittalAttachmentRepository)}");
    return casted;
}

internal static GGSubmittalAttachmentRepository FromStableRef(nint stableRef) {
    // Wraps the stable reference's object directly, with no added reference, unlike FromPinned.
    return new GGSubmittalAttachmentRepository(new CodeGen.RepositoriesGGSubmittalAttachmentRepository__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
}

internal static GGSubmittalAttachmentRepository FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
    // Returns null for a null source or a zero handle, so callers must check the result.
    if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) return null;
    // A new native reference is created so this wrapper's lifetime does not depend on the source.
    return new GGSubmittalAttachmentRepository(new CodeGen.RepositoriesGGSubmittalAttachmentRepository__Internal { pinned = kotlinPinned.CreateNewRef() });
}

    /// <summary>
    /// Creates a new GGSubmittalAttachmentRepository instance from this object.
    /// </summary>
public GGSubmittalAttachmentRepository CreateNewRef() {
    return FromPinned(this);
}

    /// <summary>
    /// Deletes all objects of `GGSubmittalAttachmentModel` from the database
    /// </summary>
public void DeleteAll() {
    // Checked before the native call, because a disposed pointer's Ref must never reach native
    // code.
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalAttachmentRepository), "Accessing disposed object");
    CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalAttachmentRepository.DeleteAll(this.pointer.Ref);
}

    /// <summary>
    /// Gets a Observable GGSubmittalAttachmentModel for the given uid
    /// <para>
    /// @param  uid the uid
    /// </para>
    /// </summary>
    /// <returns>
    /// a single GGSubmittalAttachmentModel model wrapped in a Observable
    /// </returns>
public OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel> SubmittalAttachmentForUid(GGSubmittalAttachmentUid uid) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalAttachmentRepository), "Accessing disposed object");
    // The uid must be non-null. Each emitted model is wrapped with its own new reference.
    return new OneQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalAttachmentRepository.SubmittalAttachmentForUid(this.pointer.Ref, uid.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel(new CodeGen.ModelsSubmittalGGSubmittalAttachmentModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Gets a observable that will observe all GGSubmittalAttachmentModels in the database
    /// </summary>
    /// <returns>
    /// a list of GGSubmittalAttachmentModels objects
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel> SubmittalAttachments() {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalAttachmentRepository), "Accessing disposed object");
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalAttachmentRepository.SubmittalAttachments(this.pointer.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel(new CodeGen.ModelsSubmittalGGSubmittalAttachmentModel__Internal { pinned = x.CreateNewRef() }));
}

    /// <summary>
    /// Gets a observable that will observe all GGSubmittalAttachmentModels in the database that matches the itemId
    /// <para>
    /// @param  itemId object containing submittalUid and submittalItemUid
    /// </para>
    /// <para>
    /// @param  revision
    /// </para>
    /// </summary>
    /// <returns>
    /// a list of GGSubmittalAttachmentModels objects
    /// </returns>
public ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel> SubmittalAttachmentsForItemId(GGSubmittalItemUid itemId, System.Nullable<int> revision) {
    if (isDisposed) throw new System.ObjectDisposedException(nameof(GGSubmittalAttachmentRepository), "Accessing disposed object");
    // Passes a null revision through as a native nullable rather than as zero. The wrapper is
    // disposed on return, once the query holds the value.
    using var revisionRef = CodeGen.PrimitiveExtensions.ToKotlinNullable(revision);
    // The itemId must be non-null, because its pointer is read without a check.
    return new ListQueryWrapper<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel>(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.gGSubmittalAttachmentRepository.SubmittalAttachmentsForItemId(this.pointer.Ref, itemId.pointer.Ref, revisionRef.Ref).Wrap(), x => new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.GGSubmittalAttachmentModel(new CodeGen.ModelsSubmittalGGSubmittalAttachmentModel__Internal { pinned = x.CreateNewRef() }));
}

}

} // namespace
