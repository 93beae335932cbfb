using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime {
    /// <summary>
    /// Day, Month and Year are read natively once each and then cached.
    /// </summary>
    public class RelativeDate : KotlinWrapper
    {
        internal readonly KotlinRef<DatetimeRelativeDate__Internal> pointer;
        internal override IntPtr GetPinned() => pointer.Pinned;
        private readonly Lazy<Int32> lazyDay;
        private readonly Lazy<Int32> lazyMonth;
        private readonly Lazy<Int32> lazyYear;
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public Int32 Day { get => lazyDay.Value; }
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public Int32 Month { get => lazyMonth.Value; }
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when unable to access the memory of the underlying native object</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public Int32 Year { get => lazyYear.Value; }
        /// <summary>
        /// The closures hold the raw item, and a cached value stays readable after disposal.
        /// </summary>
        internal RelativeDate(DatetimeRelativeDate__Internal item)
        {
            pointer = item.Wrap();
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate;
            // The disposed check applies only on the first read of each field.
            lazyDay = new Lazy<System.Int32>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
                return model.Get_Day(item);
            });
            lazyMonth = new Lazy<System.Int32>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
                return model.Get_Month(item);
            });
            lazyYear = new Lazy<System.Int32>(() => {
                if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
                return model.Get_Year(item);
            });
        }
        /// <summary>
        /// Only the native reference is freed, since the cached fields are plain integers.
        /// </summary>
        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        /// <summary>
        /// After disposal this returns a marker string instead of calling native code.
        /// </summary>
        public override string ToString()
        {
            if (isDisposed) return "[Disposed!] " + base.ToString();
            return KotlinToString();
        }
        /// <summary>
        /// Does this object belong to the <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate"/> type?
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.Type());

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate"/> type. If the cast can not be made then null will be returned.
        /// </summary>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public static RelativeDate TryCastFrom(KotlinWrapper other) => IsCastableFrom(other) ? FromPinned(other) : null;

        /// <summary>
        /// Cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate"/> type. If the cast can not be made then an InvalidCastException will be thrown.
        /// </summary>
        /// <returns>The instance which has been cast to a <see cref="DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate"/> instance. </returns>
        /// <exception cref="T:System.InvalidCastException">Thrown when the passed object could not be cast to this type</exception>
        public static RelativeDate CastFrom(KotlinWrapper other) => other == null ? null : TryCastFrom(other) ?? throw new InvalidCastException($"Cannot cast from {other.GetType()} to RelativeDate");

        /// <summary>
        /// Wraps the stable reference's object directly, with no new reference.
        /// </summary>
        internal static RelativeDate FromStableRef(IntPtr stableRef) => new RelativeDate(new DatetimeRelativeDate__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        /// <summary>
        /// Null or zero pinned input gives null; otherwise a separate reference is taken.
        /// </summary>
        internal static RelativeDate FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new RelativeDate(new DatetimeRelativeDate__Internal { pinned = kotlinPinned.CreateNewRef() });

        /// <inheritdoc/>
        public RelativeDate CreateNewRef() => FromPinned(this);

        /// <summary>
        /// Create a new instance of RelativeDate.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private DatetimeRelativeDate__Internal BuildNative(String isoDate) => Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.RelativeDate(isoDate);
        /// <summary>
        /// Create a new instance of RelativeDate.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public RelativeDate(String isoDate) : this(BuildNative(isoDate)) {}
        /// <summary>
        /// Create a new instance of RelativeDate.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        static private DatetimeRelativeDate__Internal BuildNative(Int32 year, Int32 month, Int32 day) => Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.RelativeDate_(year, month, day);
        /// <summary>
        /// Create a new instance of RelativeDate.
        /// </summary>
        /// <exception cref="T:System.Runtime.InteropServices.ExternalException">Thrown when an allocation exception occurs in Native code</exception>
        /// <exception cref="T:System.ObjectDisposedException">Thrown when the C# wrapper has been disposed of</exception>
        public RelativeDate(Int32 year, Int32 month, Int32 day) : this(BuildNative(year, month, day)) {}

        /// <summary>
        /// The year, month and day are passed to the native copy as given; the caller must dispose
        /// the returned wrapper.
        /// </summary>
        public RelativeDate Copy(Int32 year, Int32 month, Int32 day)
        {
            if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
            return new RelativeDate(Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.Copy(pointer.Ref, year, month, day));
        }

        /// <summary>
        /// The native string is copied into a managed string and the handle is released.
        /// </summary>
        public String DatabaseString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.DatabaseString(pointer.Ref).UnwrapStringAndDispose();
        }

        /// <summary>
        /// Equality is decided natively; other must not be disposed.
        /// </summary>
        internal Boolean KotlinEquals(KotlinAny__Internal other)
        {
            if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.KotlinEquals(pointer.Ref, other);
        }

        /// <summary>
        /// Native hash, consistent with KotlinEquals.
        /// </summary>
        public Int32 KotlinHashCode()
        {
            if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.KotlinHashCode(pointer.Ref);
        }

        /// <summary>
        /// Throws when disposed, unlike ToString.
        /// </summary>
        public String KotlinToString()
        {
            if (isDisposed) throw new System.ObjectDisposedException("RelativeDate", $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.relativeDate.KotlinToString(pointer.Ref).UnwrapStringAndDispose();
        }
    }
}
