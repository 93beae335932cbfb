/*
 * Wraps a native schedule activity object in a managed API whose properties can only be read. An
 * instance is built in one of two ways: from field values, which BuildNative turns into native
 * handles and passes to the native constructor, or from an existing native reference through
 * FromPinned or FromStableRef. Each property reads its field from the native object on first
 * access through a Lazy and caches the result, so the handle in pointer has to stay alive until
 * those first reads are done. Copy returns a separate wrapper, and OnDispose releases the handle
 * along with any cached Uid wrapper. After disposal, Copy, the Kotlin* methods and any property
 * not yet read throw ObjectDisposedException.
 */
using System;
using DordeTor.Foundation.Models;
using CodeGen;
using System.Collections.Generic;
using System.Collections.Immutable;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule
{
    /// <summary>
    /// ScheduleActivityModel describes a Schedule Activity. Schedule Activities are a generic
    /// concept used to model things like tasks, milestones, and schedule cells.
    /// 
    /// ScheduleActivityModel is immutable.
    /// </summary>
    public class ScheduleActivityModel : KotlinWrapper
    {
        /// <summary>
        /// Owning handle to the native object. GetPinned hands out its address, and OnDispose
        /// releases it. The lazy factories in the constructor read through the raw item they
        /// capture, not through this field.
        /// </summary>
        internal readonly KotlinRef<ModelsScheduleScheduleActivityModel__Internal> pointer;
    
        /// <summary>
        /// One cache per property, each filled by a single native getter call on its first read. A
        /// value read before disposal is still returned after disposal. A first read after disposal
        /// throws, and because a Lazy built from only a factory caches exceptions, that property
        /// then throws the same exception on every later read.
        /// </summary>
        private readonly Lazy<float?> lazyActualDurationDays;
        private readonly Lazy<DateTime?> lazyActualFinish;
        private readonly Lazy<DateTime?> lazyActualStart;
        private readonly Lazy<float> lazyCompletionPercentage;
        private readonly Lazy<float?> lazyDurationDays;
        private readonly Lazy<string> lazyFileActivityId;
        private readonly Lazy<DateTime?> lazyFinish;
        private readonly Lazy<float?> lazyFreeSlackDays;
        private readonly Lazy<bool> lazyIsCriticalPath;
        private readonly Lazy<bool> lazyIsWbs;
        private readonly Lazy<string> lazyName;
        private readonly Lazy<string> lazyParentId;
        private readonly Lazy<DateTime?> lazyPlannedFinish;
        private readonly Lazy<DateTime?> lazyPlannedStart;
        private readonly Lazy<float?> lazyRemainingDurationDays;
        private readonly Lazy<string> lazyScheduleId;
        private readonly Lazy<long?> lazySequentialId;
        private readonly Lazy<DateTime?> lazyStart;
        private readonly Lazy<float?> lazyTotalSlackDays;
        private readonly Lazy<ScheduleActivityModelType?> lazyType;
        private readonly Lazy<ScheduleActivityUid> lazyUid;
        private readonly Lazy<string> lazyUniqueId;
        private readonly Lazy<string> lazyWbsCode;
        private readonly Lazy<ImmutableList<string>> lazyWbsPath;
    
        /// <summary>
        /// Returns the address held by pointer. IsCastableFrom calls this on any wrapper to ask the
        /// runtime whether the object behind it is a schedule activity model.
        /// </summary>
        internal override IntPtr GetPinned() {
            return this.pointer.Pinned;
        }
    
        /// <summary>
        /// <para>The duration between the actual_start and actual_finish dates in terms of days. (May be null) (Nullable)</para>
        /// </summary>
        public float? ActualDurationDays {
            // Like every property here, the first read calls the native getter and converts its
            // result to a managed value. Later reads return the cached value without going back
            // into native code.
            get { return lazyActualDurationDays.Value; }
        }
        /// <summary>
        /// <para>The actual finish date of the schedule activity. (May be null) (Nullable)</para>
        /// </summary>
        public DateTime? ActualFinish {
            get { return lazyActualFinish.Value; }
        }
        /// <summary>
        /// <para>The actual start date of the schedule activity. (May be null) (Nullable)</para>
        /// </summary>
        public DateTime? ActualStart {
            get { return lazyActualStart.Value; }
        }
        /// <summary>
        /// <para>The completion percentage of the schedule activity.</para>
        /// </summary>
        public float CompletionPercentage {
            get { return lazyCompletionPercentage.Value; }
        }
        /// <summary>
        /// <para>The duration between the start and finish dates in terms of days. (May be null) (Nullable)</para>
        /// </summary>
        public float? DurationDays {
            get { return lazyDurationDays.Value; }
        }
        /// <summary>
        /// <para>The uuid of the schedule activity in the file.</para>
        /// </summary>
        public string FileActivityId {
            get { return lazyFileActivityId.Value; }
        }
        /// <summary>
        /// <para>The scheduled finish date of the schedule activity. (May be null) (Nullable)</para>
        /// </summary>
        public DateTime? Finish {
            get { return lazyFinish.Value; }
        }
        /// <summary>
        /// <para>The amount of time that the activity can be delayed before there is an impact to the scheduled finish date of its successors. (May be null) (Nullable)</para>
        /// </summary>
        public float? FreeSlackDays {
            get { return lazyFreeSlackDays.Value; }
        }
        /// <summary>
        /// <para>True if the schedule activity is on the critical path. False otherwise.</para>
        /// </summary>
        public bool IsCriticalPath {
            get { return lazyIsCriticalPath.Value; }
        }
        /// <summary>
        /// <para>True if the schedule activity is a WBS activity. False otherwise.</para>
        /// </summary>
        public bool IsWbs {
            get { return lazyIsWbs.Value; }
        }
        /// <summary>
        /// <para>The name of the schedule activity.</para>
        /// </summary>
        public string Name {
            get { return lazyName.Value; }
        }
        /// <summary>
        /// <para>The id of the parent ScheduleActivity. (May be null) (Reference)</para>
        /// </summary>
        public string ParentId {
            get { return lazyParentId.Value; }
        }
        /// <summary>
        /// <para>The scheduled finish date of the schedule activity based on plan submission data. (May be null) (Nullable)</para>
        /// </summary>
        public DateTime? PlannedFinish {
            get { return lazyPlannedFinish.Value; }
        }
        /// <summary>
        /// <para>The scheduled start date of the schedule activity based on plan submission data. (May be null) (Nullable)</para>
        /// </summary>
        public DateTime? PlannedStart {
            get { return lazyPlannedStart.Value; }
        }
        /// <summary>
        /// <para>The remaining duration of this activity in days. (May be null) (Nullable)</para>
        /// </summary>
        public float? RemainingDurationDays {
            get { return lazyRemainingDurationDays.Value; }
        }
        /// <summary>
        /// <para>The id of the schedule this activity belongs to.</para>
        /// </summary>
        public string ScheduleId {
            get { return lazyScheduleId.Value; }
        }
        /// <summary>
        /// <para>The sequential Id of the schedule activity. (May be null)</para>
        /// </summary>
        public long? SequentialId {
            get { return lazySequentialId.Value; }
        }
        /// <summary>
        /// <para>The scheduled start date of the schedule activity. (May be null)</para>
        /// </summary>
        public DateTime? Start {
            get { return lazyStart.Value; }
        }
        /// <summary>
        /// <para>The amount of time that the activity can be delayed before there is an impact to the scheduled finish date of the activity project. (May be null) (Nullable)</para>
        /// </summary>
        public float? TotalSlackDays {
            get { return lazyTotalSlackDays.Value; }
        }
        /// <summary>
        /// <para>The type of schedule activity. (May be null) (Nullable)</para>
        /// </summary>
        public ScheduleActivityModelType? Type {
            get { return lazyType.Value; }
        }
        /// <summary>
        /// <para>The uid of the schedule activity.</para>
        /// </summary>
        public ScheduleActivityUid Uid {
            // The same ScheduleActivityUid instance is returned on every read, and it is the
            // instance this model's OnDispose releases.
            get { return lazyUid.Value; }
        }
        /// <summary>
        /// <para>The unique id of the schedule activity across schedules.</para>
        /// </summary>
        public string UniqueId {
            get { return lazyUniqueId.Value; }
        }
        /// <summary>
        /// <para>The WBS code associated with the leaf activity.</para>
        /// </summary>
        public string WbsCode {
            get { return lazyWbsCode.Value; }
        }
        /// <summary>
        /// <para>The human-readable wbs path of the ScheduleActivity.</para>
        /// </summary>
        public ImmutableList<string> WbsPath {
            // The list is built once on first read and is a managed copy, so later reads return
            // the same ImmutableList instance.
            get { return lazyWbsPath.Value; }
        }
    
        /// <exclude />
        protected override void OnDispose() {
            // Releases only this wrapper's own reference. Wrappers made through CreateNewRef or
            // FromPinned hold references of their own, whose lifetime is tracked separately.
            this.pointer?.Dispose();
            // Only the Uid cache holds a disposable wrapper; the other caches hold strings,
            // numbers, dates, an enum value or an immutable list. Checking IsValueCreated stops
            // the factory from running, which would make a native call and allocate a
            // ScheduleActivityUid only to dispose it.
            if (this.lazyUid.IsValueCreated) {
                this.lazyUid.Value?.Dispose();
            }
        }
        
        /// <exclude />
        public override string ToString() {
            // Checked first because KotlinToString throws once disposed. A disposed instance
            // reports the base object's text with a marker prefix instead.
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            else {
                return KotlinToString();
            }
        }
        
        /// <exclude />
        public static bool IsCastableFrom(KotlinWrapper other) {
            // Null counts as castable. So TryCastFrom(null) reaches FromPinned, which returns
            // null, and CastFrom(null) returns null without throwing. For a non-null wrapper, the
            // runtime checks the object at its pinned address against the schedule activity model
            // type.
            return other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.@Type());
        }
        
        /// <exclude />
        public static ScheduleActivityModel TryCastFrom(KotlinWrapper other) {
            if (IsCastableFrom(other)) {
                // The result is a new wrapper with its own reference, so both it and other need
                // disposing.
                return FromPinned(other);
            }
            else {
                return null;
            }
        }
        
        /// <exclude />
        public static ScheduleActivityModel CastFrom(KotlinWrapper other) {
            // A null input short-circuits to null. A non-null wrapper of another type makes
            // TryCastFrom return null, and that null becomes an InvalidCastException naming
            // other's runtime type.
            if (other == null) { return null; }
            var result = TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ScheduleActivityModel");
            }
            else {
                return result;
            }
        }
        
        /// <exclude />
        internal static ScheduleActivityModel FromStableRef(nint stableRef) {
            // Resolves the stable reference to a native object and wraps its pinned address as it
            // is, without the extra CreateNewRef step that FromPinned takes.
            return new ScheduleActivityModel(new ModelsScheduleScheduleActivityModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        /// <exclude />
        internal static ScheduleActivityModel FromPinned(IKotlinPinned kotlinPinned) {
            // A null wrapper or a zero address gives null rather than a wrapper with nothing
            // behind it.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) {
                return null;
            }
            // CreateNewRef gives the new wrapper its own reference, so its lifetime is tracked
            // independently of kotlinPinned.
            return new ScheduleActivityModel(new ModelsScheduleScheduleActivityModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        /// <summary>
        /// Creates a new instance of this type that points to the same underlying object.
        /// Used in cases where you need a managed object to track lifetime independently
        /// of other references.
        /// </summary>
        public ScheduleActivityModel CreateNewRef() {
            // Delegates to FromPinned with this instance, so the result has the same native object
            // but a reference of its own.
            return FromPinned(this);
        }
    
        /// <summary>
        /// Turns each nullable or collection argument into a temporary native handle and calls the
        /// native constructor with those handles and the plain strings, bools and floats. It
        /// returns the raw result for the internal constructor to wrap. uid is dereferenced
        /// directly, so a null uid throws NullReferenceException when the call's arguments are
        /// evaluated, after the temporaries already exist.
        /// </summary>
        private static ModelsScheduleScheduleActivityModel__Internal BuildNative(ScheduleActivityUid uid, string scheduleId, long? sequentialId, string uniqueId, string parentId, bool isWbs, string wbsCode, ScheduleActivityModelType? type, string name, bool isCriticalPath, float completionPercentage, DateTime? plannedStart, DateTime? plannedFinish, DateTime? actualStart, DateTime? actualFinish, float? durationDays, float? actualDurationDays, float? remainingDurationDays, float? freeSlackDays, float? totalSlackDays, DateTime? start, DateTime? finish, IList<string> wbsPath, string fileActivityId) {
            // The stacked using statements share one scope. Every temporary handle is therefore
            // disposed only after the native constructor returns, and is still disposed if that
            // call or an argument evaluation throws. Nullable numbers go through ToKotlinNullable;
            // nullable dates and the type enum go through ToNative.
            using (var sequentialId__Nat = sequentialId.ToKotlinNullable())
            using (var type__Nat = type.ToNative())
            using (var plannedStart__Nat = plannedStart.ToNative())
            using (var plannedFinish__Nat = plannedFinish.ToNative())
            using (var actualStart__Nat = actualStart.ToNative())
            using (var actualFinish__Nat = actualFinish.ToNative())
            using (var durationDays__Nat = durationDays.ToKotlinNullable())
            using (var actualDurationDays__Nat = actualDurationDays.ToKotlinNullable())
            using (var remainingDurationDays__Nat = remainingDurationDays.ToKotlinNullable())
            using (var freeSlackDays__Nat = freeSlackDays.ToKotlinNullable())
            using (var totalSlackDays__Nat = totalSlackDays.ToKotlinNullable())
            using (var start__Nat = start.ToNative())
            using (var finish__Nat = finish.ToNative())
            using (var wbsPath__Nat = wbsPath.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.ScheduleActivityModel(uid.pointer.Ref, scheduleId, sequentialId__Nat.Ref, uniqueId, parentId, isWbs, wbsCode, type__Nat.Ref, name, isCriticalPath, completionPercentage, plannedStart__Nat.Ref, plannedFinish__Nat.Ref, actualStart__Nat.Ref, actualFinish__Nat.Ref, durationDays__Nat.Ref, actualDurationDays__Nat.Ref, remainingDurationDays__Nat.Ref, freeSlackDays__Nat.Ref, totalSlackDays__Nat.Ref, start__Nat.Ref, finish__Nat.Ref, wbsPath__Nat.Ref, fileActivityId);
        }
        
        /// <exclude />
        public ScheduleActivityModel(
            ScheduleActivityUid uid,
            string scheduleId,
            long? sequentialId,
            string uniqueId,
            string parentId,
            bool isWbs,
            string wbsCode,
            ScheduleActivityModelType? type,
            string name,
            bool isCriticalPath,
            float completionPercentage,
            DateTime? plannedStart,
            DateTime? plannedFinish,
            DateTime? actualStart,
            DateTime? actualFinish,
            float? durationDays,
            float? actualDurationDays,
            float? remainingDurationDays,
            float? freeSlackDays,
            float? totalSlackDays,
            DateTime? start,
            DateTime? finish,
            IList<string> wbsPath,
            string fileActivityId
        ) : this(BuildNative(uid, scheduleId, sequentialId, uniqueId, parentId, isWbs, wbsCode, type, name, isCriticalPath, completionPercentage, plannedStart, plannedFinish, actualStart, actualFinish, durationDays, actualDurationDays, remainingDurationDays, freeSlackDays, totalSlackDays, start, finish, wbsPath, fileActivityId)) {}
        
        /// <exclude />
        public ScheduleActivityModel Copy(
            ScheduleActivityUid uid,
            string scheduleId,
            long? sequentialId,
            string uniqueId,
            string parentId,
            bool isWbs,
            string wbsCode,
            ScheduleActivityModelType? type,
            string name,
            bool isCriticalPath,
            float completionPercentage,
            DateTime? plannedStart,
            DateTime? plannedFinish,
            DateTime? actualStart,
            DateTime? actualFinish,
            float? durationDays,
            float? actualDurationDays,
            float? remainingDurationDays,
            float? freeSlackDays,
            float? totalSlackDays,
            DateTime? start,
            DateTime? finish,
            IList<string> wbsPath,
            string fileActivityId
        ) {
            // Copy reads this.pointer.Ref, so it refuses to run on a disposed instance. Every
            // field has to be supplied again, since no parameter falls back to the current value.
            // The returned model is a separate wrapper that needs its own disposal.
            if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
            // Same conversions and the same disposal scope as BuildNative, wrapped around the
            // native Copy call that receives this object plus all the new values.
            using (var sequentialId__Nat = sequentialId.ToKotlinNullable())
            using (var type__Nat = type.ToNative())
            using (var plannedStart__Nat = plannedStart.ToNative())
            using (var plannedFinish__Nat = plannedFinish.ToNative())
            using (var actualStart__Nat = actualStart.ToNative())
            using (var actualFinish__Nat = actualFinish.ToNative())
            using (var durationDays__Nat = durationDays.ToKotlinNullable())
            using (var actualDurationDays__Nat = actualDurationDays.ToKotlinNullable())
            using (var remainingDurationDays__Nat = remainingDurationDays.ToKotlinNullable())
            using (var freeSlackDays__Nat = freeSlackDays.ToKotlinNullable())
            using (var totalSlackDays__Nat = totalSlackDays.ToKotlinNullable())
            using (var start__Nat = start.ToNative())
            using (var finish__Nat = finish.ToNative())
            using (var wbsPath__Nat = wbsPath.ToKotlin<string, KotlinAny__Internal>(genericParam => (genericParam.ToKotlinNullable(), true)))
            return new ScheduleActivityModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.Copy(this.pointer.Ref, uid.pointer.Ref, scheduleId, sequentialId__Nat.Ref, uniqueId, parentId, isWbs, wbsCode, type__Nat.Ref, name, isCriticalPath, completionPercentage, plannedStart__Nat.Ref, plannedFinish__Nat.Ref, actualStart__Nat.Ref, actualFinish__Nat.Ref, durationDays__Nat.Ref, actualDurationDays__Nat.Ref, remainingDurationDays__Nat.Ref, freeSlackDays__Nat.Ref, totalSlackDays__Nat.Ref, start__Nat.Ref, finish__Nat.Ref, wbsPath__Nat.Ref, fileActivityId));
        }
        
        /// <exclude />
        internal bool KotlinEquals(KotlinAny__Internal other) {
            // other is a raw native value rather than a wrapper, so the whole comparison happens
            // on the native side.
            if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        /// <exclude />
        public int KotlinHashCode() {
            // Computed by a native call each time it is invoked; unlike the properties, it is not
            // cached.
            if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.KotlinHashCode(this.pointer.Ref);
        }
        
        /// <exclude />
        public string KotlinToString() {
            if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
            // The native string result is turned into a managed string, and its native handle is
            // released in the same step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
    
        /// <exclude />
        internal ScheduleActivityModel(ModelsScheduleScheduleActivityModel__Internal item) {
            // Takes ownership of item through Wrap. The factories below capture both item and
            // this, so every first property read goes back to the same native object and checks
            // this instance's disposal state.
            pointer = item.Wrap();
            // Held in a local so each factory captures one accessor object instead of walking the
            // Lib.instance chain again on its first read.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityModel;
            lazyActualDurationDays = new Lazy<float?>(() => {
                // Each factory checks isDisposed at the moment of the first read, not at
                // construction. If disposal has already happened, the native getter is never
                // called.
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Nullable floats come back as a native handle. The using block disposes that
                // handle after ToNullableFloat has pulled out the value or null.
                using (var ret = model.Get_ActualDurationDays(item).Wrap()) {
                    return ret.AsAny().ToNullableFloat();
                }
            });
            lazyActualFinish = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Nullable dates are converted, and their native handle disposed, in one call, so
                // no using block is needed here.
                return model.Get_ActualFinish(item).ToNullableDateTimeAndDispose();
            });
            lazyActualStart = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_ActualStart(item).ToNullableDateTimeAndDispose();
            });
            lazyCompletionPercentage = new Lazy<float>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Non-nullable primitives such as this float and the two bools come back directly,
                // with no handle to release.
                return model.Get_CompletionPercentage(item);
            });
            lazyDurationDays = new Lazy<float?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                using (var ret = model.Get_DurationDays(item).Wrap()) {
                    return ret.AsAny().ToNullableFloat();
                }
            });
            lazyFileActivityId = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Strings are unwrapped to managed strings and their native handles disposed in
                // the same call. The same pattern serves every string property below.
                return model.Get_FileActivityId(item).UnwrapStringAndDispose();
            });
            lazyFinish = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_Finish(item).ToNullableDateTimeAndDispose();
            });
            lazyFreeSlackDays = new Lazy<float?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                using (var ret = model.Get_FreeSlackDays(item).Wrap()) {
                    return ret.AsAny().ToNullableFloat();
                }
            });
            lazyIsCriticalPath = new Lazy<bool>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_IsCriticalPath(item);
            });
            lazyIsWbs = new Lazy<bool>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_IsWbs(item);
            });
            lazyName = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_Name(item).UnwrapStringAndDispose();
            });
            lazyParentId = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_ParentId(item).UnwrapStringAndDispose();
            });
            lazyPlannedFinish = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_PlannedFinish(item).ToNullableDateTimeAndDispose();
            });
            lazyPlannedStart = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_PlannedStart(item).ToNullableDateTimeAndDispose();
            });
            lazyRemainingDurationDays = new Lazy<float?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                using (var ret = model.Get_RemainingDurationDays(item).Wrap()) {
                    return ret.AsAny().ToNullableFloat();
                }
            });
            lazyScheduleId = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_ScheduleId(item).UnwrapStringAndDispose();
            });
            lazySequentialId = new Lazy<long?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Same handle-and-using pattern as the float getters, converted with
                // ToNullableLong instead.
                using (var ret = model.Get_SequentialId(item).Wrap()) {
                    return ret.AsAny().ToNullableLong();
                }
            });
            lazyStart = new Lazy<DateTime?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_Start(item).ToNullableDateTimeAndDispose();
            });
            lazyTotalSlackDays = new Lazy<float?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                using (var ret = model.Get_TotalSlackDays(item).Wrap()) {
                    return ret.AsAny().ToNullableFloat();
                }
            });
            lazyType = new Lazy<ScheduleActivityModelType?>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // The native type value is mapped to the managed nullable enum, and its handle is
                // disposed during the conversion.
                return model.Get_Type(item).ToManagedNullableAndDispose();
            });
            lazyUid = new Lazy<ScheduleActivityUid>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                // Wraps the native uid in a new ScheduleActivityUid that this model owns. Because
                // it sits behind a Lazy, the wrapper is created at most once, shared by every Uid
                // read and released by OnDispose.
                return new ScheduleActivityUid(model.Get_Uid(item));
            });
            lazyUniqueId = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_UniqueId(item).UnwrapStringAndDispose();
            });
            lazyWbsCode = new Lazy<string>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                return model.Get_WbsCode(item).UnwrapStringAndDispose();
            });
            lazyWbsPath = new Lazy<ImmutableList<string>>(() => {
                if (this.isDisposed) { throw new ObjectDisposedException("ScheduleActivityModel", "Accessing disposed object"); }
                using (var ret = model.Get_WbsPath(item).Wrap()) {
                    // Each element becomes a managed string and the whole list an ImmutableList
                    // before the using block disposes the native list handle. The cached list
                    // therefore stays readable after that handle, and this model, are gone.
                    return ret.ToList(x => x.ToManagedString());
                }
            });
        }
    }
}
