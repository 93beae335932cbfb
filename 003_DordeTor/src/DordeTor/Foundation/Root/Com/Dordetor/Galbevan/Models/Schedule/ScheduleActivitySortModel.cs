/*
 * Wraps a native Kotlin sort setting, made of an activity sort type and an ascending flag, in a
 * disposable managed object. The pointer field holds the native handle. Both properties read it
 * through the sort-model vtable on first access and cache the result. New native objects come from
 * the public constructor through BuildNative, or from Copy. The cast helpers and
 * FromPinned/FromStableRef wrap objects that already exist. Members that call into native code
 * check isDisposed first and throw ObjectDisposedException, while ToString returns a marker text
 * instead.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
  public class ScheduleActivitySortModel : KotlinWrapper
  {
    /// <summary>
    /// Owning handle to the native object: GetPinned exposes its pinned address and OnDispose
    /// releases it.
    /// </summary>
    internal readonly KotlinRef<ModelsScheduleScheduleActivitySortModel__Internal> pointer;
    /// <summary>
    /// Lazy caches the first result, so the disposal check inside its factory runs only on the
    /// first read; later reads return the cached value without touching native code.
    /// </summary>
    private readonly Lazy<bool> lazyIsAscending;
    private readonly Lazy<ScheduleActivitySortType> lazyType;

    /// <summary>
    /// Raw pinned address that IsCastableFrom reads from the other wrapper to ask the native
    /// runtime about its type.
    /// </summary>
    internal override nint GetPinned()
    {
      return this.pointer.Pinned;
    }

    public bool IsAscending
    {
      get
      {
        return this.lazyIsAscending.Value;
      }
    }

    public ScheduleActivitySortType Type
    {
      get
      {
        return this.lazyType.Value;
      }
    }

    internal ScheduleActivitySortModel(ModelsScheduleScheduleActivitySortModel__Internal item)
    {
      this.pointer = item.Wrap<ModelsScheduleScheduleActivitySortModel__Internal>();
      // The vtable is fetched once and captured by both lambdas, which read from the item passed
      // to this constructor rather than from pointer.
      GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivitySortModelVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel;
      this.lazyIsAscending = new Lazy<bool>((Func<bool>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
        return model.Get_IsAscending(item);
      }));
      this.lazyType = new Lazy<ScheduleActivitySortType>((Func<ScheduleActivitySortType>) (() =>
      {
        if (this.isDisposed)
          throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
        // The native enum value is converted with ToManagedAndDispose, and OnDispose releases
        // nothing for this property, unlike the uid-holding models.
        return model.Get_Type(item).ToManagedAndDispose();
      }));
    }

    protected override void OnDispose()
    {
      KotlinRef<ModelsScheduleScheduleActivitySortModel__Internal> pointer = this.pointer;
      // Guard against a null handle before releasing it.
      if (pointer == null)
        return;
      pointer.Dispose();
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
      // A null other counts as castable, so TryCastFrom(null) reaches FromPinned(null) and returns
      // null instead of throwing; any other wrapper is checked by the native runtime against this
      // class's type.
      if (other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.Type()))
        return true;
      return false;
    }

    public static ScheduleActivitySortModel TryCastFrom(KotlinWrapper other)
    {
      if (ScheduleActivitySortModel.IsCastableFrom(other))
        return ScheduleActivitySortModel.FromPinned((IKotlinPinned) other);
      return (ScheduleActivitySortModel) null;
    }

    public static ScheduleActivitySortModel CastFrom(KotlinWrapper other)
    {
      if (other == null)
        return (ScheduleActivitySortModel) null;
      // Null input was answered above, so a null here means the type check failed, and the caller
      // gets an InvalidCastException naming the source type.
      ScheduleActivitySortModel activitySortModel = ScheduleActivitySortModel.TryCastFrom(other);
      if (activitySortModel == null)
        throw new InvalidCastException(string.Format("Cannot cast from {0} to ScheduleActivitySortModel", other.GetType()));
      return activitySortModel;
    }

    internal static ScheduleActivitySortModel FromStableRef(nint stableRef)
    {
      // Resolves the stable reference to a native object and wraps its pinned handle, without the
      // null or zero checks that FromPinned makes.
      return new ScheduleActivitySortModel(new ModelsScheduleScheduleActivitySortModel__Internal()
      {
        pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned
      });
    }

    internal static ScheduleActivitySortModel FromPinned(IKotlinPinned kotlinPinned)
    {
      // A null source or a zero address yields null; otherwise the new wrapper holds the handle
      // from kotlinPinned.CreateNewRef(), not the source's own handle.
      if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
        return (ScheduleActivitySortModel) null;
      ModelsScheduleScheduleActivitySortModel__Internal pinned = new ModelsScheduleScheduleActivitySortModel__Internal();
      pinned.pinned = kotlinPinned.CreateNewRef();
      return new ScheduleActivitySortModel(pinned);
    }

    public ScheduleActivitySortModel CreateNewRef()
    {
      // Produces a second wrapper over the same native object, whose handle is distinct from this
      // wrapper's pointer.
      return ScheduleActivitySortModel.FromPinned((IKotlinPinned) this);
    }

    private static ModelsScheduleScheduleActivitySortModel__Internal BuildNative(
      ScheduleActivitySortType type,
      bool isAscending)
    {
      // The sort type becomes a temporary native reference that must stay alive during the
      // constructor call, and it is released on both the success path and the failure path.
      KotlinRef<ModelsScheduleScheduleActivitySortType__Internal> kotlinRef = type.ToNative();
      try
      {
        ModelsScheduleScheduleActivitySortModel__Internal objectRef = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.ScheduleActivitySortModel(kotlinRef.Ref, isAscending);
        kotlinRef.Dispose();
        return objectRef;
      }
      catch
      {
        // On failure the temporary is still released, then the original exception is rethrown
        // unchanged.
        kotlinRef.Dispose();
        throw;
      }
    }

    public ScheduleActivitySortModel(ScheduleActivitySortType type, bool isAscending)
      : this(ScheduleActivitySortModel.BuildNative(type, isAscending))
    {
    }

    public ScheduleActivitySortModel Copy(ScheduleActivitySortType type, bool isAscending)
    {
      // Copy needs this object's live handle as the source of the native copy.
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
      KotlinRef<ModelsScheduleScheduleActivitySortType__Internal> kotlinRef = type.ToNative();
      try
      {
        ScheduleActivitySortModel copy = new ScheduleActivitySortModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.Copy(this.pointer.Ref, kotlinRef.Ref, isAscending));
        kotlinRef.Dispose();
        return copy;
      }
      catch
      {
        kotlinRef.Dispose();
        throw;
      }
    }

    internal bool KotlinEquals(KotlinAny__Internal other)
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
      // Equality is decided in native code against a raw Kotlin object, not against a managed
      // wrapper.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.KotlinEquals(this.pointer.Ref, other);
    }

    public int KotlinHashCode()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
      // Hash code comes from the native object, consistent with KotlinEquals.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.KotlinHashCode(this.pointer.Ref);
    }

    public string KotlinToString()
    {
      if (this.isDisposed)
        throw new ObjectDisposedException(nameof (ScheduleActivitySortModel), "Accessing disposed object");
      // The native string is unwrapped into a managed string before returning.
      return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivitySortModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
    }
  }
}
