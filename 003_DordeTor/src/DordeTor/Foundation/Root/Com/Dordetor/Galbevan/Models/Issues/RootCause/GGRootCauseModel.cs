/*
 * Wraps a native Kotlin root-cause object behind a C# class, holding one counted reference to it
 * in pointer and releasing it on dispose. Each property is read from the native side only on its
 * first access, through a Lazy whose factory checks disposal, calls the matching native getter and
 * caches the result. Wrapper-typed values that were created are disposed together with the model.
 * New native objects come from BuildNative or Copy. FromPinned, FromStableRef and the cast helpers
 * wrap native objects that already exist.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause {
/**
 * Model for RootCauseDTO
 */
public class GGRootCauseModel : KotlinWrapper {
    /// <summary>
    /// The reference this wrapper owns. OnDispose disposes it, and each native call below passes
    /// its Ref.
    /// </summary>
    internal readonly KotlinRef<ModelsIssuesRootCauseGGRootCauseModel__Internal> pointer;

    /// <summary>
    /// Lets the base class and the static helpers read the raw handle. IsCastableFrom checks its
    /// type, and FromPinned takes a further reference from it.
    /// </summary>
    internal override IntPtr GetPinned() {
        return this.pointer.Pinned;
    }
    /// <summary>
    /// Each Lazy runs its factory once, on the first read of its property, and caches the value.
    /// The disposal check sits inside the factory, so a value read before disposal is still
    /// returned from the cache afterwards without any check.
    /// </summary>
    private readonly Lazy<string> lazyCategoryTitle;
    private readonly Lazy<GGRootCauseCategoryUid> lazyCategoryUid;
    private readonly Lazy<DateTime?> lazyCreatedAt;
    private readonly Lazy<OxygenUid> lazyCreatedByUid;
    private readonly Lazy<DateTime?> lazyDeletedAt;
    private readonly Lazy<OxygenUid> lazyDeletedByUid;
    private readonly Lazy<bool> lazyIsActive;
    private readonly Lazy<string> lazyTitle;
    private readonly Lazy<GGRootCauseUid> lazyUid;
    private readonly Lazy<DateTime?> lazyUpdatedAt;
    private readonly Lazy<OxygenUid> lazyUpdatedByUid;

    /**
     * The text for the category of the root cause.
     */
    public string CategoryTitle { get { return this.lazyCategoryTitle.Value; } }

    public GGRootCauseCategoryUid CategoryUid { get { return this.lazyCategoryUid.Value; } }

    public DateTime? CreatedAt { get { return this.lazyCreatedAt.Value; } }

    public OxygenUid CreatedByUid { get { return this.lazyCreatedByUid.Value; } }

    public DateTime? DeletedAt { get { return this.lazyDeletedAt.Value; } }

    public OxygenUid DeletedByUid { get { return this.lazyDeletedByUid.Value; } }

    public bool IsActive { get { return this.lazyIsActive.Value; } }

    public string Title { get { return this.lazyTitle.Value; } }

    public GGRootCauseUid Uid { get { return this.lazyUid.Value; } }

    public DateTime? UpdatedAt { get { return this.lazyUpdatedAt.Value; } }

    public OxygenUid UpdatedByUid { get { return this.lazyUpdatedByUid.Value; } }

