using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime {
    /// <summary>
    /// Either bound may be null, which stands for an open end.
    /// </summary>
    public class DateRange : KotlinWrapper
    {
        internal readonly KotlinRef<DatetimeDateRange__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        /// <summary>
        /// Bound wrappers are created on first read, at most once, and then cached; OnDispose
        /// releases them only if they were created.
        /// </summary>
        private readonly Lazy<RelativeDate> lazyFrom;
        private readonly Lazy<RelativeDate> lazyTo;
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public RelativeDate From { get => lazyFrom.Value; }
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public RelativeDate To { get => lazyTo.Value; }
        /// <summary>
        /// The raw item is captured by both closures, so the getters read the native object
        /// directly rather than through pointer.
        /// </summary>
        internal DateRange(DatetimeDateRange__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange;
            // The disposed check runs only on first read; once cached, the value is returned even
            // after disposal.
            lazyFrom = new Lazy<RelativeDate>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
                DatetimeRelativeDate__Internal model_Get_From_rv = model.Get_From(item);
                RelativeDate model_Get_From_converted;
                // A zero pinned pointer marks an open bound and becomes null instead of a wrapper
                // around nothing.
                if (model_Get_From_rv.pinned != IntPtr.Zero)
                {
                    model_Get_From_converted = new RelativeDate(model_Get_From_rv);
                }
                else
                {
                    model_Get_From_converted = null;
                }
                return model_Get_From_converted;
            });
            lazyTo = new Lazy<RelativeDate>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
                DatetimeRelativeDate__Internal model_Get_To_rv = model.Get_To(item);
                RelativeDate model_Get_To_converted;
                if (model_Get_To_rv.pinned != IntPtr.Zero)
                {
                    model_Get_To_converted = new RelativeDate(model_Get_To_rv);
                }
                else
                {
                    model_Get_To_converted = null;
                }
                return model_Get_To_converted;
            });
        }
        /// <summary>
        /// The cached bound wrappers are owned by this range, so disposing the range disposes any
        /// From or To wrapper handed out.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
            // IsValueCreated stops disposal from triggering a native read; the null check covers
            // an open bound.
            if (lazyFrom.IsValueCreated) lazyFrom.Value?.Dispose();
            if (lazyTo.IsValueCreated) lazyTo.Value?.Dispose();
        }

        /// <summary>
        /// Shows a marker once disposed, rather than throwing like KotlinToString does.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Does this object belong to the <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.DateRange"/> type?
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.Type());

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.DateRange"/> type. If the cast can not be made then null will be returned.
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static DateRange TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.DateRange"/> type. If the cast can not be made then an InvalidCastException will be thrown.
        /// </summary>
        /// <returns>The instance which has been cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.DateRange"/> instance. </returns>
        /// <exception cref="T:System.InvalidCastException">Thrown when the passed object could not be cast to this type</exception>
        public static DateRange CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to DateRange");

        /// <summary>
        /// Wraps the stable reference's object without making a new reference.
        /// </summary>
        internal static DateRange FromStableRef(IntPtr stableRef) => new DateRange(new DatetimeDateRange__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null or zero pinned input gives null; otherwise the new wrapper gets its own reference.
        /// </summary>
        internal static DateRange FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new DateRange(new DatetimeDateRange__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <inheritdoc/>
        public DateRange CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Create a new instance of DateRange.
        ///
        /// A range of dates. The bounds may be open.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private DatetimeDateRange__Internal BuildNative(RelativeDate from, RelativeDate to) => Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.DateRange((from?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref, (to?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref);
        /// <summary>
        /// Create a new instance of DateRange.
        ///
        /// A range of dates. The bounds may be open.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public DateRange(RelativeDate from, RelativeDate to) : this(BuildNative(from, to)) {}

        /// <summary>
        /// A null bound is sent as an empty reference, which keeps that end open; the result is a
        /// new range that must be disposed separately.
        /// </summary>
        public DateRange Copy(RelativeDate from, RelativeDate to)
        {
            if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
            return new DateRange(Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.Copy(pointer.Ref, (from?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref, (to?.pointer ?? new KotlinRef<DatetimeRelativeDate__Internal>()).Ref));
        }

        /// <summary>
        /// Compares on the native side; other must still be live.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.KotlinEquals(pointer.Ref, other);
        }

        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.KotlinHashCode(pointer.Ref);
        }

        public String KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("DateRange", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.dateRange.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
