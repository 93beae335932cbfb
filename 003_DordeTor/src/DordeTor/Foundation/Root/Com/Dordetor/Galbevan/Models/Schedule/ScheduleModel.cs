/*
 * Wraps a native Kotlin schedule record with sixteen fields: a ScheduleUid and a ProjectUid, names
 * and URNs, status flags, dates, and sync version counters. Each property reads its field once
 * through the schedule-model vtable and caches it in a Lazy field. The read converts native dates
 * to DateTime or DateTime?, native strings to managed strings, and the nullable long through a
 * temporary reference. The two uid properties return wrappers owned by this model, which OnDispose
 * releases only if they were read. BuildNative and Copy turn the date and nullable arguments into
 * temporary native references. These are nested so each one created is released whether the native
 * call succeeds or throws.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
  public class ScheduleModel : KotlinWrapper
  {
    /// <summary>
    /// Handle to the native schedule object; OnDispose releases it before the uid wrappers.
    /// </summary>
    internal readonly KotlinRef<ModelsScheduleScheduleModel__Internal> pointer;
    /// <summary>
    /// As with the other Lazy fields, the disposal check runs only on the first read, and later
    /// reads return the cached value.
    /// </summary>
    private readonly Lazy<DateTime> lazyCreatedAt;
    private readonly Lazy<string> lazyCreatedBy;
    /// <summary>
    /// DataDate and UpdatedAt come back as DateTime?, while CreatedAt always yields a DateTime.
    /// </summary>
    private readonly Lazy<DateTime?> lazyDataDate;
    private readonly Lazy<string> lazyFileUrn;
    private readonly Lazy<string> lazyFolderUrn;
    private readonly Lazy<string> lazyImportStatus;
    private readonly Lazy<bool> lazyIsPublic;
    /// <summary>
    /// Read as a Kotlin long reference rather than a primitive, which is why it can be null;
    /// SyncVersion comes back as a plain long.
    /// </summary>
    private readonly Lazy<long?> lazyLastViewSyncVersion;
    private readonly Lazy<string> lazyName;
    /// <summary>
    /// ProjectUid wrapper created on first read and owned by this model; OnDispose disposes it.
    /// </summary>
    private readonly Lazy<ProjectUid> lazyProjectId;
    private readonly Lazy<long> lazySyncVersion;
    private readonly Lazy<string> lazyType;
    /// <summary>
    /// ScheduleUid wrapper, owned and disposed the same way as the project id.
    /// </summary>
    private readonly Lazy<ScheduleUid> lazyUid;
    private readonly Lazy<DateTime?> lazyUpdatedAt;
    private readonly Lazy<string> lazyUpdatedBy;
    private readonly Lazy<bool> lazyValid;

    internal override nint GetPinned()
    {
      return this.pointer.Pinned;
    }

    public DateTime CreatedAt
    {
      get
      {
        return this.lazyCreatedAt.Value;
      }
    }

    public string CreatedBy
    {
      get
      {
        return this.lazyCreatedBy.Value;
      }
    }

    public DateTime? DataDate
    {
      get
      {
        return this.lazyDataDate.Value;
      }
    }

    public string FileUrn
    {
      get
      {
        return this.lazyFileUrn.Value;
      }
    }

    public string FolderUrn
    {
      get
      {
        return this.lazyFolderUrn.Value;
      }
    }

    public string ImportStatus
    {
      get
      {
        return this.lazyImportStatus.Value;
      }
    }

    public bool IsPublic
    {
      get
      {
        return this.lazyIsPublic.Value;
      }
    }

    public long? LastViewSyncVersion
    {
      get
      {
        return this.lazyLastViewSyncVersion.Value;
      }
    }

    public string Name
    {
      get
      {
        return this.lazyName.Value;
      }
    }

    public ProjectUid ProjectId
    {
      get
      {
        return this.lazyProjectId.Value;
      }
    }

    public long SyncVersion
    {
      get
      {
        return this.lazySyncVersion.Value;
      }
    }

    public string Type
    {
      get
      {
        return this.lazyType.Value;
      }
    }

    public ScheduleUid Uid
    {
      get
      {
        return this.lazyUid.Value;
      }
    }

    public DateTime? UpdatedAt
    {
      get
      {
        return this.lazyUpdatedAt.Value;
      }
    }

    public string UpdatedBy
    {
      get
      {
        return this.lazyUpdatedBy.Value;
      }
    }

    public bool Valid
    {
      get
      {
        return this.lazyValid.Value;
      }
    }

    internal ScheduleModel(ModelsScheduleScheduleModel__Internal item)
    {
      this.pointer = item.Wrap<ModelsScheduleScheduleModel__Internal>();
      // The vtable is captured by all sixteen lambdas, and each of them reads from item, the value
      // passed to this constructor.
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleModelVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel;
      this.lazyCreatedAt = new Lazy<DateTime>((Func<DateTime>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // CreatedAt is non-nullable and uses ToDateTimeAndDispose; DataDate and UpdatedAt use the
        // nullable variant.
        return model.Get_CreatedAt(item).ToDateTimeAndDispose();
      }));
      this.lazyCreatedBy = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // String fields are unwrapped into managed strings, and OnDispose tracks nothing for them.
        return model.Get_CreatedBy(item).UnwrapStringAndDispose();
      }));
      this.lazyDataDate = new Lazy<DateTime?>((Func<DateTime?>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_DataDate(item).ToNullableDateTimeAndDispose();
      }));
      this.lazyFileUrn = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_FileUrn(item).UnwrapStringAndDispose();
      }));
      this.lazyFolderUrn = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_FolderUrn(item).UnwrapStringAndDispose();
      }));
      this.lazyImportStatus = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_ImportStatus(item).UnwrapStringAndDispose();
      }));
      this.lazyIsPublic = new Lazy<bool>((Func<bool>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_IsPublic(item);
      }));
      this.lazyLastViewSyncVersion = new Lazy<long?>((Func<long?>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // The nullable long arrives as a Kotlin object reference, which is wrapped so it can be
        // released after conversion.
        KotlinRef<KotlinLong__Internal> kotlinRef = model.Get_LastViewSyncVersion(item).Wrap<KotlinLong__Internal>();
        try
        {
          // AsAny().ToNullableLong() turns the reference into a long?. The wrapper is disposed on
          // success, and also on failure before the exception is rethrown.
          long? nullableLong = kotlinRef.AsAny().ToNullableLong();
          kotlinRef.Dispose();
          return nullableLong;
        }
        catch
        {
          kotlinRef.Dispose();
          throw;
        }
      }));
      this.lazyName = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_Name(item).UnwrapStringAndDispose();
      }));
      this.lazyProjectId = new Lazy<ProjectUid>((Func<ProjectUid>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // Every read of ProjectId returns this one cached wrapper, the one OnDispose later
        // disposes.
        return new ProjectUid(model.Get_ProjectId(item));
      }));
      this.lazySyncVersion = new Lazy<long>((Func<long>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // SyncVersion is read as a primitive long, with no handle to release, unlike
        // LastViewSyncVersion.
        return model.Get_SyncVersion(item);
      }));
      this.lazyType = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_Type(item).UnwrapStringAndDispose();
      }));
      this.lazyUid = new Lazy<ScheduleUid>((Func<ScheduleUid>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        // Cached like ProjectId, so every read of Uid returns the instance that OnDispose
        // disposes.
        return new ScheduleUid(model.Get_Uid(item));
      }));
      this.lazyUpdatedAt = new Lazy<DateTime?>((Func<DateTime?>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_UpdatedAt(item).ToNullableDateTimeAndDispose();
      }));
      this.lazyUpdatedBy = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_UpdatedBy(item).UnwrapStringAndDispose();
      }));
      this.lazyValid = new Lazy<bool>((Func<bool>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
        return model.Get_Valid(item);
      }));
    }

    protected override void OnDispose()
    {
      KotlinRef<ModelsScheduleScheduleModel__Internal> pointer = this.pointer;
      // The main handle goes first, then each uid wrapper, and a wrapper is released only if its
      // Lazy already ran.
      if (pointer != null)
        pointer.Dispose();
      // IsValueCreated keeps disposal from running the factory just to build a wrapper and dispose
      // it.
      if (this.lazyProjectId.IsValueCreated)
      {
        ProjectUid projectUid = this.lazyProjectId.Value;
        if (projectUid != null)
          projectUid.Dispose();
      }
      // The early returns are only safe because the uid is the last owned resource. Cleanup added
      // below would be skipped whenever Uid was never read or was null.
      if (!this.lazyUid.IsValueCreated)
        return;
      ScheduleUid scheduleUid = this.lazyUid.Value;
      if (scheduleUid == null)
        return;
      scheduleUid.Dispose();
    }

    public override string ToString()
    {
      // A disposed wrapper returns a marker text instead of calling KotlinToString, which would
      // throw.
      if (this.isDisposed)
        return "[Disposed!] " + base.ToString();
      return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
      // Null passes this check, so TryCastFrom(null) returns null through FromPinned rather than
      // throwing.
      if (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.Type()))
        return true;
      return false;
    }

    public static ScheduleModel TryCastFrom(KotlinWrapper other)
    {
      if (ScheduleModel.IsCastableFrom(other))
        return ScheduleModel.FromPinned((IKotlinPinned) other);
      return (ScheduleModel) null;
    }

    public static ScheduleModel CastFrom(KotlinWrapper other)
    {
      if (other == null)
        return (ScheduleModel) null;
      // Null input was answered above, so a null here means the native type check failed, and an
      // InvalidCastException names the source type.
      ScheduleModel scheduleModel = ScheduleModel.TryCastFrom(other);
      if (scheduleModel == null)
        throw new InvalidCastException(string.Format("Cannot cast from {0} to ScheduleModel", other.GetType()));
      return scheduleModel;
    }

    internal static ScheduleModel FromStableRef(nint stableRef)
    {
      // Unlike FromPinned, this path has no null or zero check.
      return new ScheduleModel(new ModelsScheduleScheduleModel__Internal()
      {
        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
      });
    }

    internal static ScheduleModel FromPinned(IKotlinPinned kotlinPinned)
    {
      // Null or a zero address yields null; otherwise the wrapper holds the handle from
      // CreateNewRef, not the source's own handle.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        return (ScheduleModel) null;
      ModelsScheduleScheduleModel__Internal pinned = new ModelsScheduleScheduleModel__Internal();
      pinned.pinned = kotlinPinned.CreateNewRef();
      return new ScheduleModel(pinned);
    }

    public ScheduleModel CreateNewRef()
    {
      return ScheduleModel.FromPinned((IKotlinPinned) this);
    }

    private static ModelsScheduleScheduleModel__Internal BuildNative(
      ScheduleUid uid,
      ProjectUid projectId,
      string name,
      string type,
      string fileUrn,
      string folderUrn,
      string importStatus,
      DateTime? dataDate,
      bool valid,
      bool isPublic,
      DateTime createdAt,
      string createdBy,
      DateTime? updatedAt,
      string updatedBy,
      long syncVersion,
      long? lastViewSyncVersion)
    {
      // Temporaries are created in the order dataDate, createdAt, updatedAt, lastViewSyncVersion,
      // each inside the try of the one before, so a throw releases exactly those already made. For
      // example, if updatedAt.ToNative() throws, the createdAt-level catch releases kotlinRef2 and
      // rethrows, then the outer catch releases kotlinRef1.
      KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef1 = dataDate.ToNative();
      try
      {
        KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef2 = createdAt.ToNative();
        try
        {
          KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef3 = updatedAt.ToNative();
          try
          {
            // The nullable long is turned into a Kotlin long reference so it can cross to native
            // code.
            KotlinRef<KotlinLong__Internal> kotlinRef4 = lastViewSyncVersion.ToKotlinNullable();
            try
            {
              // uid and projectId cross as their own native references, so a null for either
              // throws NullReferenceException inside the innermost try. All four temporaries are
              // then released by the catch chain.
              ModelsScheduleScheduleModel__Internal objectRef = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.ScheduleModel(uid.pointer.Ref, projectId.pointer.Ref, name, type, fileUrn, folderUrn, importStatus, kotlinRef1.Ref, valid, isPublic, kotlinRef2.Ref, createdBy, kotlinRef3.Ref, updatedBy, syncVersion, kotlinRef4.Ref);
              // On success the temporaries are released in reverse order of creation, after the
              // native call has returned.
              kotlinRef4.Dispose();
              kotlinRef3.Dispose();
              kotlinRef2.Dispose();
              kotlinRef1.Dispose();
              return objectRef;
            }
            catch
            {
              // Each catch releases only its own temporary and rethrows, leaving the enclosing
              // catch to release the one before.
              kotlinRef4.Dispose();
              throw;
            }
          }
          catch
          {
            kotlinRef3.Dispose();
            throw;
          }
        }
        catch
        {
          kotlinRef2.Dispose();
          throw;
        }
      }
      catch
      {
        kotlinRef1.Dispose();
        throw;
      }
    }

    /// <summary>
    /// The native object is built before the private constructor wraps it, so a failure in
    /// BuildNative leaves no half-made managed wrapper.
    /// </summary>
    public ScheduleModel(
      ScheduleUid uid,
      ProjectUid projectId,
      string name,
      string type,
      string fileUrn,
      string folderUrn,
      string importStatus,
      DateTime? dataDate,
      bool valid,
      bool isPublic,
      DateTime createdAt,
      string createdBy,
      DateTime? updatedAt,
      string updatedBy,
      long syncVersion,
      long? lastViewSyncVersion)
      : this(ScheduleModel.BuildNative(uid, projectId, name, type, fileUrn, folderUrn, importStatus, dataDate, valid, isPublic, createdAt, createdBy, updatedAt, updatedBy, syncVersion, lastViewSyncVersion))
    {
    }

    public ScheduleModel Copy(
      ScheduleUid uid,
      ProjectUid projectId,
      string name,
      string type,
      string fileUrn,
      string folderUrn,
      string importStatus,
      DateTime? dataDate,
      bool valid,
      bool isPublic,
      DateTime createdAt,
      string createdBy,
      DateTime? updatedAt,
      string updatedBy,
      long syncVersion,
      long? lastViewSyncVersion)
    {
      // Copy reads this object's handle as the source, so it refuses to run once the wrapper is
      // disposed.
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
      // Uses the same nested temporaries and release order as BuildNative, with this.pointer.Ref
      // added as the source of the copy.
      KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef1 = dataDate.ToNative();
      try
      {
        KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef2 = createdAt.ToNative();
        try
        {
          KotlinRef<DatetimeAbsoluteDateTime__Internal> kotlinRef3 = updatedAt.ToNative();
          try
          {
            KotlinRef<KotlinLong__Internal> kotlinRef4 = lastViewSyncVersion.ToKotlinNullable();
            try
            {
              // A null uid or projectId throws inside the innermost try. The catches then release
              // kotlinRef4, kotlinRef3, kotlinRef2 and kotlinRef1 in turn before the exception
              // leaves Copy.
              ScheduleModel copy = new ScheduleModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.Copy(this.pointer.Ref, uid.pointer.Ref, projectId.pointer.Ref, name, type, fileUrn, folderUrn, importStatus, kotlinRef1.Ref, valid, isPublic, kotlinRef2.Ref, createdBy, kotlinRef3.Ref, updatedBy, syncVersion, kotlinRef4.Ref));
              kotlinRef4.Dispose();
              kotlinRef3.Dispose();
              kotlinRef2.Dispose();
              kotlinRef1.Dispose();
              return copy;
            }
            catch
            {
              kotlinRef4.Dispose();
              throw;
            }
          }
          catch
          {
            kotlinRef3.Dispose();
            throw;
          }
        }
        catch
        {
          kotlinRef2.Dispose();
          throw;
        }
      }
      catch
      {
        kotlinRef1.Dispose();
        throw;
      }
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
      // Compares in native code against a raw Kotlin object, not a managed wrapper.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
      // Hash code comes from the native object, matching KotlinEquals.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleModel), "Accessing disposed object");
      // Produces the native text form as a managed string; ToString relies on it while the wrapper
      // is not disposed.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
