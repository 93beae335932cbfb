/*
 * Wraps a native root-cause category object behind a C# class whose properties each read one field
 * from the native side on first access and then cache it. The internal constructor keeps the
 * native handle in pointer and builds one Lazy per property, all reading through the same accessor
 * table. The public constructor and Copy convert managed arguments to native form, call a native
 * factory or copy function, and pass the returned handle to that internal constructor. OnDispose
 * releases the handle together with any child wrappers that were already created. Static helpers
 * check the native type before building a new wrapper from another one.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause {
  public class GGRootCauseCategoryModel : KotlinWrapper {
        /// <summary>
        /// Reference to the native object that this wrapper holds; GetPinned exposes its pinned
        /// address for the type checks and cast helpers below.
        /// </summary>
        internal readonly KotlinRef<CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal> pointer;
        internal override nint GetPinned() => pointer.Pinned;

    
    // Constructor ----------------------------------------------------
    
    internal GGRootCauseCategoryModel(CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal item) : base() {
      this.pointer = item.Wrap();

      // The accessor table is looked up once and captured by every lazy getter, so each field read
      // goes through the same object.
      var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel;
      
      // The disposed check runs only inside the factory. Once a value is cached, reading the
      // property after Dispose returns it without throwing. If the first read happens after
      // Dispose, the default Lazy mode caches the ObjectDisposedException and throws it again on
      // every later read.
      lazyCreatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          return model.Get_CreatedAt(item).ToNullableDateTimeAndDispose();
      });
      lazyCreatedByUid = new Lazy<OxygenUid>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          var _tmp = model.Get_CreatedByUid(item);
          // A zero pinned address means the native field is empty, so the property returns null
          // instead of wrapping a handle that points at nothing.
          return _tmp.pinned != IntPtr.Zero ? new OxygenUid(_tmp) : null;
      });
      lazyDeletedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          return model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
      });
      lazyDeletedByUid = new Lazy<OxygenUid>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          var _tmp = model.Get_DeletedByUid(item);
          return _tmp.pinned != IntPtr.Zero ? new OxygenUid(_tmp) : null;
      });
      lazyIsActive = new Lazy<Boolean>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          return model.Get_IsActive(item);
      });
      lazyRootCauses = new Lazy<ImmutableList<GGRootCauseModel>>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          // The native list handle is released when the using block ends, so each element is given
          // its own reference through CreateNewRef first. That lets the GGRootCauseModel wrappers
          // outlive the list, and OnDispose later releases them.
          using (var _tmp = model.Get_RootCauses(item).Wrap()) {
              return _tmp.ToList(x => new GGRootCauseModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseModel__Internal{pinned = x.CreateNewRef()}));
          }
      });
      lazyTitle = new Lazy<String>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          return model.Get_Title(item).UnwrapStringAndDispose();
      });
      lazyUid = new Lazy<GGRootCauseCategoryUid>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          // Unlike the three user-id getters, this one checks no zero address and always wraps
          // whatever handle comes back.
          return new GGRootCauseCategoryUid(model.Get_Uid(item));
      });
      lazyUpdatedAt = new Lazy<DateTime?>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
      });
      lazyUpdatedByUid = new Lazy<OxygenUid>(() => {
        if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
          var _tmp = model.Get_UpdatedByUid(item);
          return _tmp.pinned != IntPtr.Zero ? new OxygenUid(_tmp) : null;
      });
    }

    // Properties  ----------------------------------------------------
    
    private readonly Lazy<DateTime?> lazyCreatedAt;
    public DateTime? CreatedAt => lazyCreatedAt.Value;
    
    private readonly Lazy<OxygenUid> lazyCreatedByUid;
    public OxygenUid CreatedByUid => lazyCreatedByUid.Value;
    
    private readonly Lazy<DateTime?> lazyDeletedAt;
    public DateTime? DeletedAt => lazyDeletedAt.Value;
    
    private readonly Lazy<OxygenUid> lazyDeletedByUid;
    public OxygenUid DeletedByUid => lazyDeletedByUid.Value;
    
    private readonly Lazy<Boolean> lazyIsActive;
    public Boolean IsActive => lazyIsActive.Value;
    
    private readonly Lazy<ImmutableList<GGRootCauseModel>> lazyRootCauses;
    public ImmutableList<GGRootCauseModel> RootCauses => lazyRootCauses.Value;
    
    private readonly Lazy<String> lazyTitle;
    public String Title => lazyTitle.Value;
    
    private readonly Lazy<GGRootCauseCategoryUid> lazyUid;
    public GGRootCauseCategoryUid Uid => lazyUid.Value;
    
    private readonly Lazy<DateTime?> lazyUpdatedAt;
    public DateTime? UpdatedAt => lazyUpdatedAt.Value;
    
    private readonly Lazy<OxygenUid> lazyUpdatedByUid;
    public OxygenUid UpdatedByUid => lazyUpdatedByUid.Value;
    

    // Overrides ------------------------------------------------------

    protected override void OnDispose() {
      // IsValueCreated is checked before each Value read so that disposing never runs a factory
      // just to fetch a wrapper and free it. Only fields that hold wrappers (the user ids, the
      // root causes and Uid) are released here; dates, the flag and the title hold no handles.
      pointer?.Dispose();
      if (lazyCreatedByUid.IsValueCreated) {
        lazyCreatedByUid.Value?.Dispose();
      }
      if (lazyDeletedByUid.IsValueCreated) {
        lazyDeletedByUid.Value?.Dispose();
      }
      if (lazyRootCauses.IsValueCreated) {
        var v = lazyRootCauses.Value;
        // Each cached root-cause wrapper is disposed in turn; an empty list is skipped.
        if (v != null && v.Any()) foreach (var toDispose in v) toDispose.Dispose();
      }
      if (lazyUid.IsValueCreated) {
        lazyUid.Value?.Dispose();
      }
      if (lazyUpdatedByUid.IsValueCreated) {
        lazyUpdatedByUid.Value?.Dispose();
      }
    }
    

    // Kotlin members  ------------------------------------------------
    
    public override string ToString() {
      // After disposal this returns a marker plus the base string rather than throwing, unlike
      // KotlinToString.
      if (isDisposed) return "[Disposed!] " + base.ToString();
      return this.KotlinToString();
    }
    
    /// <summary>
    /// A null argument counts as castable. TryCastFrom(null) then reaches FromPinned(null), which
    /// returns null.
    /// </summary>
    public static bool IsCastableFrom(KotlinWrapper other)
      => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel.Type());

    public static GGRootCauseCategoryModel TryCastFrom(KotlinWrapper other) =>
        IsCastableFrom(other) ? FromPinned(other) : null;

    /// <summary>
    /// Null in gives null out. A non-null wrapper whose native type is not a root-cause category
    /// makes TryCastFrom return null, which is turned into an InvalidCastException naming the
    /// source type.
    /// </summary>
    public static GGRootCauseCategoryModel CastFrom(KotlinWrapper other) {
      if (other == null) return null;

      var castItem = TryCastFrom(other);
      if (castItem == null) {
        throw new InvalidCastException($"Cannot cast from {other.GetType()} to GGRootCauseCategoryModel");
      }
      return castItem;
    }
    
    /// <summary>
    /// Resolves the stable reference to its native object and wraps that object's pinned address
    /// directly, without CreateNewRef.
    /// </summary>
    internal static GGRootCauseCategoryModel FromStableRef(IntPtr stableRef)
      => new GGRootCauseCategoryModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal(){pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned});
    /// <summary>
    /// A null source or a zero address yields null. Otherwise the new wrapper gets a fresh
    /// reference from CreateNewRef instead of sharing the source's pointer.
    /// </summary>
    internal static GGRootCauseCategoryModel FromPinned(IKotlinPinned kotlinPinned) {
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        return null;
      return new GGRootCauseCategoryModel(new CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal(){pinned = kotlinPinned.CreateNewRef()});
    }

    /// <summary>
    /// Returns a second wrapper over the same native object, holding its own reference, which has
    /// to be disposed separately.
    /// </summary>
    public GGRootCauseCategoryModel CreateNewRef() => GGRootCauseCategoryModel.FromPinned(this);

    private static CodeGen.ModelsIssuesRootCauseGGRootCauseCategoryModel__Internal BuildNative(GGRootCauseCategoryUid uid, String title, Boolean isActive, IList<GGRootCauseModel> rootCauses, DateTime? createdAt, OxygenUid? createdByUid, DateTime? deletedAt, OxygenUid? deletedByUid, DateTime? updatedAt, OxygenUid? updatedByUid) {
        // The temporary native list and date values live only until the native call returns. Each
        // list element is passed using its existing pointer.
        using (var kotlinRootCauses = rootCauses.ToKotlin(genericParam => (genericParam.pointer, false))) 
        using (var inputnativeCreatedAt = createdAt.ToNative())
        using (var inputnativeDeletedAt = deletedAt.ToNative())
        using (var inputnativeUpdatedAt = updatedAt.ToNative()) {
            var m = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel;
            // uid is dereferenced without a check, so a null uid throws NullReferenceException
            // here. A null optional user id is replaced by a default KotlinRef, whose Ref goes to
            // the native side in its place.
            return m.GGRootCauseCategoryModel(uid.pointer.Ref, title, isActive, kotlinRootCauses.Ref, inputnativeCreatedAt.Ref, (createdByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, inputnativeDeletedAt.Ref, (deletedByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, inputnativeUpdatedAt.Ref, (updatedByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref);
        }
    }

    /// <summary>
    /// Builds the native object first through BuildNative, then runs the internal constructor on
    /// the returned handle so the lazy properties read from it.
    /// </summary>
    public GGRootCauseCategoryModel(GGRootCauseCategoryUid uid, String title, Boolean isActive, IList<GGRootCauseModel> rootCauses, DateTime? createdAt, OxygenUid? createdByUid, DateTime? deletedAt, OxygenUid? deletedByUid, DateTime? updatedAt, OxygenUid? updatedByUid) : this(BuildNative(uid, title, isActive, rootCauses, createdAt, createdByUid, deletedAt, deletedByUid, updatedAt, updatedByUid)) {
    }

    /// <summary>
    /// Every field has to be supplied. The native copy function receives this object's reference
    /// along with the new values, and the handle it returns becomes a separate wrapper that the
    /// caller must dispose.
    /// </summary>
    public GGRootCauseCategoryModel Copy(GGRootCauseCategoryUid uid, String title, Boolean isActive, IList<GGRootCauseModel> rootCauses, DateTime? createdAt, OxygenUid? createdByUid, DateTime? deletedAt, OxygenUid? deletedByUid, DateTime? updatedAt, OxygenUid? updatedByUid) {
      if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
      using (var kotlinRootCauses = rootCauses.ToKotlin(genericParam => (genericParam.pointer, false))) 
      using (var inputnativeCreatedAt = createdAt.ToNative())
      using (var inputnativeDeletedAt = deletedAt.ToNative())
      using (var inputnativeUpdatedAt = updatedAt.ToNative()) {
          var m = Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel.Copy;
          return new GGRootCauseCategoryModel(m(pointer.Ref, uid.pointer.Ref, title, isActive, kotlinRootCauses.Ref, inputnativeCreatedAt.Ref, (createdByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, inputnativeDeletedAt.Ref, (deletedByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref, inputnativeUpdatedAt.Ref, (updatedByUid?.pointer ?? new KotlinRef<CodeGen.OxygenUid__Internal>()).Ref));
      }
    }
    
    /// <summary>
    /// Equality is decided on the native side against another native object; this throws if the
    /// wrapper is already disposed.
    /// </summary>
    internal Boolean KotlinEquals(KotlinAny__Internal other) {
      if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel.KotlinEquals(pointer.Ref, other);
    }

    /// <summary>
    /// The hash comes from the native object, so it matches native equality instead of reference
    /// identity.
    /// </summary>
    public Int32 KotlinHashCode() {
      if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel.KotlinHashCode(pointer.Ref);
    }

    /// <summary>
    /// The native string is unwrapped into a managed String; unlike ToString, this throws once the
    /// wrapper is disposed.
    /// </summary>
    public String KotlinToString() {
      if (this.isDisposed) throw new ObjectDisposedException("GGRootCauseCategoryModel", "Accessing disposed object");
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.issues.rootCause.gGRootCauseCategoryModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
    }

  }
}
