/*
 * Wraps a native Kotlin schedule dependency in a disposable managed object. The dependency holds
 * source and target strings, a type label, a driving flag, a schedule id and a
 * ScheduleDependenciesUid. Each property reads the native object once through the dependency-model
 * vtable and caches the result in a Lazy field. The Uid property returns a wrapper that this model
 * owns: if Uid was ever read, OnDispose releases that wrapper together with the main handle. New
 * native objects come from BuildNative or Copy. The cast helpers and FromPinned/FromStableRef wrap
 * objects that already exist.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
  public class ScheduleDependencyModel : KotlinWrapper
  {
    /// <summary>
    /// Handle to the native dependency object; OnDispose releases it before the Uid wrapper.
    /// </summary>
    internal readonly KotlinRef<ModelsScheduleScheduleDependencyModel__Internal> pointer;
    /// <summary>
    /// Each Lazy field runs its disposal check and native read only on the first access; every
    /// later access returns the cached value.
    /// </summary>
    private readonly Lazy<bool> lazyIsDriving;
    private readonly Lazy<string> lazyScheduleId;
    private readonly Lazy<string> lazySource;
    private readonly Lazy<string> lazyTarget;
    private readonly Lazy<string> lazyTypeLabel;
    /// <summary>
    /// Holds a ScheduleDependenciesUid created on first read; unlike the string fields it owns a
    /// native handle and is disposed with the model.
    /// </summary>
    private readonly Lazy<ScheduleDependenciesUid> lazyUid;

    internal override nint GetPinned()
    {
      return this.pointer.Pinned;
    }

    public bool IsDriving
    {
      get
      {
        return this.lazyIsDriving.Value;
      }
    }

    public string ScheduleId
    {
      get
      {
        return this.lazyScheduleId.Value;
      }
    }

    public string Source
    {
      get
      {
        return this.lazySource.Value;
      }
    }

    public string Target
    {
      get
      {
        return this.lazyTarget.Value;
      }
    }

    public string TypeLabel
    {
      get
      {
        return this.lazyTypeLabel.Value;
      }
    }

    public ScheduleDependenciesUid Uid
    {
      get
      {
        return this.lazyUid.Value;
      }
    }

    internal ScheduleDependencyModel(ModelsScheduleScheduleDependencyModel__Internal item)
    {
      this.pointer = item.Wrap<ModelsScheduleScheduleDependencyModel__Internal>();
      // The vtable is captured by all six lambdas below, and each of them reads from item, the
      // value passed to this constructor.
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleDependencyModelVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel;
      this.lazyIsDriving = new Lazy<bool>((Func<bool>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        // The flag is returned as a plain bool, with no native handle left to track.
        return model.Get_IsDriving(item);
      }));
      this.lazyScheduleId = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        // String fields go through UnwrapStringAndDispose. This class never tracks their native
        // handles, so OnDispose skips them.
        return model.Get_ScheduleId(item).UnwrapStringAndDispose();
      }));
      this.lazySource = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        return model.Get_Source(item).UnwrapStringAndDispose();
      }));
      this.lazyTarget = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        return model.Get_Target(item).UnwrapStringAndDispose();
      }));
      this.lazyTypeLabel = new Lazy<string>((Func<string>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        return model.Get_TypeLabel(item).UnwrapStringAndDispose();
      }));
      this.lazyUid = new Lazy<ScheduleDependenciesUid>((Func<ScheduleDependenciesUid>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
        // Lazy caches this wrapper, so every read of Uid returns the same ScheduleDependenciesUid
        // instance, the one OnDispose disposes.
        return new ScheduleDependenciesUid(model.Get_Uid(item));
      }));
    }

    protected override void OnDispose()
    {
      // The main handle is released first, then the Uid wrapper if one exists.
      KotlinRef<ModelsScheduleScheduleDependencyModel__Internal> pointer = this.pointer;
      if (pointer != null)
        pointer.Dispose();
      // IsValueCreated is checked so that disposal never runs the factory just to build a Uid and
      // dispose it. A Uid that was never read has no wrapper to release.
      if (!this.lazyUid.IsValueCreated)
        return;
      ScheduleDependenciesUid scheduleDependenciesUid = this.lazyUid.Value;
      if (scheduleDependenciesUid == null)
        return;
      // Any Uid a caller took from this model is this same instance, so it is disposed here as
      // well.
      scheduleDependenciesUid.Dispose();
    }

    public override string ToString()
    {
      // Returns a marker text for a disposed wrapper, because KotlinToString would throw.
      if (this.isDisposed)
        return "[Disposed!] " + base.ToString();
      return this.KotlinToString();
    }

    public static bool IsCastableFrom(KotlinWrapper other)
    {
      // Null passes this check, so TryCastFrom(null) returns null through FromPinned.
      if (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.Type()))
        return true;
      return false;
    }

    public static ScheduleDependencyModel TryCastFrom(KotlinWrapper other)
    {
      if (ScheduleDependencyModel.IsCastableFrom(other))
        return ScheduleDependencyModel.FromPinned((IKotlinPinned) other);
      return (ScheduleDependencyModel) null;
    }

    public static ScheduleDependencyModel CastFrom(KotlinWrapper other)
    {
      if (other == null)
        return (ScheduleDependencyModel) null;
      // With null already answered, a null here means the native type check failed.
      ScheduleDependencyModel dependencyModel = ScheduleDependencyModel.TryCastFrom(other);
      if (dependencyModel == null)
        throw new InvalidCastException(string.Format("Cannot cast from {0} to ScheduleDependencyModel", other.GetType()));
      return dependencyModel;
    }

    internal static ScheduleDependencyModel FromStableRef(nint stableRef)
    {
      // Unlike FromPinned, this path has no null or zero check.
      return new ScheduleDependencyModel(new ModelsScheduleScheduleDependencyModel__Internal()
      {
        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
      });
    }

    internal static ScheduleDependencyModel FromPinned(IKotlinPinned kotlinPinned)
    {
      // Returns null for a null source or a zero address; otherwise the wrapper holds a fresh
      // handle from CreateNewRef.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        return (ScheduleDependencyModel) null;
      ModelsScheduleScheduleDependencyModel__Internal pinned = new ModelsScheduleScheduleDependencyModel__Internal();
      pinned.pinned = kotlinPinned.CreateNewRef();
      return new ScheduleDependencyModel(pinned);
    }

    public ScheduleDependencyModel CreateNewRef()
    {
      return ScheduleDependencyModel.FromPinned((IKotlinPinned) this);
    }

    private static ModelsScheduleScheduleDependencyModel__Internal BuildNative(
      ScheduleDependenciesUid uid,
      string source,
      string target,
      string typeLabel,
      bool isDriving,
      string scheduleId)
    {
      // The uid is passed as its native reference, so a null uid throws NullReferenceException
      // before the native constructor runs. The strings and the flag cross directly, with no
      // temporaries to release.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.ScheduleDependencyModel(uid.pointer.Ref, source, target, typeLabel, isDriving, scheduleId);
    }

    public ScheduleDependencyModel(
      ScheduleDependenciesUid uid,
      string source,
      string target,
      string typeLabel,
      bool isDriving,
      string scheduleId)
      : this(ScheduleDependencyModel.BuildNative(uid, source, target, typeLabel, isDriving, scheduleId))
    {
    }

    public ScheduleDependencyModel Copy(
      ScheduleDependenciesUid uid,
      string source,
      string target,
      string typeLabel,
      bool isDriving,
      string scheduleId)
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
      // The uid is read through its pointer as in BuildNative, so a null uid throws
      // NullReferenceException here too. This object's own handle serves as the source of the
      // copy.
      return new ScheduleDependencyModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.Copy(this.pointer.Ref, uid.pointer.Ref, source, target, typeLabel, isDriving, scheduleId));
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
      // Compares in native code against a raw Kotlin object, not a managed wrapper.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
      // Hash code comes from the native object, matching KotlinEquals.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleDependencyModel), "Accessing disposed object");
      // Produces the native text form as a managed string; ToString uses it while the wrapper is
      // not disposed.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleDependencyModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
