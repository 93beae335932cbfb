/*
 * Wraps a native schedule activity-code object so managed code can read its fields, create new
 * instances and copy them. Each property is backed by a Lazy whose factory calls the matching
 * getter on the shared native model accessor once. The factory turns the result into a managed
 * string, DateTime?, string list or Uid wrapper, and the Lazy caches it. The wrapper owns its
 * native reference through pointer and releases it in OnDispose, along with the Uid wrapper if one
 * was created. Instances come from FromPinned, TryCastFrom, FromStableRef, Copy, or the public
 * constructor through BuildNative.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
public class ScheduleActivityCodeModel : KotlinWrapper {
	/// <summary>
	/// Each value is fetched from the native object only on its first read and then cached. The
	/// disposed check inside each factory therefore runs only on that first read, and a value
	/// cached before disposal is still returned afterwards.
	/// </summary>
	private readonly Lazy<string> lazyActivityId;
	private readonly Lazy<DateTime?> lazyDeletedAt;
	private readonly Lazy<string> lazyName;
	private readonly Lazy<string> lazyScheduleId;
	private readonly Lazy<ScheduleActivityCodeUid> lazyUid;
	private readonly Lazy<string> lazyValueString;
	private readonly Lazy<System.Collections.Immutable.ImmutableList<string>> lazyValuesList;

	internal readonly KotlinRef<ModelsScheduleScheduleActivityCodeModel__Internal> pointer;
	internal override unsafe IntPtr GetPinned() => pointer.Pinned;
	public string ActivityId => lazyActivityId.Value;
	public DateTime? DeletedAt => lazyDeletedAt.Value;
	public string Name => lazyName.Value;
	public string ScheduleId => lazyScheduleId.Value;
	public ScheduleActivityCodeUid Uid => lazyUid.Value;
	public string ValueString => lazyValueString.Value;
	public System.Collections.Immutable.ImmutableList<string> ValuesList => lazyValuesList.Value;
	
	
	
	/// <summary>
	/// Apart from wrapping item into pointer, no native call happens here. The factories capture
	/// item and the model accessor, so reading Name twice calls Get_Name once.
	/// </summary>
	internal ScheduleActivityCodeModel(ModelsScheduleScheduleActivityCodeModel__Internal item) : base() {
		pointer = item.Wrap();
		var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel;
		lazyActivityId = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			var __result = model.Get_ActivityId(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyDeletedAt = new Lazy<DateTime?>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			var __result = model.Get_DeletedAt(item).ToNullableDateTimeAndDispose();
			return __result;
		});
		lazyName = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			var __result = model.Get_Name(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyScheduleId = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			var __result = model.Get_ScheduleId(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyUid = new Lazy<ScheduleActivityCodeUid>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			// The Uid wrapper keeps its own native handle, so unlike the string values it must be
			// disposed; OnDispose does that if this factory ran.
			var __result = new ScheduleActivityCodeUid(model.Get_Uid(item));
			return __result;
		});
		lazyValueString = new Lazy<string>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			var __result = model.Get_ValueString(item).UnwrapStringAndDispose();
			return __result;
		});
		lazyValuesList = new Lazy<System.Collections.Immutable.ImmutableList<string>>(() => {
			if (isDisposed)
				throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
			// The native list is held by a using declaration, so its handle is released as soon as
			// every element has been copied into a managed string.
			using var __result = model.Get_ValuesList(item).Wrap<KotlinCollectionsList__Internal>();
			return __result.ToList(x => x.ToManagedString());
		});
	}
	
	/// <summary>
	/// IsValueCreated is checked first because reading lazyUid.Value would otherwise run the
	/// factory just to dispose its result. The strings, the date and the list hold no native handle
	/// and need no cleanup.
	/// </summary>
	protected override void OnDispose() {
		pointer?.Dispose();
		if (lazyUid.IsValueCreated)
			lazyUid.Value?.Dispose();
	}
	
	/// <summary>
	/// Once disposed, this returns a marker string instead of throwing, so a disposed wrapper can
	/// still be printed. Otherwise the text comes from the native toString.
	/// </summary>
	public override string ToString() {
		if (isDisposed)
			return $"[Disposed!] {base.ToString()}";
		return this.KotlinToString();
	}
	
	/// <summary>
	/// A null argument counts as castable, which lets TryCastFrom pass it on to FromPinned and get
	/// null back rather than an exception.
	/// </summary>
	public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.Type());
	public static ScheduleActivityCodeModel TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;
	/// <summary>
	/// Only a non-null object of another native type throws; null in gives null out.
	/// </summary>
	public static ScheduleActivityCodeModel CastFrom(KotlinWrapper other) {
		if (other == null) return null;
		return TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to ScheduleActivityCodeModel");
	}
	internal static ScheduleActivityCodeModel FromStableRef(IntPtr stableRef) => new ScheduleActivityCodeModel(new ModelsScheduleScheduleActivityCodeModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
	internal static new ScheduleActivityCodeModel FromPinned(IKotlinPinned kotlinPinned) {
		// A null source or a zero pinned address yields null. Otherwise the new wrapper is built
		// on the reference returned by the source's CreateNewRef.
		if ((kotlinPinned == null) || (kotlinPinned.Pinned == IntPtr.Zero)) return null;
		return new ScheduleActivityCodeModel(new ModelsScheduleScheduleActivityCodeModel__Internal { pinned = kotlinPinned.CreateNewRef() });
	}
	
	public ScheduleActivityCodeModel CreateNewRef() => FromPinned(this);
	/// <summary>
	/// The list elements and the nullable date are turned into native temporaries, which the using
	/// blocks release right after the native constructor returns. uid must be non-null because its
	/// pointer field is read.
	/// </summary>
	private static ModelsScheduleScheduleActivityCodeModel__Internal BuildNative(ScheduleActivityCodeUid uid, string activityId, string scheduleId, string name, System.Collections.Generic.IList<string> valuesList, DateTime? deletedAt, string valueString) {
		using(var valuesList_pglist = valuesList.ToKotlin(x => (x.ToKotlinNullable(), true))) {
			using(var deletedAt_pgnullable = deletedAt.ToNative()) {
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.ScheduleActivityCodeModel(uid.pointer.Ref, activityId, scheduleId, name, valuesList_pglist.Ref, deletedAt_pgnullable.Ref, valueString);
			}
		}
	}
	/// <summary>
	/// BuildNative runs inside the constructor initializer because the native object has to exist
	/// before the internal constructor can wrap it.
	/// </summary>
	public ScheduleActivityCodeModel(ScheduleActivityCodeUid uid, string activityId, string scheduleId, string name, System.Collections.Generic.IList<string> valuesList, DateTime? deletedAt, string valueString) : this(BuildNative(uid, activityId, scheduleId, name, valuesList, deletedAt, valueString)) { }
	/// <summary>
	/// Every field is required, so to change only the name, pass the current Uid, ActivityId and
	/// other properties together with the new name. The result is a separate wrapper, and this one
	/// stays usable.
	/// </summary>
	public ScheduleActivityCodeModel Copy(ScheduleActivityCodeUid uid, string activityId, string scheduleId, string name, System.Collections.Generic.IList<string> valuesList, DateTime? deletedAt, string valueString) {
		if (isDisposed)
			throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
		using(var valuesList_pglist = valuesList.ToKotlin(x => (x.ToKotlinNullable(), true))) {
			using(var deletedAt_pgnullable = deletedAt.ToNative()) {
				return new ScheduleActivityCodeModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.Copy(pointer.Ref, uid.pointer.Ref, activityId, scheduleId, name, valuesList_pglist.Ref, deletedAt_pgnullable.Ref, valueString));
			}
		}
	}
	
	// Object Overrides 
	// Object.equals(other: Any?): Boolean
	internal unsafe bool KotlinEquals(KotlinAny__Internal other) {
		if (isDisposed)
			throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.KotlinEquals(pointer.Ref, other);
	}
	
	// Object.hashCode(): Int
	public unsafe int KotlinHashCode() {
		if (isDisposed)
			throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.KotlinHashCode(pointer.Ref);
	}
	
	// Object.toString(): String
	public unsafe string KotlinToString() {
		if (isDisposed)
			throw new ObjectDisposedException("ScheduleActivityCodeModel", "Accessing disposed object");
		return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityCodeModel.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
	}
}
}