    /// <summary>
    /// Only wraps item and builds the factories. No native getter runs here, so building a model
    /// costs no property reads.
    /// </summary>
    internal GGRootCauseModel(ModelsIssuesRootCauseGGRootCauseModel__Internal item) {
        this.pointer = item.Wrap();

        // Resolved once and captured by every factory, so later reads don't walk the native
        // namespace chain again.
        var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel;

        this.lazyCategoryTitle = new Lazy<string>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_CategoryTitle(item).UnwrapStringAndDispose();
        });
        this.lazyCategoryUid = new Lazy<GGRootCauseCategoryUid>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return new GGRootCauseCategoryUid(model.Get_CategoryUid(item));
        });
        this.lazyCreatedAt = new Lazy<DateTime?>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
        });
        this.lazyCreatedByUid = new Lazy<OxygenUid>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            // A zero handle marks an absent user id, which maps to null. A non-zero handle is
            // wrapped in a new OxygenUid that this model owns and disposes in OnDispose.
            var __temp = model.Get_CreatedByUid(item);
            if (__temp.pinned != IntPtr.Zero) return new OxygenUid(__temp);
            return null;
        });
        this.lazyDeletedAt = new Lazy<DateTime?>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
        });
        this.lazyDeletedByUid = new Lazy<OxygenUid>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            var __temp = model.Get_DeletedByUid(item);
            if (__temp.pinned != IntPtr.Zero) return new OxygenUid(__temp);
            return null;
        });
        this.lazyIsActive = new Lazy<bool>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_IsActive(item);
        });
        this.lazyTitle = new Lazy<string>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_Title(item).UnwrapStringAndDispose();
        });
        this.lazyUid = new Lazy<GGRootCauseUid>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return new GGRootCauseUid(model.Get_Uid(item));
        });
        this.lazyUpdatedAt = new Lazy<DateTime?>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
        });
        this.lazyUpdatedByUid = new Lazy<OxygenUid>(() => {
            if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
            var __temp = model.Get_UpdatedByUid(item);
            if (__temp.pinned != IntPtr.Zero) return new OxygenUid(__temp);
            return null;
        });
    }

    /// <summary>
    /// Disposes only the wrapper values already created, because reading Value on an uncreated Lazy
    /// would run its native getter just to throw the result away. Strings, the bool and the dates
    /// hold nothing that needs disposing. The ?. covers the user ids, whose factories may have
    /// cached null.
    /// </summary>
    protected override void OnDispose() {
        this.pointer?.Dispose();
        if (this.lazyCategoryUid.IsValueCreated) this.lazyCategoryUid.Value?.Dispose();
        if (this.lazyCreatedByUid.IsValueCreated) this.lazyCreatedByUid.Value?.Dispose();
        if (this.lazyDeletedByUid.IsValueCreated) this.lazyDeletedByUid.Value?.Dispose();
        if (this.lazyUid.IsValueCreated) this.lazyUid.Value?.Dispose();
        if (this.lazyUpdatedByUid.IsValueCreated) this.lazyUpdatedByUid.Value?.Dispose();
    }
    /// <summary>
    /// After disposal this returns a prefixed base string instead of calling KotlinToString, which
    /// would throw ObjectDisposedException.
    /// </summary>
    public override string ToString() {
        if (this.isDisposed) return "[Disposed!] " + base.ToString();
        return this.KotlinToString();
    }

    /// <summary>
    /// A null other counts as castable. TryCastFrom then hands null to FromPinned, which returns
    /// null, so a null input yields null rather than an exception.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other) {
        return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.Type());
    }

    public static GGRootCauseModel TryCastFrom(KotlinWrapper other) {
        if (IsCastableFrom(other)) return GGRootCauseModel.FromPinned(other);
        return null;
    }

    /// <summary>
    /// Differs from TryCastFrom only for a non-null input whose native type doesn't match. That
    /// case throws InvalidCastException instead of returning null.
    /// </summary>
    public static GGRootCauseModel CastFrom(KotlinWrapper other) {
        if (other == null) return null;
        var __temp = TryCastFrom(other);
        if (__temp == null) throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGRootCauseModel");
        return __temp;
    }

    /// <summary>
    /// Turns a stable reference back into a native object and wraps it. Unlike FromPinned, it takes
    /// no further reference.
    /// </summary>
    internal static GGRootCauseModel FromStableRef(IntPtr stableRef) {
        return new GGRootCauseModel(new ModelsIssuesRootCauseGGRootCauseModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
    }
    /// <summary>
    /// A null wrapper or a zero handle gives null. Otherwise the new wrapper gets its own reference
    /// from CreateNewRef, so the source and the result are disposed independently.
    /// </summary>
    internal static GGRootCauseModel FromPinned(IKotlinPinned kotlinPinned) {
        if (kotlinPinned == null) return null;
        if (kotlinPinned.Pinned == IntPtr.Zero) return null;
        return new GGRootCauseModel(new ModelsIssuesRootCauseGGRootCauseModel__Internal { pinned = kotlinPinned.CreateNewRef() });
    }

    /**
     * Create factory to increase retain count
     */
    public GGRootCauseModel CreateNewRef() {
        // The returned object must be disposed on its own. Disposing this instance leaves it
        // usable.
        return GGRootCauseModel.FromPinned(this);
    }



    /// <summary>
    /// Builds the native object for the public constructor. uid and categoryUid are dereferenced
    /// directly, so both must be non-null or a NullReferenceException follows. A null user id is
    /// passed as an empty KotlinRef.
    /// </summary>
    private static ModelsIssuesRootCauseGGRootCauseModel__Internal BuildNative(
        GGRootCauseUid uid,
        string title,
        bool isActive,
        GGRootCauseCategoryUid categoryUid,
        string categoryTitle,
        DateTime? createdAt,
        OxygenUid createdByUid,
        DateTime? deletedAt,
        OxygenUid deletedByUid,
        DateTime? updatedAt,
        OxygenUid updatedByUid) {
        // The three nested usings keep each native date alive until the native call below has
        // returned, then release all three in reverse order. This holds even if the call throws.
        using(var __temp_createdAt = createdAt.ToNative()) {
            using(var __temp_deletedAt = deletedAt.ToNative()) {
                using(var __temp_updatedAt = updatedAt.ToNative()) {
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.GGRootCauseModel(uid.pointer.Ref, title, isActive, categoryUid.pointer.Ref, categoryTitle, __temp_createdAt.Ref, (createdByUid == null ? new KotlinRef<OxygenUid__Internal>() : createdByUid.pointer).Ref, __temp_deletedAt.Ref, (deletedByUid == null ? new KotlinRef<OxygenUid__Internal>() : deletedByUid.pointer).Ref, __temp_updatedAt.Ref, (updatedByUid == null ? new KotlinRef<OxygenUid__Internal>() : updatedByUid.pointer).Ref);
                }
            }
        }
    }

    /**
     * Model for RootCauseDTO
     */
    public GGRootCauseModel(
        GGRootCauseUid uid,
        string title,
        bool isActive,
        GGRootCauseCategoryUid categoryUid,
        string categoryTitle,
        DateTime? createdAt,
        OxygenUid createdByUid,
        DateTime? deletedAt,
        OxygenUid deletedByUid,
        DateTime? updatedAt,
        OxygenUid updatedByUid) : this(BuildNative(
        uid,
        title,
        isActive,
        categoryUid,
        categoryTitle,
        createdAt,
        createdByUid,
        deletedAt,
        deletedByUid,
        updatedAt,
        updatedByUid)) {
    }

    /**
     * Copy function for Model: GGRootCauseModel
     *
     * Parameters: see property declarations for more information.
     */
    public GGRootCauseModel Copy(
        GGRootCauseUid uid,
        string title,
        bool isActive,
        GGRootCauseCategoryUid categoryUid,
        string categoryTitle,
        DateTime? createdAt,
        OxygenUid createdByUid,
        DateTime? deletedAt,
        OxygenUid deletedByUid,
        DateTime? updatedAt,
        OxygenUid updatedByUid) {
        // Checked before anything else, because pointer.Ref below would refer to a released
        // object.
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
        using(var __temp_createdAt = createdAt.ToNative()) {
            using(var __temp_deletedAt = deletedAt.ToNative()) {
                using(var __temp_updatedAt = updatedAt.ToNative()) {
                    // The native Copy receives this object's reference plus every field value and
                    // returns a new native object. That object gets its own wrapper, which the
                    // caller must dispose. null user ids again become empty refs.
                    return new GGRootCauseModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.Copy(pointer.Ref, uid.pointer.Ref, title, isActive, categoryUid.pointer.Ref, categoryTitle, __temp_createdAt.Ref, (createdByUid == null ? new KotlinRef<OxygenUid__Internal>() : createdByUid.pointer).Ref, __temp_deletedAt.Ref, (deletedByUid == null ? new KotlinRef<OxygenUid__Internal>() : deletedByUid.pointer).Ref, __temp_updatedAt.Ref, (updatedByUid == null ? new KotlinRef<OxygenUid__Internal>() : updatedByUid.pointer).Ref));
                }
            }
        }
    }

    /// <summary>
    /// Equality is decided by the native side against a raw handle, not against another wrapper.
    /// </summary>
    internal bool KotlinEquals(KotlinAny__Internal other) {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.KotlinEquals(pointer.Ref, other);
    }

    /// <summary>
    /// Hashing is done on the native side and throws once this wrapper is disposed. Use ToString
    /// when a disposed instance may be printed.
    /// </summary>
    public int KotlinHashCode() {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.KotlinHashCode(pointer.Ref);
    }

    /// <summary>
    /// Fetches the native text form and unwraps it to a C# string. ToString calls this only while
    /// the object is alive.
    /// </summary>
    public string KotlinToString() {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseModel", "Accessing disposed object");
        return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }
}
}
