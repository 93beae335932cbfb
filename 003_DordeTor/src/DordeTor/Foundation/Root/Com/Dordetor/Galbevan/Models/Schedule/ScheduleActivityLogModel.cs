/*
 * Wraps a native Kotlin object that holds one schedule activity log record, and exposes its
 * sixteen fields as managed properties that are read lazily and then cached. An instance either
 * wraps an existing native handle (the internal constructor, FromPinned, FromStableRef) or builds
 * a new native object from managed arguments through BuildNative. Copy builds another native
 * object from this one. Each getter lambda checks isDisposed, calls the matching native accessor,
 * converts the result and releases any temporary native value. OnDispose releases the owned handle
 * and the Uid wrapper if one was created.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
	public class ScheduleActivityLogModel : KotlinWrapper
	{
		/// <summary>
		/// The owned reference to the native object. GetPinned exposes its pinned handle, which
		/// IsCastableFrom and FromPinned read from other wrappers.
		/// </summary>
		internal readonly KotlinRef<ModelsScheduleScheduleActivityLogModel__Internal> pointer;
	
		internal override nint GetPinned()
		{
			return this.pointer.Pinned;
		}
	
		/// <summary>
		/// Each Lazy runs its native getter at most once. Later reads return the cached value
		/// without checking isDisposed again, so a field read before disposal stays readable after
		/// it.
		/// </summary>
		private readonly Lazy<DateTime?> lazyActualFinish;
		private readonly Lazy<DateTime?> lazyActualStart;
		private readonly Lazy<float> lazyCompletionPercentage;
		private readonly Lazy<DateTime?> lazyEndDate;
		private readonly Lazy<DateTime?> lazyFinish;
		private readonly Lazy<bool> lazyIsCriticalPath;
		private readonly Lazy<string> lazyName;
		private readonly Lazy<DateTime?> lazyPlannedFinish;
		private readonly Lazy<DateTime?> lazyPlannedStart;
		private readonly Lazy<long?> lazySequentialId;
		private readonly Lazy<DateTime?> lazyStart;
		private readonly Lazy<DateTime?> lazyStartDate;
		private readonly Lazy<ScheduleActivityModelType?> lazyType;
		private readonly Lazy<ScheduleActivityUid> lazyUid;
		private readonly Lazy<string> lazyUniqueId;
		private readonly Lazy<ImmutableList<string>> lazyWbsPath;
	
		internal ScheduleActivityLogModel(ModelsScheduleScheduleActivityLogModel__Internal item)
		{
			// pointer takes the handle that OnDispose disposes, while the getter lambdas below
			// capture the raw item directly.
			this.pointer = item.Wrap();
	
			// The native function table for this type, captured by every getter below and reused
			// by the static helpers.
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel;
	
			// Date getters convert the returned native value to DateTime? and dispose that
			// temporary in the same call.
			this.lazyActualFinish = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_ActualFinish(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyActualStart = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_ActualStart(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			// Primitive fields such as float and bool come back directly, with no native value to
			// convert or release.
			this.lazyCompletionPercentage = new Lazy<float>(
				() => !this.isDisposed
					? model.Get_CompletionPercentage(item)
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyEndDate = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_EndDate(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyFinish = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_Finish(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyIsCriticalPath = new Lazy<bool>(
				() => !this.isDisposed
					? model.Get_IsCriticalPath(item)
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyName = new Lazy<string>(
				() => !this.isDisposed
					? model.Get_Name(item).UnwrapStringAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyPlannedFinish = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_PlannedFinish(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyPlannedStart = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_PlannedStart(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			// The sequential id comes back as a native nullable value. The using block disposes
			// that temporary after it is converted to long?.
			this.lazySequentialId = new Lazy<long?>(
				() =>
				{
					if (this.isDisposed)
						throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
					using (var sequentialId = model.Get_SequentialId(item).Wrap())
						return sequentialId.AsAny().ToNullableLong();
				}
			);
			this.lazyStart = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_Start(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyStartDate = new Lazy<DateTime?>(
				() => !this.isDisposed
					? model.Get_StartDate(item).ToNullableDateTimeAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			// The native enum value is converted to the nullable managed enum and disposed.
			this.lazyType = new Lazy<ScheduleActivityModelType?>(
				() => !this.isDisposed
					? model.Get_Type(item).ToManagedNullableAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			// The returned reference becomes a ScheduleActivityUid that this instance keeps and
			// does not dispose here. OnDispose releases it later.
			this.lazyUid = new Lazy<ScheduleActivityUid>(
				() => !this.isDisposed
					? new ScheduleActivityUid(model.Get_Uid(item))
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			this.lazyUniqueId = new Lazy<string>(
				() => !this.isDisposed
					? model.Get_UniqueId(item).UnwrapStringAndDispose()
					: throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object")
			);
			// Each element of the native list is converted to a managed string into an
			// ImmutableList, and the native list is disposed once the copy is made.
			this.lazyWbsPath = new Lazy<ImmutableList<string>>(
				() =>
				{
					if (this.isDisposed)
						throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
					using (var wbsPath = model.Get_WbsPath(item).Wrap())
						return wbsPath.ToList<string>(x => x.ToManagedString());
				}
			);
		}
	
		protected override void OnDispose()
		{
			this.pointer?.Dispose();
			// Checking IsValueCreated means a Uid that was never read is not fetched natively just
			// to be disposed.
			if (this.lazyUid.IsValueCreated)
				this.lazyUid.Value?.Dispose();
		}
	
		/// <summary>
		/// Unlike KotlinToString, this does not throw once disposed: it returns a marked base
		/// description instead.
		/// </summary>
		public override string ToString()
		{
			if (this.isDisposed)
				return "[Disposed!] " + base.ToString();
			return this.KotlinToString();
		}
		/// <summary>
		/// A null wrapper counts as castable, so TryCastFrom(null) reaches FromPinned(null) and
		/// returns null. CastFrom also returns null for null input, and throws InvalidCastException
		/// only for a non-null wrapper of another native type.
		/// </summary>
		public static bool IsCastableFrom(KotlinWrapper other)
			=> other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.Type());
		public static ScheduleActivityLogModel TryCastFrom(KotlinWrapper other)
			=> IsCastableFrom(other) ? FromPinned(other) : null;
		public static ScheduleActivityLogModel CastFrom(KotlinWrapper other)
			=> other == null ? null : (TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to {nameof(ScheduleActivityLogModel)}"));
	
		/// <summary>
		/// Resolves a stable reference to its native object and wraps that object's pinned handle
		/// in a new instance.
		/// </summary>
		internal static ScheduleActivityLogModel FromStableRef(IntPtr stableRef)
			=> new ScheduleActivityLogModel(new ModelsScheduleScheduleActivityLogModel__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
		/// <summary>
		/// Creates a new native reference, so the result owns its own handle and lives
		/// independently of the source wrapper. A null source or a zero handle gives null.
		/// </summary>
		internal static ScheduleActivityLogModel FromPinned(IKotlinPinned kotlinPinned)
			=> (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) ? null : new ScheduleActivityLogModel(new ModelsScheduleScheduleActivityLogModel__Internal() { pinned = kotlinPinned.CreateNewRef() });
		public ScheduleActivityLogModel CreateNewRef() => FromPinned(this);
	
		/// <summary>
		/// Converts each nullable or list argument into a temporary native value inside nested
		/// using blocks. The native constructor receives their Refs, and the temporaries are
		/// disposed after it returns. uid is passed by its own pointer and stays owned by the
		/// caller, while name and uniqueId go across as plain strings.
		/// </summary>
		private static ModelsScheduleScheduleActivityLogModel__Internal BuildNative(ScheduleActivityUid uid, string name, bool isCriticalPath, float completionPercentage, DateTime? start, DateTime? finish, long? sequentialId, DateTime? plannedStart, DateTime? plannedFinish, DateTime? actualStart, DateTime? actualFinish, IList<string> wbsPath, string uniqueId, DateTime? startDate, DateTime? endDate, ScheduleActivityModelType? type)
		{
			using (var nativeStart = start.ToNative())
			using (var nativeFinish = finish.ToNative())
			using (var nativeSequentialId = sequentialId.ToKotlinNullable())
			using (var nativePlannedStart = plannedStart.ToNative())
			using (var nativePlannedFinish = plannedFinish.ToNative())
			using (var nativeActualStart = actualStart.ToNative())
			using (var nativeActualFinish = actualFinish.ToNative())
			using (var nativeWbsPath = wbsPath.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
			using (var nativeStartDate = startDate.ToNative())
			using (var nativeEndDate = endDate.ToNative())
			using (var nativeType = type.ToNative())
			{
				return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.ScheduleActivityLogModel(
					uid.pointer.Ref,
					name,
					isCriticalPath,
					completionPercentage,
					nativeStart.Ref,
					nativeFinish.Ref,
					nativeSequentialId.Ref,
					nativePlannedStart.Ref,
					nativePlannedFinish.Ref,
					nativeActualStart.Ref,
					nativeActualFinish.Ref,
					nativeWbsPath.Ref,
					uniqueId,
					nativeStartDate.Ref,
					nativeEndDate.Ref,
					nativeType.Ref
				);
			}
		}
	
		/// <summary>Creates a new object with the given data.</summary>
		public ScheduleActivityLogModel(ScheduleActivityUid uid, string name, bool isCriticalPath, float completionPercentage, DateTime? start, DateTime? finish, long? sequentialId, DateTime? plannedStart, DateTime? plannedFinish, DateTime? actualStart, DateTime? actualFinish, IList<string> wbsPath, string uniqueId, DateTime? startDate, DateTime? endDate, ScheduleActivityModelType? type)
			: this(BuildNative(uid, name, isCriticalPath, completionPercentage, start, finish, sequentialId, plannedStart, plannedFinish, actualStart, actualFinish, wbsPath, uniqueId, startDate, endDate, type))
		{
		}
		/// <summary>
		/// Returns a new, separately owned instance and leaves this one unchanged. All sixteen
		/// values must be given, so to keep a field the caller passes this instance's current
		/// property value, for example Copy(Uid, "New name", IsCriticalPath, ...). Arguments are
		/// converted and released exactly as in BuildNative.
		/// </summary>
		public ScheduleActivityLogModel Copy(ScheduleActivityUid uid, string name, bool isCriticalPath, float completionPercentage, DateTime? start, DateTime? finish, long? sequentialId, DateTime? plannedStart, DateTime? plannedFinish, DateTime? actualStart, DateTime? actualFinish, IList<string> wbsPath, string uniqueId, DateTime? startDate, DateTime? endDate, ScheduleActivityModelType? type)
		{
			if (this.isDisposed)
				throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
			using (var nativeStart = start.ToNative())
			using (var nativeFinish = finish.ToNative())
			using (var nativeSequentialId = sequentialId.ToKotlinNullable())
			using (var nativePlannedStart = plannedStart.ToNative())
			using (var nativePlannedFinish = plannedFinish.ToNative())
			using (var nativeActualStart = actualStart.ToNative())
			using (var nativeActualFinish = actualFinish.ToNative())
			using (var nativeWbsPath = wbsPath.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
			using (var nativeStartDate = startDate.ToNative())
			using (var nativeEndDate = endDate.ToNative())
			using (var nativeType = type.ToNative())
			{
				// The native Copy receives this object's reference first, followed by the new
				// values, and the returned handle is wrapped through the internal constructor.
				return new ScheduleActivityLogModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.Copy(
					pointer.Ref,
					uid.pointer.Ref,
					name,
					isCriticalPath,
					completionPercentage,
					nativeStart.Ref,
					nativeFinish.Ref,
					nativeSequentialId.Ref,
					nativePlannedStart.Ref,
					nativePlannedFinish.Ref,
					nativeActualStart.Ref,
					nativeActualFinish.Ref,
					nativeWbsPath.Ref,
					uniqueId,
					nativeStartDate.Ref,
					nativeEndDate.Ref,
					nativeType.Ref
				));
			}
		}
	
		/// <summary>
		/// Compares natively against a raw reference rather than a wrapper. Throws
		/// ObjectDisposedException once this instance is disposed.
		/// </summary>
		internal bool KotlinEquals(KotlinAny__Internal other)
		{
			if (this.isDisposed)
				throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.KotlinEquals(this.pointer.Ref, other);
		}
		/// <summary>
		/// Hash computed by the native object, so it agrees with KotlinEquals rather than with
		/// managed reference identity.
		/// </summary>
		public int KotlinHashCode()
		{
			if (this.isDisposed)
				throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.KotlinHashCode(this.pointer.Ref);
		}
		/// <summary>
		/// The native description is unwrapped to a managed string and its temporary native value
		/// released. ToString falls back to this while the instance is not disposed.
		/// </summary>
		public string KotlinToString()
		{
			if (this.isDisposed)
				throw new ObjectDisposedException(nameof(ScheduleActivityLogModel), "Accessing disposed object");
			return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityLogModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
		}
	
		// Properties and functions
		public DateTime? ActualFinish => this.lazyActualFinish.Value;
		/// <summary>
		/// Each property returns its Lazy value. On the first read after disposal it throws
		/// ObjectDisposedException, and otherwise it returns the cached result.
		/// </summary>
		public DateTime? ActualStart => this.lazyActualStart.Value;
		public float CompletionPercentage => this.lazyCompletionPercentage.Value;
		public DateTime? EndDate => this.lazyEndDate.Value;
		public DateTime? Finish => this.lazyFinish.Value;
		public bool IsCriticalPath => this.lazyIsCriticalPath.Value;
		public string Name => this.lazyName.Value;
		public DateTime? PlannedFinish => this.lazyPlannedFinish.Value;
		public DateTime? PlannedStart => this.lazyPlannedStart.Value;
		public long? SequentialId => this.lazySequentialId.Value;
		public DateTime? Start => this.lazyStart.Value;
		public DateTime? StartDate => this.lazyStartDate.Value;
		public ScheduleActivityModelType? Type => this.lazyType.Value;
		/// <summary>
		/// The same ScheduleActivityUid wrapper is returned on every read. It is owned by this
		/// instance and disposed with it, so callers should not dispose it themselves.
		/// </summary>
		public ScheduleActivityUid Uid => this.lazyUid.Value;
		public string UniqueId => this.lazyUniqueId.Value;
		/// <summary>
		/// The list is an immutable managed copy, so changing it is impossible and changes on the
		/// native side after the first read are not reflected.
		/// </summary>
		public ImmutableList<string> WbsPath => this.lazyWbsPath.Value;
	}
}
