/*
 * Wraps a native Kotlin schedule activity filter object as a disposable .NET object. The filter
 * holds a sort model, an optional date range, critical and milestone flags, and a list of activity
 * code strings. An instance either takes over an existing native handle or builds a new one
 * through BuildNative. Each property is read from the native side through the model vtable the
 * first time it is used, and the result is then cached. Every property and Kotlin* method throws
 * ObjectDisposedException once the object is disposed, and OnDispose releases the handle and any
 * Sort wrapper that was created.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Schedule {
    public class ScheduleActivityFilterModel : KotlinWrapper {
        /// <summary>
        /// Owned reference to the native object. Its Ref or Pinned handle is passed to every native
        /// call, and OnDispose releases it.
        /// </summary>
        internal readonly KotlinRef<ModelsScheduleScheduleActivityFilterModel__Internal> pointer;
        /// <summary>
        /// Each Lazy runs its factory only once. After that the cached value is returned without
        /// running the factory again, so the disposed check inside each factory only applies to the
        /// first read.
        /// </summary>
        private readonly Lazy<ImmutableList<string>> lazyActivityCodeValues;
        private readonly Lazy<DateTime?> lazyDateFrom;
        private readonly Lazy<DateTime?> lazyDateTo;
        private readonly Lazy<bool> lazyIsCritical;
        private readonly Lazy<bool> lazyIsMilestone;
        private readonly Lazy<ScheduleActivitySortModel> lazySort;
        
        /// <summary>
        /// The raw handle returned here is what IsCastableFrom passes to the runtime type check.
        /// </summary>
        internal override nint GetPinned()
        {
            return pointer.Pinned;
        }
        public ImmutableList<string> ActivityCodeValues { get => lazyActivityCodeValues.Value; }
        public DateTime? DateFrom { get => lazyDateFrom.Value; }
        public DateTime? DateTo { get => lazyDateTo.Value; }
        public bool IsCritical { get => lazyIsCritical.Value; }
        public bool IsMilestone { get => lazyIsMilestone.Value; }
        public ScheduleActivitySortModel Sort { get => lazySort.Value; }
        
        /// <summary>
        /// Wraps item so this instance owns it. The lambdas below capture item and the vtable, so
        /// later reads go straight to the native getters.
        /// </summary>
        internal ScheduleActivityFilterModel(ModelsScheduleScheduleActivityFilterModel__Internal item)
        {
            this.pointer = item.Wrap();
            
            GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.ScheduleNamespace.ScheduleActivityFilterModelVTable model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel;
            this.lazyActivityCodeValues = new Lazy<ImmutableList<string>>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                using KotlinRef<KotlinCollectionsList__Internal> jsResult = model.Get_ActivityCodeValues(item).Wrap();
                return jsResult.ToList(x => x.ToManagedString());
            });
            this.lazyDateFrom = new Lazy<DateTime?>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                // Converts the native date to a nullable DateTime and releases the native value in
                // the same call.
                return model.Get_DateFrom(item).ToNullableDateTimeAndDispose();
            });
            this.lazyDateTo = new Lazy<DateTime?>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                return model.Get_DateTo(item).ToNullableDateTimeAndDispose();
            });
            this.lazyIsCritical = new Lazy<bool>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                return model.Get_IsCritical(item);
            });
            this.lazyIsMilestone = new Lazy<bool>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                return model.Get_IsMilestone(item);
            });
            this.lazySort = new Lazy<ScheduleActivitySortModel>(() =>
            {
                if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
                // The Sort wrapper is created at most once, and this instance owns it, which is
                // why OnDispose disposes it.
                return new ScheduleActivitySortModel(model.Get_Sort(item));
            });
        }

        protected override void OnDispose()
        {
            this.pointer?.Dispose();
            // Checking IsValueCreated keeps the native Sort from being fetched only so it can be
            // disposed.
            if (lazySort.IsValueCreated) this.lazySort.Value?.Dispose();
        }
        
        public override string ToString()
        {
            // Uses the base string once disposed, because KotlinToString would throw at that
            // point.
            if (isDisposed) return "[Disposed!] " + base.ToString();
            else return KotlinToString();
        }

        public static bool IsCastableFrom(KotlinWrapper? other)
        {
            // A null argument counts as castable. TryCastFrom(null) therefore reaches
            // FromPinned(null) and returns null rather than failing.
            return (other == null) || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.Type());
        }
        
        public static ScheduleActivityFilterModel? TryCastFrom(KotlinWrapper? other)
        {
            if(IsCastableFrom(other)) return FromPinned(other);
            else return null;
        }
        
        /// <summary>
        /// A null argument returns null, and a non-null wrapper of another native type throws
        /// InvalidCastException.
        /// </summary>
        public static ScheduleActivityFilterModel? CastFrom(KotlinWrapper? other)
        {
            if (other == null) return null;
            var ret = TryCastFrom(other);
            if (ret == null) throw new System.InvalidCastException($"Cannot cast from {other.GetType()} to ScheduleActivityFilterModel");
            return ret;
        }

        internal static ScheduleActivityFilterModel FromStableRef(nint stableRef)
        {
            // Turns a stable reference into an object handle and wraps that handle directly,
            // without creating a new reference.
            return new ScheduleActivityFilterModel(new ModelsScheduleScheduleActivityFilterModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        
        internal static ScheduleActivityFilterModel? FromPinned(IKotlinPinned? kotlinPinned)
        {
            // Returns null for a missing or zero handle. Otherwise a new native reference is
            // taken, so the new wrapper can be disposed separately from the source.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero) return null;
            return new ScheduleActivityFilterModel(new ModelsScheduleScheduleActivityFilterModel__Internal { pinned = kotlinPinned.CreateNewRef() });
        }
        
        public ScheduleActivityFilterModel? CreateNewRef()
        {
            return FromPinned(this);
        }

        /// <summary>
        /// The dates and the string list become temporary native values, and each string goes
        /// through ToKotlinNullable. The using declarations release these values after the native
        /// constructor returns. The sort is passed by its existing reference and stays owned by the
        /// caller.
        /// </summary>
        private static ModelsScheduleScheduleActivityFilterModel__Internal BuildNative(ScheduleActivitySortModel sort, DateTime? dateFrom, DateTime? dateTo, bool isCritical, bool isMilestone, IList<string> activityCodeValues)
        {
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> dateFrom__n = dateFrom.ToNative();using KotlinRef<DatetimeAbsoluteDateTime__Internal> dateTo__n = dateTo.ToNative();
            using KotlinRef<KotlinCollectionsList__Internal> activityCodeValues__n = activityCodeValues.ToKotlin<string, KotlinAny__Internal>((x) => (x.ToKotlinNullable(), true));
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.ScheduleActivityFilterModel(sort.pointer.Ref, dateFrom__n.Ref, dateTo__n.Ref, isCritical, isMilestone, activityCodeValues__n.Ref);
        }

        /// <summary>
        /// Builds the native object first, then hands it to the internal constructor, which takes
        /// ownership of it.
        /// </summary>
        public ScheduleActivityFilterModel(ScheduleActivitySortModel sort, DateTime? dateFrom, DateTime? dateTo, bool isCritical, bool isMilestone, IList<string> activityCodeValues) : this(BuildNative(sort, dateFrom, dateTo, isCritical, isMilestone, activityCodeValues)) {}
        
        /// <summary>
        /// Returns a new wrapper whose native object carries every given value. This instance stays
        /// valid, and the caller must dispose both objects.
        /// </summary>
        public ScheduleActivityFilterModel Copy(ScheduleActivitySortModel sort, DateTime? dateFrom, DateTime? dateTo, bool isCritical, bool isMilestone, IList<string> activityCodeValues)
        {
            if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
            using KotlinRef<DatetimeAbsoluteDateTime__Internal> dateFrom__n = dateFrom.ToNative();using KotlinRef<DatetimeAbsoluteDateTime__Internal> dateTo__n = dateTo.ToNative();
            using KotlinRef<KotlinCollectionsList__Internal> activityCodeValues__n = activityCodeValues.ToKotlin<string, KotlinAny__Internal>((x) => (x.ToKotlinNullable(), true));
            // The temporary native dates and list are released after this call returns, and the
            // new wrapper owns only the result of Copy.
            return new ScheduleActivityFilterModel(Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.Copy(this.pointer.Ref, sort.pointer.Ref, dateFrom__n.Ref, dateTo__n.Ref, isCritical, isMilestone, activityCodeValues__n.Ref));
        }

        internal bool KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
            // Equality is decided on the native side, comparing against an already unwrapped
            // native object.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.KotlinEquals(this.pointer.Ref, other);
        }
        
        public int KotlinHashCode()
        {
            if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
            // The hash comes from the native object, so it matches KotlinEquals rather than
            // managed reference equality.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.KotlinHashCode(this.pointer.Ref);
        }
        
        public string KotlinToString()
        {
            if(isDisposed) throw new System.ObjectDisposedException(nameof(ScheduleActivityFilterModel), "Accessing disposed object");
            // The native string is converted to a managed string and released in the same step.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.models.schedule.scheduleActivityFilterModel.KotlinToString(this.pointer.Ref).UnwrapStringAndDispose();
        }
   }
}
